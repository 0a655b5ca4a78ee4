// Stand-in for QrCode.Net's QrCodeImgControl (NuGet QrCode.Net is not served here): a control that
// paints the QR code of its Text over its size, black on white; QRCoder does the encoding.
using System.Drawing;
using System.Windows.Forms;
using QRCoder;

namespace Gma.QrCodeNet.Encoding.Windows.Forms
{
    public class QrCodeImgControl : Control
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Color.White);
            if (string.IsNullOrEmpty(Text))
                return;
            using (var generator = new QRCodeGenerator())
            using (var data = generator.CreateQrCode(Text, QRCodeGenerator.ECCLevel.M))
            {
                var modules = data.ModuleMatrix;
                float moduleSize = (float)System.Math.Min(Width, Height) / modules.Count;
                for (int y = 0; y < modules.Count; y++)
                    for (int x = 0; x < modules.Count; x++)
                        if (modules[y][x])
                            e.Graphics.FillRectangle(Brushes.Black, x * moduleSize, y * moduleSize, moduleSize, moduleSize);
            }
        }
    }
}
