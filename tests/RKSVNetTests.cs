/*
 * Integration tests that start the RKSVServer host in process and call it over basic HTTP through
 * the generated RKSVNetClient. xUnit builds a new class instance per test, so each test gets a
 * fresh host with the demo credentials and the single cashbox KASSE-1. Dispose closes the client
 * and then the host. Helpers sign receipts and fetch and parse the PEM certificate. Another helper
 * checks ES256 signatures with BouncyCastle, and another decrypts the turnover field. The tests
 * cover payload layout, key and password changes, signature counting, DEP export, QR conversion
 * and refusals.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Windows.Forms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using RKSDemoClient;
using RKSDemoClient.RKSCloudSvc;
using Xunit;
using static RKSVConvert.RKSVConvert;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

// Each test hosts the RKSV.Net stand-in on its own loopback port and calls it through RKSVNetClient.
public class RKSVNetTests : IDisposable
{
    private const string User = "demo", Password = "secret", Company = "11111111-2222-3333-4444-555555555555";
    private readonly ServiceHost host;
    private readonly RKSVNetClient client;

    public RKSVNetTests()
    {
        // Port 0 lets the OS pick a free port; the listener is stopped again so the host can bind
        // that port.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        string address = "http://localhost:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/RKSVNet";
        listener.Stop();
        host = RKSVServer.Program.Start(address, User, Password, Company, "KASSE-1");
        // The first argument names an endpoint configuration; the second replaces its address with
        // the chosen loopback address.
        client = new RKSVNetClient("BasicHttpBinding_IRKSVNet", address);
    }

    public void Dispose()
    {
        client.Close();
        host.Close();
    }

    private static byte[] Sha256(string text)
    {
        using (var sha = SHA256.Create())
            return sha.ComputeHash(Encoding.UTF8.GetBytes(text));
    }

    /// <summary>
    /// The fixed timestamp makes the payload date predictable and places the receipt inside the DEP
    /// export window used below.
    /// </summary>
    private string Sign(string cashbox, string belegnummer, decimal amount, decimal turnover)
    {
        var receipt = new RKSVReceipt
        {
            KassenIdentifikation = cashbox, Belegnummer = belegnummer, BelegDatumUhrzeit = new DateTime(2026, 12, 10, 9, 30, 0),
            BetragSatzNormal = amount, StandUmsatzZaehlerPlain = turnover
        };
        string jws = null;
        Assert.True(client.SignReceipt(User, Password, Company, cashbox, receipt, ref jws).Passed);
        return jws;
    }

    private X509Certificate Certificate(string cashbox)
    {
        string pem = null;
        Assert.True(client.GetCashboxCertificate(User, Password, Company, cashbox, ref pem).Passed);
        return new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificate(Encoding.ASCII.GetBytes(pem));
    }

    private static bool Verifies(X509Certificate certificate, byte[] data, byte[] signature)
    {
        // PLAIN-ECDSA takes the signature as raw R||S (64 bytes for P-256), the form a JWS
        // carries, and hashes the data with SHA-256 itself.
        ISigner verifier = SignerUtilities.GetSigner("SHA256withPLAIN-ECDSA");
        verifier.Init(false, certificate.GetPublicKey());
        verifier.BlockUpdate(data, 0, data.Length);
        return verifier.VerifySignature(signature);
    }

    [Fact]
    public void SignedReceiptVerifiesWithTheCashboxCertificate()
    {
        string[] parts = Sign("KASSE-1", "1", 12.5m, 12.5m).Split('.');
        X509Certificate certificate = Certificate("KASSE-1");
        // The signed input is the first two dot-separated parts as ASCII text.
        Assert.True(Verifies(certificate, Encoding.ASCII.GetBytes(parts[0] + "." + parts[1]), Base64UrlDecode(parts[2])));
        string[] payload = Encoding.UTF8.GetString(Base64UrlDecode(parts[1])).Split('_');
        // The payload starts with "_", so field 0 is empty. The amount 12.5 appears as "12,50",
        // with a comma.
        Assert.Equal(new[] { "", "R1-AT1", "KASSE-1", "1", "2026-12-10T09:30:00", "12,50", "0,00", "0,00", "0,00", "0,00" }, payload.Take(10));
        // Field 10 is the encrypted turnover and is not compared; field 11 is the certificate
        // serial in hex.
        Assert.Equal(certificate.SerialNumber.ToString(16), payload[11]);
    }

    [Fact]
    public void CertificateInspectorShowsTheCashboxCertificateAndCloses()
    {
        string pem = null, serial = null;
        Assert.True(client.GetCashboxCertificateWithSerial(User, Password, Company, "KASSE-1", ref pem, ref serial).Passed);
        var form = new FormViewCertificate(pem);
        form.Show();
        string verbose = form.Controls["tbCertificateVerbose"].Text;
        Assert.Contains("CN=KASSE-1", verbose);
        // The serial is compared in upper case, so the certificate view must show it that way.
        Assert.Contains(serial.ToUpperInvariant(), verbose);

        ((Button)form.Controls["btnClose"]).PerformClick();
        // The form was opened with Show, so closing it through btnClose also disposes it.
        Assert.True(form.IsDisposed);
    }

    /// <summary>
    /// Decrypts a receipt's turnover. The IV is the first 16 bytes of SHA-256 of cashbox id plus
    /// receipt number (payload fields 2 and 3). AES-CTR over field 10 yields 8 big-endian bytes of
    /// cents.
    /// </summary>
    private static long Turnover(string jws, byte[] aesKey)
    {
        string[] payload = Encoding.UTF8.GetString(Base64UrlDecode(jws.Split('.')[1])).Split('_');
        IBufferedCipher aes = CipherUtilities.GetCipher("AES/CTR/NoPadding");
        aes.Init(false, new ParametersWithIV(new KeyParameter(aesKey), Sha256(payload[2] + payload[3]).Take(16).ToArray()));
        byte[] cents = aes.DoFinal(Convert.FromBase64String(payload[10]));
        // Each byte is shifted in from the right; ending bytes 04 E2 give 0x4E2 = 1250.
        return cents.Aggregate(0L, (value, b) => value << 8 | b);
    }

    [Fact]
    public void CashboxAdministration()
    {
        byte[] key = Enumerable.Range(1, 32).Select(i => (byte)i).ToArray(), newKey = new byte[32];
        Assert.True(client.CreateCashboxes(User, Password, Company, new[] { "KASSE-2" }, new[] { Convert.ToBase64String(key) }).Passed);
        string[] cashboxes = null;
        Assert.True(client.GetCashboxes(User, Password, Company, ref cashboxes).Passed);
        // The expected order is the configured cashbox first, then the one just created.
        Assert.Equal(new[] { "KASSE-1", "KASSE-2" }, cashboxes);

        // A turnover of 12.5 is stored as 1250 cents, readable with the key given at creation.
        Assert.Equal(1250, Turnover(Sign("KASSE-2", "1", 12.5m, 12.5m), key));
        Assert.True(client.ChangeAesKey(User, Password, Company, "KASSE-2", Convert.ToBase64String(newKey)).Passed);
        // After the key change, the next receipt decrypts only with the new key; turnover 15.5
        // gives 1550.
        Assert.Equal(1550, Turnover(Sign("KASSE-2", "2", 3m, 15.5m), newKey));

        Assert.True(client.ChangePassword(User, Password, Company, "new secret").Passed);
        // The old password is refused straight after the change.
        Assert.False(client.GetCashboxes(User, Password, Company, ref cashboxes).Passed);
        Assert.True(client.GetCashboxes(User, "new secret", Company, ref cashboxes).Passed);
    }

    [Fact]
    public void SignSHA2VerifiesAndCountsTowardsTheSignatureLimit()
    {
        string signature = null;
        Assert.True(client.SignSHA2(User, Password, Company, "KASSE-1", Convert.ToBase64String(Sha256("receipt")), ref signature).Passed);
        X509Certificate certificate = Certificate("KASSE-1");
        // Verifies hashes "receipt" itself, which matches the service signing the precomputed
        // SHA-256 hash directly.
        Assert.True(Verifies(certificate, Encoding.UTF8.GetBytes("receipt"), Convert.FromBase64String(signature)));

        long current = 0, limit = 0;
        DateTime validThrough = DateTime.MinValue;
        Assert.True(client.GetSignatureLimit(User, Password, Company, "KASSE-1", ref current, ref limit, ref validThrough).Passed);
        // A fresh host has made no signature before this test, and fetching the certificate signs
        // nothing, so only the SignSHA2 call is counted.
        Assert.Equal(1, current);
        Assert.True(limit > current);
        Assert.Equal(certificate.NotAfter, validThrough);
    }

    [Fact]
    public void DepExportQrJpegVersionAndTest0r()
    {
        string jws = Sign("KASSE-1", "1", 12.5m, 12.5m);
        Assert.True(client.GetDEPExport(User, Password, Company, "KASSE-1", "dep@test.at", new DateTime(2026, 12, 10), new DateTime(2026, 12, 11)).Passed);
        Assert.Contains("\"Belege-kompakt\":[\"" + jws + "\"]", File.ReadAllText("dep@test.at.json"));
        File.Delete("dep@test.at.json");

        string qrJpeg = null;
        Assert.True(client.ConvertJWSCompactToQrJpeg(User, Password, Company, jws, ref qrJpeg).Passed);
        using (var image = Image.FromStream(new MemoryStream(Convert.FromBase64String(qrJpeg))))
            Assert.Equal(512, image.Width);

        // The version is checked against the RKSVServer assembly's own version.
        Assert.Equal(typeof(RKSVServer.Program).Assembly.GetName().Version.ToString(), client.GetServiceVersion().Status);
        Assert.Equal("hello", client.Test0r("hello").Status);
    }

    [Fact]
    public void WrongCredentialsAndUnknownCashboxesAreRefused()
    {
        string certificate = null;
        Assert.False(client.GetCashboxCertificate(User, "wrong", Company, "KASSE-1", ref certificate).Passed);
        RetVal unknown = client.GetCashboxCertificate(User, Password, Company, "KASSE-9", ref certificate);
        Assert.False(unknown.Passed);
        Assert.Contains("KASSE-9", unknown.Status);
        // Both refused calls leave the ref certificate null.
        Assert.Null(certificate);
    }
}
