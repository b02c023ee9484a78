namespace DalvoLor {
	partial class Toolbar {
		#region Component Designer generated code
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private ComboEmpresa cbEmpresas;
        private LabelBase lblInformacoesUsuario;
        private System.Windows.Forms.ToolStripMenuItem testeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oleToolStripMenuItem;
        private classeMenu menuStrip1;
        private classeMenu menuStrip2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private botaoBase botaopesquisar;
        private PanelBase panelToolbar;
        private LabelBase lblEmpresa;
        private System.Windows.Forms.ContextMenuStrip contextMenucbEmpresa;
        private System.Windows.Forms.ToolStripMenuItem ordenarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ordemDeNomeToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuUsuario;
        private System.Windows.Forms.ToolStripMenuItem trocarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trocarUsuárioToolStripMenuItem;
        private System.Windows.Forms.Label lblCompetencia;
        private classeBotao btnNotificacoesOnvio;
        private classeBotao btnIndicadorNotificacoes;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && tooltipButton != null)
            {
                tooltipButton.Dispose();
            }
            base.Dispose(disposing);
        }

		private void InitializeComponent() {

            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Toolbar));
            this.testeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenucbEmpresa = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ordenarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ordemDeNomeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuUsuario = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.trocarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trocarUsuárioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip2 = new DalvoLor.classeMenu();
            this.menuStrip1 = new DalvoLor.classeMenu();
            this.panelToolbar = new DalvoLor.PanelBase();
            this.btnIndicadorNotificacoes = new DalvoLor.classeBotao();
            this.btnNotificacoesOnvio = new DalvoLor.classeBotao();
            this.lblInformacoesUsuario = new DalvoLor.LabelBase();
            this.lblEmpresa = new DalvoLor.LabelBase();
            this.botaopesquisar = new DalvoLor.botaoBase();
            this.lblCompetencia = new System.Windows.Forms.Label();
            this.cbEmpresas = new DalvoLor.ComboEmpresa();
            this.contextMenucbEmpresa.SuspendLayout();
            this.contextMenuUsuario.SuspendLayout();
            this.panelToolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // testeToolStripMenuItem
            // 
            this.testeToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.testeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oleToolStripMenuItem,
            this.toolStripMenuItem1});
            this.testeToolStripMenuItem.Name = "testeToolStripMenuItem";
            this.testeToolStripMenuItem.Size = new System.Drawing.Size(55, 25);
            this.testeToolStripMenuItem.Text = "teste";
            // 
            // oleToolStripMenuItem
            // 
            this.oleToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.oleToolStripMenuItem.Name = "oleToolStripMenuItem";
            this.oleToolStripMenuItem.Size = new System.Drawing.Size(90, 22);
            this.oleToolStripMenuItem.Text = "ole";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.BackColor = System.Drawing.Color.White;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(87, 6);
            // 
            // contextMenucbEmpresa
            // 
            this.contextMenucbEmpresa.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ordenarToolStripMenuItem,
            this.ordemDeNomeToolStripMenuItem});
            this.contextMenucbEmpresa.Name = "contextMenucbEmpresa";
            this.contextMenucbEmpresa.Size = new System.Drawing.Size(170, 48);
            // 
            // ordenarToolStripMenuItem
            // 
            this.ordenarToolStripMenuItem.Name = "ordenarToolStripMenuItem";
            this.ordenarToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.ordenarToolStripMenuItem.Text = "Ordem de Código";
            this.ordenarToolStripMenuItem.Click += new System.EventHandler(this.ordenarToolStripMenuItem_Click);
            // 
            // ordemDeNomeToolStripMenuItem
            // 
            this.ordemDeNomeToolStripMenuItem.Name = "ordemDeNomeToolStripMenuItem";
            this.ordemDeNomeToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.ordemDeNomeToolStripMenuItem.Text = "Ordem de Nome";
            this.ordemDeNomeToolStripMenuItem.Click += new System.EventHandler(this.ordemDeNomeToolStripMenuItem_Click);
            // 
            // contextMenuUsuario
            // 
            this.contextMenuUsuario.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trocarToolStripMenuItem,
            this.trocarUsuárioToolStripMenuItem});
            this.contextMenuUsuario.Name = "contextMenuUsuario";
            this.contextMenuUsuario.Size = new System.Drawing.Size(152, 48);
            // 
            // trocarToolStripMenuItem
            // 
            this.trocarToolStripMenuItem.Name = "trocarToolStripMenuItem";
            this.trocarToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.trocarToolStripMenuItem.Text = "Trocar Senha";
            this.trocarToolStripMenuItem.Click += new System.EventHandler(this.trocarToolStripMenuItem_Click);
            // 
            // trocarUsuárioToolStripMenuItem
            // 
            this.trocarUsuárioToolStripMenuItem.Name = "trocarUsuárioToolStripMenuItem";
            this.trocarUsuárioToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.trocarUsuárioToolStripMenuItem.Text = "Trocar Usuário";
            this.trocarUsuárioToolStripMenuItem.Click += new System.EventHandler(this.trocarUsuarioToolStripMenuItem_Click);
            // 
            // menuStrip2
            // 
            this.menuStrip2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.menuStrip2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(75)))), ((int)(((byte)(151)))));
            this.menuStrip2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.menuStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.menuStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.menuStrip2.Location = new System.Drawing.Point(107, 50);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.menuStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip2.Size = new System.Drawing.Size(0, 0);
            this.menuStrip2.TabIndex = 14;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(75)))), ((int)(((byte)(151)))));
            this.menuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI Light", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.menuStrip1.Location = new System.Drawing.Point(104, 14);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.Size = new System.Drawing.Size(0, 0);
            this.menuStrip1.TabIndex = 5;
            // 
            // panelToolbar
            // 
            this.panelToolbar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelToolbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(75)))), ((int)(((byte)(151)))));
            this.panelToolbar.Controls.Add(this.btnIndicadorNotificacoes);
            this.panelToolbar.Controls.Add(this.btnNotificacoesOnvio);
            this.panelToolbar.Controls.Add(this.lblInformacoesUsuario);
            this.panelToolbar.Controls.Add(this.lblEmpresa);
            this.panelToolbar.Controls.Add(this.botaopesquisar);
            this.panelToolbar.Controls.Add(this.lblCompetencia);
            this.panelToolbar.Controls.Add(this.cbEmpresas);
            this.panelToolbar.Location = new System.Drawing.Point(0, 0);
            this.panelToolbar.Name = "panelToolbar";
            this.panelToolbar.Size = new System.Drawing.Size(1205, 105);
            this.panelToolbar.TabIndex = 18;
            this.panelToolbar.Click += new System.EventHandler(this.panel_Click);
            // 
            // btnIndicadorNotificacoes
            // 
            this.btnIndicadorNotificacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIndicadorNotificacoes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnIndicadorNotificacoes.EventoPB = null;
            this.btnIndicadorNotificacoes.FlatAppearance.BorderSize = 0;
            this.btnIndicadorNotificacoes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIndicadorNotificacoes.Font = new System.Drawing.Font("Segoe UI Light", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnIndicadorNotificacoes.Habilitado = true;
            this.btnIndicadorNotificacoes.Location = new System.Drawing.Point(1180, 6);
            this.btnIndicadorNotificacoes.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.btnIndicadorNotificacoes.Name = "btnIndicadorNotificacoes";
            this.btnIndicadorNotificacoes.Size = new System.Drawing.Size(19, 19);
            this.btnIndicadorNotificacoes.TabIndex = 0;
            this.btnIndicadorNotificacoes.TabStop = false;
            this.btnIndicadorNotificacoes.UseVisualStyleBackColor = false;
            this.btnIndicadorNotificacoes.Visible = false;
            this.btnIndicadorNotificacoes.Paint += new System.Windows.Forms.PaintEventHandler(this.btnIndicadorNotificacoes_Paint);
            // 
            // btnNotificacoesOnvio
            // 
            this.btnNotificacoesOnvio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNotificacoesOnvio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(75)))), ((int)(((byte)(151)))));
            this.btnNotificacoesOnvio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNotificacoesOnvio.BackgroundImage")));
            this.btnNotificacoesOnvio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNotificacoesOnvio.EventoPB = null;
            this.btnNotificacoesOnvio.FlatAppearance.BorderSize = 0;
            this.btnNotificacoesOnvio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNotificacoesOnvio.Habilitado = false;
            this.btnNotificacoesOnvio.Location = new System.Drawing.Point(1163, 21);
            this.btnNotificacoesOnvio.Name = "btnNotificacoesOnvio";
            this.btnNotificacoesOnvio.Size = new System.Drawing.Size(18, 18);
            this.btnNotificacoesOnvio.TabIndex = 0;
            this.btnNotificacoesOnvio.TabStop = false;
            this.btnNotificacoesOnvio.UseVisualStyleBackColor = false;
            this.btnNotificacoesOnvio.Click += new System.EventHandler(this.btnNotificacoesOnvio_Click);
            // 
            // lblInformacoesUsuario
            // 
            this.lblInformacoesUsuario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInformacoesUsuario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(75)))), ((int)(((byte)(151)))));
            this.lblInformacoesUsuario.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblInformacoesUsuario.ForeColor = System.Drawing.Color.White;
            this.lblInformacoesUsuario.Location = new System.Drawing.Point(983, 17);
            this.lblInformacoesUsuario.Margin = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.lblInformacoesUsuario.Name = "lblInformacoesUsuario";
            this.lblInformacoesUsuario.Padding = new System.Windows.Forms.Padding(9, 0, 36, 0);
            this.lblInformacoesUsuario.Size = new System.Drawing.Size(212, 27);
            this.lblInformacoesUsuario.TabIndex = 13;
            this.lblInformacoesUsuario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblInformacoesUsuario.Click += new System.EventHandler(this.lblInformacoesUsuario_Click);
            this.lblInformacoesUsuario.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblInformacoesUsuario_MouseDown);
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEmpresa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(75)))), ((int)(((byte)(151)))));
            this.lblEmpresa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblEmpresa.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblEmpresa.ForeColor = System.Drawing.Color.White;
            this.lblEmpresa.Location = new System.Drawing.Point(959, 44);
            this.lblEmpresa.Margin = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Padding = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.lblEmpresa.Size = new System.Drawing.Size(236, 27);
            this.lblEmpresa.TabIndex = 17;
            this.lblEmpresa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEmpresa.UseMnemonic = false;
            this.lblEmpresa.Click += new System.EventHandler(this.labelEmpresa_Click);
            this.lblEmpresa.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblEmpresa_MouseDown);
            // 
            // botaopesquisar
            // 
            this.botaopesquisar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(79)))), ((int)(((byte)(158)))));
            this.botaopesquisar.BackgroundImage = global::DalvoLor.Resource.iniciar;
            this.botaopesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.botaopesquisar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.botaopesquisar.FlatAppearance.BorderSize = 0;
            this.botaopesquisar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.botaopesquisar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.botaopesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.botaopesquisar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(61)))), ((int)(((byte)(133)))));
            this.botaopesquisar.Location = new System.Drawing.Point(0, 0);
            this.botaopesquisar.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.botaopesquisar.Name = "botaopesquisar";
            this.botaopesquisar.Size = new System.Drawing.Size(100, 105);
            this.botaopesquisar.TabIndex = 17;
            this.botaopesquisar.UseVisualStyleBackColor = false;
            this.botaopesquisar.Click += new System.EventHandler(this.botaowindows_Click);
            this.botaopesquisar.MouseEnter += new System.EventHandler(this.botaopesquisar_MouseEnter);
            this.botaopesquisar.MouseLeave += new System.EventHandler(this.botaopesquisar_MouseLeave);
            // 
            // lblCompetencia
            // 
            this.lblCompetencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCompetencia.BackColor = System.Drawing.Color.Transparent;
            this.lblCompetencia.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblCompetencia.ForeColor = System.Drawing.Color.White;
            this.lblCompetencia.Location = new System.Drawing.Point(983, 71);
            this.lblCompetencia.Margin = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.lblCompetencia.Name = "lblCompetencia";
            this.lblCompetencia.Padding = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.lblCompetencia.Size = new System.Drawing.Size(212, 27);
            this.lblCompetencia.TabIndex = 16;
            this.lblCompetencia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCompetencia.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Click);
            // 
            // cbEmpresas
            // 
            this.cbEmpresas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbEmpresas.BackColor = System.Drawing.Color.White;
            this.cbEmpresas.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbEmpresas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbEmpresas.Font = new System.Drawing.Font("Segoe UI Light", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbEmpresas.ForeColor = System.Drawing.Color.White;
            this.cbEmpresas.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbEmpresas.Location = new System.Drawing.Point(965, 47);
            this.cbEmpresas.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.cbEmpresas.Name = "cbEmpresas";
            this.cbEmpresas.Size = new System.Drawing.Size(220, 23);
            this.cbEmpresas.TabIndex = 12;
            this.cbEmpresas.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbEmpresas_DrawItem);
            this.cbEmpresas.SelectedIndexChanged += new System.EventHandler(this.cbEmpresas_SelectedIndexChanged);
            this.cbEmpresas.DropDownClosed += new System.EventHandler(this.panel_Click);
            // 
            // Toolbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.Color.Black;
            this.CausesValidation = false;
            this.Controls.Add(this.menuStrip2);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panelToolbar);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "Toolbar";
            this.Size = new System.Drawing.Size(1206, 105);
            this.contextMenucbEmpresa.ResumeLayout(false);
            this.contextMenuUsuario.ResumeLayout(false);
            this.panelToolbar.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
