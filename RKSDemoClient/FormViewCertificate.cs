/*
 * Shows a PEM certificate string as received and, in a second read-only box, the readable summary
 * parsed from its decoded DER bytes.
 */
using System;
using System.Windows.Forms;
using Org.BouncyCastle.Utilities.Encoders;
using System.Security.Cryptography.X509Certificates;

namespace RKSDemoClient
{
    public partial class FormViewCertificate : Form
    {
        public FormViewCertificate()
        {
            InitializeComponent();
        }

        public FormViewCertificate(string certificate)
            : this()
        {
            tbCertificate.Text = certificate;
            // decode certificate
            string certificateBase64 = certificate.Replace("-----BEGIN CERTIFICATE-----", "");
            certificateBase64 = certificateBase64.Replace("-----END CERTIFICATE-----", "");
            // Convert.FromBase64String skips whitespace such as line breaks but throws
            // FormatException if anything besides base64 remains after the markers are removed.
            byte[] decodedCertificate = Convert.FromBase64String(certificateBase64);            
            X509Certificate2 x509 = new X509Certificate2(decodedCertificate);
            // X509Certificate2.ToString gives a short summary of subject, issuer, validity dates
            // and thumbprint.
            tbCertificateVerbose.Text = x509.ToString();          
        }
        
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
