/*
 * Tests RKSVConvert. A three-part JWS string converts to a 512 by 512 image, while other text
 * gives false and a null image. Base64Url output drops padding and uses '-' and '_'.
 */
using System.Text;
using Xunit;
using static RKSVConvert.RKSVConvert;

public class RKSVConvertTests
{
    [Fact]
    public void JwsBecomesA512x512QrImage_AnythingElseIsRefused()
    {
        string jws = Base64UrlEncode(Encoding.UTF8.GetBytes("{\"alg\":\"ES256\"}")) + "."
            + Base64UrlEncode(Encoding.UTF8.GetBytes("_R1-AT1_K1_1_2026-12-10T10:00:00_1,00_0,00_0,00_0,00_0,00_AAAAAAAAAAA=_1a_AAAAAAAAAAA="))
            + "." + Base64UrlEncode(new byte[64]);
        System.Drawing.Image image;
        Assert.True(ConvertJwsToQrImage(jws, out image));
        Assert.Equal(512, image.Width);
        Assert.Equal(512, image.Height);

        Assert.False(ConvertJwsToQrImage("not a JWS", out image));
        Assert.Null(image);
    }

    [Fact]
    public void Base64UrlHasNoPaddingAndUrlSafeCharacters()
    {
        byte[] data = { 0xfb, 0xff, 0xbf, 0x01 };
        // Standard base64 of fb ff bf is "+/+/", which becomes "-_-_"; 01 is "AQ==", whose padding
        // is dropped.
        Assert.Equal("-_-_AQ", Base64UrlEncode(data));
        Assert.Equal(data, Base64UrlDecode("-_-_AQ"));
    }
}
