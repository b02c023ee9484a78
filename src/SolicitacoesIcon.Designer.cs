namespace DalvoLor {
    partial class SolicitacoesIcon {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            if (disposing && tooltip != null) {
                tooltip.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.pictureSolicitacoes = new System.Windows.Forms.PictureBox();
            this.btnIndicadorNotificacoes = new DalvoLor.classeBotao();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSolicitacoes)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureSolicitacoes
            // 
            this.pictureSolicitacoes.Location = new System.Drawing.Point(0, 0);
            this.pictureSolicitacoes.Name = "pictureSolicitacoes";
            this.pictureSolicitacoes.Size = new System.Drawing.Size(40, 40);
            this.pictureSolicitacoes.TabIndex = 0;
            this.pictureSolicitacoes.TabStop = false;
            this.pictureSolicitacoes.Click += new System.EventHandler(this.pictureSolicitacoes_Click);
            this.pictureSolicitacoes.MouseEnter += new System.EventHandler(this.pictureSolicitacoes_MouseEnter);
            this.pictureSolicitacoes.MouseLeave += new System.EventHandler(this.pictureSolicitacoes_MouseLeave);
            // 
            // btnIndicadorNotificacoes
            // 
            this.btnIndicadorNotificacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIndicadorNotificacoes.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnIndicadorNotificacoes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnIndicadorNotificacoes.EventoPB = null;
            this.btnIndicadorNotificacoes.FlatAppearance.BorderSize = 0;
            this.btnIndicadorNotificacoes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIndicadorNotificacoes.Font = new System.Drawing.Font("Segoe UI Light", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnIndicadorNotificacoes.ForeColor = System.Drawing.Color.White;
            this.btnIndicadorNotificacoes.Habilitado = true;
            this.btnIndicadorNotificacoes.Location = new System.Drawing.Point(19, 1);
            this.btnIndicadorNotificacoes.Margin = new System.Windows.Forms.Padding(0);
            this.btnIndicadorNotificacoes.Name = "btnIndicadorNotificacoes";
            this.btnIndicadorNotificacoes.Size = new System.Drawing.Size(20, 20);
            this.btnIndicadorNotificacoes.TabIndex = 1;
            this.btnIndicadorNotificacoes.TabStop = false;
            this.btnIndicadorNotificacoes.UseVisualStyleBackColor = false;
            this.btnIndicadorNotificacoes.Visible = false;
            this.btnIndicadorNotificacoes.Click += new System.EventHandler(this.btnIndicadorNotificacoes_Click);
            this.btnIndicadorNotificacoes.Paint += new System.Windows.Forms.PaintEventHandler(this.btnIndicadorNotificacoes_Paint);
            // 
            // SolicitacoesIcon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnIndicadorNotificacoes);
            this.Controls.Add(this.pictureSolicitacoes);
            this.Name = "SolicitacoesIcon";
            this.Size = new System.Drawing.Size(40, 40);
            ((System.ComponentModel.ISupportInitialize)(this.pictureSolicitacoes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureSolicitacoes;
        private classeBotao btnIndicadorNotificacoes;
    }
}
