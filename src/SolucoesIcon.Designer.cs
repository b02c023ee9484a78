namespace DalvoLor {
    partial class SolucoesIcon {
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
            this.pictureSolucoes = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSolucoes)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureSolucoes
            // 
            this.pictureSolucoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureSolucoes.Location = new System.Drawing.Point(0, 0);
            this.pictureSolucoes.Name = "pictureSolucoes";
            this.pictureSolucoes.Size = new System.Drawing.Size(40, 40);
            this.pictureSolucoes.TabIndex = 0;
            this.pictureSolucoes.TabStop = false;
            this.pictureSolucoes.Click += new System.EventHandler(this.pictureSolucoes_Click);
            this.pictureSolucoes.MouseEnter += new System.EventHandler(this.pictureSolucoes_MouseEnter);
            this.pictureSolucoes.MouseLeave += new System.EventHandler(this.pictureSolucoes_MouseLeave);
            // 
            // SolucoesIcon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureSolucoes);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SolucoesIcon";
            this.Size = new System.Drawing.Size(40, 40);
            ((System.ComponentModel.ISupportInitialize)(this.pictureSolucoes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureSolucoes;
    }
}
