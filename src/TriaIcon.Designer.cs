namespace DalvoLor
{
    partial class TriaIcon
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && tooltip != null)
            {
                tooltip.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureTria = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTria)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureTria
            // 
            this.pictureTria.Location = new System.Drawing.Point(0, 0);
            this.pictureTria.Name = "pictureTria";
            this.pictureTria.Size = new System.Drawing.Size(40, 40);
            this.pictureTria.TabIndex = 0;
            this.pictureTria.TabStop = false;
            this.pictureTria.Click += new System.EventHandler(this.pictureTria_Click);
            this.pictureTria.MouseEnter += new System.EventHandler(this.pictureTria_MouseEnter);
            this.pictureTria.MouseLeave += new System.EventHandler(this.pictureTria_MouseLeave);
            // 
            // TriaIcon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureTria);
            this.Name = "TriaIcon";
            this.Size = new System.Drawing.Size(40, 40);
            ((System.ComponentModel.ISupportInitialize)(this.pictureTria)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pictureTria;
    }
}
