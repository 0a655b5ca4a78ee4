/*
 * Renders a compact JWS token as a 512x512 QR code image whose text is the decoded payload, an
 * underscore, then the signature re-encoded as standard Base64; the helpers wrap Jose's Base64Url
 * codec.
 */
using System;
using Gma.QrCodeNet.Encoding;
using System.Drawing;
using Gma.QrCodeNet.Encoding.Windows.Forms;
using System.Text;
using Jose;
using System.IO;
using System.Windows.Forms;

namespace RKSVConvert
{
	public class RKSVConvert
	{
        
        public static bool ConvertJwsToQrImage(String jwstoken, out Image qrCode)
        {
            try
            {
                var myBitMap = new Bitmap(512, 512);
                var qrCodeControl = new QrCodeImgControl();
                qrCodeControl.Width = 512;
                qrCodeControl.Height = 512;

                // Index 1 is taken as the payload and index 2 as the signature; with fewer than
                // three dot-separated parts the indexing throws, and the catch returns false with
                // qrCode null.
                var parts = jwstoken.Split('.');
                var payloadraw = Base64UrlDecode(parts[1]);
                var signatureraw = Base64UrlDecode(parts[2]);
                
                qrCodeControl.Text = Encoding.UTF8.GetString(payloadraw) + "_" + Convert.ToBase64String(signatureraw);
                
                qrCodeControl.DrawToBitmap(myBitMap, new Rectangle(0, 0, 512, 512));
                

                MemoryStream ms = new MemoryStream();
                // The drawn control is saved as JPEG into memory and read back as a new bitmap.
                myBitMap.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                qrCode = new Bitmap(ms);
                return true;
            }
            catch (Exception)
            {
                qrCode = null;
                return false;
            }
        }

        public static String Base64UrlEncode(Byte[] data)
        {
            return Jose.Base64Url.Encode(data);
        }
        public static Byte[] Base64UrlDecode(String data)
        {
            return Jose.Base64Url.Decode(data);
        }

        
    }
}
