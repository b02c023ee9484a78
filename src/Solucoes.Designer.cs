namespace DalvoLor {
    partial class Solucoes {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            if (disposing) {
                delayTextChanged.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Solucoes));
            this.panelBase1 = new DalvoLor.PanelBase();
            this.panelBase2 = new DalvoLor.PanelBase();
            this.panelConsultaSolucoesComponentes = new System.Windows.Forms.Panel();
            this.iconSolucoes = new System.Windows.Forms.PictureBox();
            this.buttonBuscarSolucoes = new System.Windows.Forms.Button();
            this.txtBuscaSolucoes = new System.Windows.Forms.TextBox();
            this.labelFundoBuscaSolucoes = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panelBase1.SuspendLayout();
            this.panelBase2.SuspendLayout();
            this.panelConsultaSolucoesComponentes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconSolucoes)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBase1
            // 
            this.panelBase1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBase1.Controls.Add(this.panelBase2);
            this.panelBase1.Location = new System.Drawing.Point(0, 0);
            this.panelBase1.Name = "panelBase1";
            this.panelBase1.Size = new System.Drawing.Size(2221, 1266);
            this.panelBase1.TabIndex = 23;
            // 
            // panelBase2
            // 
            this.panelBase2.Controls.Add(this.panelConsultaSolucoesComponentes);
            this.panelBase2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBase2.Location = new System.Drawing.Point(0, 0);
            this.panelBase2.Name = "panelBase2";
            this.panelBase2.Size = new System.Drawing.Size(2221, 1266);
            this.panelBase2.TabIndex = 23;
            this.panelBase2.Click += new System.EventHandler(this.botaoFechar_Click);
            // 
            // panelConsultaSolucoesComponentes
            // 
            this.panelConsultaSolucoesComponentes.BackColor = System.Drawing.Color.Transparent;
            this.panelConsultaSolucoesComponentes.Controls.Add(this.iconSolucoes);
            this.panelConsultaSolucoesComponentes.Controls.Add(this.buttonBuscarSolucoes);
            this.panelConsultaSolucoesComponentes.Controls.Add(this.txtBuscaSolucoes);
            this.panelConsultaSolucoesComponentes.Controls.Add(this.labelFundoBuscaSolucoes);
            this.panelConsultaSolucoesComponentes.Controls.Add(this.label1);
            this.panelConsultaSolucoesComponentes.Location = new System.Drawing.Point(271, 372);
            this.panelConsultaSolucoesComponentes.Name = "panelConsultaSolucoesComponentes";
            this.panelConsultaSolucoesComponentes.Size = new System.Drawing.Size(550, 96);
            this.panelConsultaSolucoesComponentes.TabIndex = 22;
            // 
            // iconSolucoes
            // 
            this.iconSolucoes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("iconSolucoes.BackgroundImage")));
            this.iconSolucoes.Location = new System.Drawing.Point(14, 16);
            this.iconSolucoes.Name = "iconSolucoes";
            this.iconSolucoes.Size = new System.Drawing.Size(40, 40);
            this.iconSolucoes.TabIndex = 17;
            this.iconSolucoes.TabStop = false;
            // 
            // buttonBuscarSolucoes
            // 
            this.buttonBuscarSolucoes.BackColor = System.Drawing.Color.White;
            this.buttonBuscarSolucoes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonBuscarSolucoes.FlatAppearance.BorderSize = 0;
            this.buttonBuscarSolucoes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBuscarSolucoes.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonBuscarSolucoes.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonBuscarSolucoes.Location = new System.Drawing.Point(432, 57);
            this.buttonBuscarSolucoes.Name = "buttonBuscarSolucoes";
            this.buttonBuscarSolucoes.Size = new System.Drawing.Size(54, 22);
            this.buttonBuscarSolucoes.TabIndex = 3;
            this.buttonBuscarSolucoes.Tag = "";
            this.buttonBuscarSolucoes.UseVisualStyleBackColor = false;
            this.buttonBuscarSolucoes.Click += new System.EventHandler(this.buscar_ClickConsultaSolucoes);
            this.buttonBuscarSolucoes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.buttonBuscarSolucoes_KeyPress);
            // 
            // txtBuscaSolucoes
            // 
            this.txtBuscaSolucoes.BackColor = System.Drawing.Color.White;
            this.txtBuscaSolucoes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBuscaSolucoes.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.txtBuscaSolucoes.Location = new System.Drawing.Point(27, 60);
            this.txtBuscaSolucoes.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.txtBuscaSolucoes.MaxLength = 100;
            this.txtBuscaSolucoes.Name = "txtBuscaSolucoes";
            this.txtBuscaSolucoes.Size = new System.Drawing.Size(378, 16);
            this.txtBuscaSolucoes.TabIndex = 1;
            this.txtBuscaSolucoes.TextChanged += new System.EventHandler(this.txtBuscaSolucoes_TextChanged);
            this.txtBuscaSolucoes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBuscaSolucoes_KeyDown);
            this.txtBuscaSolucoes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBuscaSolucoes_KeyPress);
            // 
            // labelFundoBuscaSolucoes
            // 
            this.labelFundoBuscaSolucoes.BackColor = System.Drawing.Color.White;
            this.labelFundoBuscaSolucoes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelFundoBuscaSolucoes.Location = new System.Drawing.Point(22, 57);
            this.labelFundoBuscaSolucoes.Name = "labelFundoBuscaSolucoes";
            this.labelFundoBuscaSolucoes.Size = new System.Drawing.Size(408, 22);
            this.labelFundoBuscaSolucoes.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(50, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(251, 36);
            this.label1.TabIndex = 18;
            this.label1.Text = "Central de Soluções";
            // 
            // Solucoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelBase1);
            this.Name = "Solucoes";
            this.Size = new System.Drawing.Size(1105, 597);
            this.panelBase1.ResumeLayout(false);
            this.panelBase2.ResumeLayout(false);
            this.panelConsultaSolucoesComponentes.ResumeLayout(false);
            this.panelConsultaSolucoesComponentes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconSolucoes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelConsultaSolucoesComponentes;
        private System.Windows.Forms.Button buttonBuscarSolucoes;
        private System.Windows.Forms.TextBox txtBuscaSolucoes;
        private System.Windows.Forms.Label labelFundoBuscaSolucoes;
        private PanelBase panelBase1;
        private PanelBase panelBase2;
        private System.Windows.Forms.PictureBox iconSolucoes;
        private System.Windows.Forms.Label label1;
    }
}
