using System.Windows.Forms;

namespace RKSDemoClient
{
    partial class FormQr : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbQr = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbQr)).BeginInit();
            this.SuspendLayout();
            // 
            // pbQr
            // 
            this.pbQr.Location = new System.Drawing.Point(36, 30);
            this.pbQr.Name = "pbQr";
            this.pbQr.Size = new System.Drawing.Size(582, 454);
            this.pbQr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbQr.TabIndex = 0;
            this.pbQr.TabStop = false;
            // 
            // FormQr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 511);
            this.Controls.Add(this.pbQr);
            this.Name = "FormQr";
            this.Text = "FormQr";
            ((System.ComponentModel.ISupportInitialize)(this.pbQr)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PictureBox pbQr;
    }
}
