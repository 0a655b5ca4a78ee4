namespace RKSDemoClient
{
    partial class FormMain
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
            this.lblUsername = new System.Windows.Forms.Label();
            this.tbUsername = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.lblCompanyGUID = new System.Windows.Forms.Label();
            this.tbCompanyGUID = new System.Windows.Forms.TextBox();
            this.lblCashbox = new System.Windows.Forms.Label();
            this.cbCashbox = new System.Windows.Forms.ComboBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.tbAmount = new System.Windows.Forms.TextBox();
            this.btnCashboxes = new System.Windows.Forms.Button();
            this.btnCertificate = new System.Windows.Forms.Button();
            this.btnSignReceipt = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Location = new System.Drawing.Point(12, 15);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.TabIndex = 0;
            this.lblUsername.Text = "Username";
            // 
            // tbUsername
            // 
            this.tbUsername.Location = new System.Drawing.Point(110, 12);
            this.tbUsername.Name = "tbUsername";
            this.tbUsername.Size = new System.Drawing.Size(300, 20);
            this.tbUsername.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 43);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.TabIndex = 2;
            this.lblPassword.Text = "Password";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(110, 40);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(300, 20);
            this.tbPassword.TabIndex = 3;
            this.tbPassword.UseSystemPasswordChar = true;
            // 
            // lblCompanyGUID
            // 
            this.lblCompanyGUID.AutoSize = true;
            this.lblCompanyGUID.Location = new System.Drawing.Point(12, 71);
            this.lblCompanyGUID.Name = "lblCompanyGUID";
            this.lblCompanyGUID.TabIndex = 4;
            this.lblCompanyGUID.Text = "Company GUID";
            // 
            // tbCompanyGUID
            // 
            this.tbCompanyGUID.Location = new System.Drawing.Point(110, 68);
            this.tbCompanyGUID.Name = "tbCompanyGUID";
            this.tbCompanyGUID.Size = new System.Drawing.Size(300, 20);
            this.tbCompanyGUID.TabIndex = 5;
            // 
            // lblCashbox
            // 
            this.lblCashbox.AutoSize = true;
            this.lblCashbox.Location = new System.Drawing.Point(12, 99);
            this.lblCashbox.Name = "lblCashbox";
            this.lblCashbox.TabIndex = 6;
            this.lblCashbox.Text = "Cashbox";
            // 
            // cbCashbox
            // 
            this.cbCashbox.Location = new System.Drawing.Point(110, 96);
            this.cbCashbox.Name = "cbCashbox";
            this.cbCashbox.Size = new System.Drawing.Size(300, 20);
            this.cbCashbox.TabIndex = 7;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(12, 127);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.TabIndex = 8;
            this.lblAmount.Text = "Amount";
            // 
            // tbAmount
            // 
            this.tbAmount.Location = new System.Drawing.Point(110, 124);
            this.tbAmount.Name = "tbAmount";
            this.tbAmount.Size = new System.Drawing.Size(300, 20);
            this.tbAmount.TabIndex = 9;
            // 
            // btnCashboxes
            // 
            this.btnCashboxes.Location = new System.Drawing.Point(110, 152);
            this.btnCashboxes.Name = "btnCashboxes";
            this.btnCashboxes.Size = new System.Drawing.Size(96, 29);
            this.btnCashboxes.TabIndex = 10;
            this.btnCashboxes.Text = "Cashboxes";
            this.btnCashboxes.UseVisualStyleBackColor = true;
            this.btnCashboxes.Click += new System.EventHandler(this.btnCashboxes_Click);
            // 
            // btnCertificate
            // 
            this.btnCertificate.Location = new System.Drawing.Point(212, 152);
            this.btnCertificate.Name = "btnCertificate";
            this.btnCertificate.Size = new System.Drawing.Size(96, 29);
            this.btnCertificate.TabIndex = 11;
            this.btnCertificate.Text = "Certificate";
            this.btnCertificate.UseVisualStyleBackColor = true;
            this.btnCertificate.Click += new System.EventHandler(this.btnCertificate_Click);
            // 
            // btnSignReceipt
            // 
            this.btnSignReceipt.Location = new System.Drawing.Point(314, 152);
            this.btnSignReceipt.Name = "btnSignReceipt";
            this.btnSignReceipt.Size = new System.Drawing.Size(96, 29);
            this.btnSignReceipt.TabIndex = 12;
            this.btnSignReceipt.Text = "Sign receipt";
            this.btnSignReceipt.UseVisualStyleBackColor = true;
            this.btnSignReceipt.Click += new System.EventHandler(this.btnSignReceipt_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 193);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.tbUsername);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.lblCompanyGUID);
            this.Controls.Add(this.tbCompanyGUID);
            this.Controls.Add(this.lblCashbox);
            this.Controls.Add(this.cbCashbox);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.tbAmount);
            this.Controls.Add(this.btnCashboxes);
            this.Controls.Add(this.btnCertificate);
            this.Controls.Add(this.btnSignReceipt);
            this.Name = "FormMain";
            this.Text = "RKS Demo Client";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.TextBox tbUsername;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.Label lblCompanyGUID;
        private System.Windows.Forms.TextBox tbCompanyGUID;
        private System.Windows.Forms.Label lblCashbox;
        private System.Windows.Forms.ComboBox cbCashbox;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.TextBox tbAmount;
        private System.Windows.Forms.Button btnCashboxes;
        private System.Windows.Forms.Button btnCertificate;
        private System.Windows.Forms.Button btnSignReceipt;
    }
}
