/*
 * A Windows Forms front end for the RKSV web service: it sends the typed username, password and
 * company GUID with each call. It can list cashboxes into the combo box, show one cashbox's
 * certificate in a dialog, and sign a receipt with a single amount, showing the returned JWS as a
 * QR image. The form keeps a receipt counter and a running turnover in memory. Both advance only
 * after the service accepts a signature. Each of the three service calls goes through Passed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RKSDemoClient.RKSCloudSvc;

namespace RKSDemoClient
{
    public partial class FormMain : Form
    {
        private readonly RKSVNetClient client = new RKSVNetClient();
        /// <summary>
        /// Number of the last receipt signed in this session; it starts at 0, so the first receipt
        /// sent is "1".
        /// </summary>
        private int belegnummer;
        /// <summary>
        /// Sum of all amounts signed so far, sent as the turnover counter; after signing 12.50 and
        /// then 3.00 it holds 15.50.
        /// </summary>
        private decimal standUmsatzZaehler;

        public FormMain()
        {
            InitializeComponent();
        }

        // Shows the Status of a result that did not pass.
        private bool Passed(RetVal result)
        {
            if (!result.Passed)
                MessageBox.Show(result.Status, Text);
            return result.Passed;
        }

        private void btnCashboxes_Click(object sender, EventArgs e)
        {
            string[] cashboxes = null;
            if (Passed(client.GetCashboxes(tbUsername.Text, tbPassword.Text, tbCompanyGUID.Text, ref cashboxes)))
            {
                cbCashbox.Items.Clear();
                cbCashbox.Items.AddRange(cashboxes);
                // Setting SelectedIndex to 0 on an empty list would throw, so with no cashboxes
                // the combo box simply stays empty.
                if (cashboxes.Length > 0)
                    cbCashbox.SelectedIndex = 0;
            }
        }

        private void btnCertificate_Click(object sender, EventArgs e)
        {
            string certificate = null;
            // The cashbox id is taken from the combo box text, so a typed id is sent just as a
            // listed one would be.
            if (Passed(client.GetCashboxCertificate(tbUsername.Text, tbPassword.Text, tbCompanyGUID.Text, cbCashbox.Text, ref certificate)))
                new FormViewCertificate(certificate).ShowDialog();
        }

        private void btnSignReceipt_Click(object sender, EventArgs e)
        {
            decimal amount;
            // TryParse uses the current culture, so whether "12,50" or "12.50" is accepted depends
            // on the regional settings.
            if (!decimal.TryParse(tbAmount.Text, out amount))
            {
                MessageBox.Show("'" + tbAmount.Text + "' is not an amount.", Text);
                return;
            }
            // Number and turnover are computed ahead of the counters: after one receipt of 12.50,
            // signing 3.00 sends Belegnummer "2" and turnover 15.50. Only the normal-rate amount
            // is set.
            var receipt = new RKSVReceipt
            {
                KassenIdentifikation = cbCashbox.Text,
                Belegnummer = (belegnummer + 1).ToString(),
                BelegDatumUhrzeit = DateTime.Now,
                BetragSatzNormal = amount,
                StandUmsatzZaehlerPlain = standUmsatzZaehler + amount
            };
            string jws = null;
            if (!Passed(client.SignReceipt(tbUsername.Text, tbPassword.Text, tbCompanyGUID.Text, cbCashbox.Text, receipt, ref jws)))
                return;
            // A refused signing returns above, so the next attempt reuses the same receipt number
            // and turnover.
            belegnummer++;
            standUmsatzZaehler += amount;
            Image qr;
            // The counters have already advanced here, so a failed conversion only skips the QR
            // dialog.
            if (RKSVConvert.RKSVConvert.ConvertJwsToQrImage(jws, out qr))
                new FormQr(qr).ShowDialog();
        }
    }
}
