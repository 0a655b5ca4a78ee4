namespace RKSDemoClient
{
    partial class FormViewCertificate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            this.tbCertificateVerbose = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.tbCertificate = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tbCertificateVerbose
            // 
            this.tbCertificateVerbose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCertificateVerbose.Location = new System.Drawing.Point(12, 296);
            this.tbCertificateVerbose.Multiline = true;
            this.tbCertificateVerbose.Name = "tbCertificateVerbose";
            this.tbCertificateVerbose.ReadOnly = true;
            this.tbCertificateVerbose.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbCertificateVerbose.Size = new System.Drawing.Size(712, 183);
            this.tbCertificateVerbose.TabIndex = 5;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(579, 485);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(145, 29);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tbCertificate
            // 
            this.tbCertificate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCertificate.Location = new System.Drawing.Point(12, 12);
            this.tbCertificate.Multiline = true;
            this.tbCertificate.Name = "tbCertificate";
            this.tbCertificate.ReadOnly = true;
            this.tbCertificate.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbCertificate.Size = new System.Drawing.Size(712, 277);
            this.tbCertificate.TabIndex = 3;
            // 
            // FormViewCertificate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 526);
            this.Controls.Add(this.tbCertificateVerbose);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.tbCertificate);
            this.Name = "FormViewCertificate";
            this.Text = "RKS - Certificate Inspector";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbCertificateVerbose;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox tbCertificate;
    }
}
