/*
 * Shows a passed-in image, such as a QR code, scaled to fit.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RKSDemoClient
{
    public partial class FormQr : Form
    {
        public FormQr(Image img)
        {
            InitializeComponent();

            pbQr.Image = img;
        }
    }
}
