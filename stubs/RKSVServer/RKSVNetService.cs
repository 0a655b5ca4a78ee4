// Stand-in for the RKSV.Net cloud service (a server of the maker's that cannot be had here): it keeps
// its cashboxes in memory, makes their keys and certificates with BouncyCastle and signs for real.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using Org.BouncyCastle.Asn1.Sec;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Signers;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities;
using Org.BouncyCastle.X509;
using RKSDemoClient.RKSCloudSvc;

namespace RKSVServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class RKSVNetService : IRKSVNet
    {
        private const long SignatureLimit = 1000000;

        private class Cashbox
        {
            public byte[] AesKey;
            public ECPrivateKeyParameters PrivateKey;
            public X509Certificate Certificate;
            public long Signatures;
            public string PreviousJws;
            public readonly List<KeyValuePair<DateTime, string>> Receipts = new List<KeyValuePair<DateTime, string>>();
        }

        private readonly string username;
        private string password;
        private readonly string companyGUID;
        private readonly Dictionary<string, Cashbox> cashboxes = new Dictionary<string, Cashbox>();
        private readonly SecureRandom random = new SecureRandom();

        public RKSVNetService(string username, string password, string companyGUID, IEnumerable<string> cashboxIds)
        {
            this.username = username;
            this.password = password;
            this.companyGUID = companyGUID;
            foreach (string id in cashboxIds)
                AddCashbox(id, SecureRandom.GetNextBytes(random, 32));
        }

        private void AddCashbox(string id, byte[] aesKey)
        {
            var generator = new ECKeyPairGenerator();
            generator.Init(new ECKeyGenerationParameters(SecObjectIdentifiers.SecP256r1, random));
            AsymmetricCipherKeyPair keys = generator.GenerateKeyPair();
            var certificate = new X509V3CertificateGenerator();
            certificate.SetSerialNumber(new BigInteger(64, random));
            certificate.SetIssuerDN(new X509Name("CN=" + id));
            certificate.SetSubjectDN(new X509Name("CN=" + id));
            certificate.SetNotBefore(DateTime.UtcNow.Date);
            certificate.SetNotAfter(DateTime.UtcNow.Date.AddYears(5));
            certificate.SetPublicKey(keys.Public);
            cashboxes[id] = new Cashbox
            {
                AesKey = aesKey,
                PrivateKey = (ECPrivateKeyParameters)keys.Private,
                Certificate = certificate.Generate(new Asn1SignatureFactory("SHA256WITHECDSA", keys.Private, random))
            };
        }

        private static RetVal Result(bool passed, string status)
        {
            return new RetVal { Passed = passed, Status = status };
        }

        // Null when the credentials and the cashbox are right, else the answer that says why not.
        private RetVal Refuse(string username, string password, string companyGUID, string cashboxId, out Cashbox cashbox)
        {
            cashbox = null;
            if (username != this.username || password != this.password || companyGUID != this.companyGUID)
                return Result(false, "Wrong username, password or company GUID.");
            if (cashboxId != null && !cashboxes.TryGetValue(cashboxId, out cashbox))
                return Result(false, "Unknown cashbox '" + cashboxId + "'.");
            return null;
        }

        // An AES-256 key or a SHA-256 hash: null unless the text is the base64 of 32 bytes.
        private static byte[] FromBase64Of32Bytes(string base64)
        {
            try
            {
                byte[] bytes = Convert.FromBase64String(base64);
                return bytes.Length == 32 ? bytes : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static byte[] Sha256(string text)
        {
            using (var sha = SHA256.Create())
                return sha.ComputeHash(Encoding.UTF8.GetBytes(text));
        }

        // ECDSA P-256 over a SHA-256 hash: R||S, 32 bytes each.
        private static byte[] Sign(Cashbox cashbox, byte[] hash)
        {
            var signer = new ECDsaSigner(new HMacDsaKCalculator(new Sha256Digest()));
            signer.Init(true, cashbox.PrivateKey);
            BigInteger[] rs = signer.GenerateSignature(hash);
            cashbox.Signatures++;
            return Arrays.Concatenate(BigIntegers.AsUnsignedByteArray(32, rs[0]), BigIntegers.AsUnsignedByteArray(32, rs[1]));
        }

        private static string Amount(decimal amount)
        {
            return amount.ToString("0.00", CultureInfo.InvariantCulture).Replace('.', ',');
        }

        public RetVal SignSHA2(string username, string password, string companyGUID, string cashboxID, string base64sha, ref string signatureResult)
        {
            Cashbox cashbox;
            RetVal refused = Refuse(username, password, companyGUID, cashboxID, out cashbox);
            if (refused != null)
                return refused;
            byte[] hash = FromBase64Of32Bytes(base64sha);
            if (hash == null)
                return Result(false, "base64sha is not the base64 of a 32-byte SHA-256 hash.");
            signatureResult = Convert.ToBase64String(Sign(cashbox, hash));
            return Result(true, "OK");
        }

        public RetVal SignReceipt(string username, string password, string companyGUID, string cashboxID, RKSVReceipt receipt, ref string jwsCompactResult)
        {
            Cashbox cashbox;
            RetVal refused = Refuse(username, password, companyGUID, cashboxID, out cashbox);
            if (refused != null)
                return refused;
            if (receipt == null || string.IsNullOrEmpty(receipt.Belegnummer))
                return Result(false, "The receipt has no Belegnummer.");

            byte[] turnover = BitConverter.GetBytes((long)Math.Round(receipt.StandUmsatzZaehlerPlain * 100));
            if (BitConverter.IsLittleEndian)
                Array.Reverse(turnover);
            IBufferedCipher aes = CipherUtilities.GetCipher("AES/CTR/NoPadding");
            aes.Init(true, new ParametersWithIV(new KeyParameter(cashbox.AesKey), Sha256(cashboxID + receipt.Belegnummer).Take(16).ToArray()));
            string chain = Convert.ToBase64String(Sha256(cashbox.PreviousJws ?? cashboxID).Take(8).ToArray());

            string payload = string.Join("_", "", "R1-AT1", cashboxID, receipt.Belegnummer,
                receipt.BelegDatumUhrzeit.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture),
                Amount(receipt.BetragSatzNormal), Amount(receipt.BetragSatzErmaessigt1), Amount(receipt.BetragSatzErmaessigt2),
                Amount(receipt.BetragSatzNull), Amount(receipt.BetragSatzBesonders),
                Convert.ToBase64String(aes.DoFinal(turnover)), cashbox.Certificate.SerialNumber.ToString(16), chain);
            string input = RKSVConvert.RKSVConvert.Base64UrlEncode(Encoding.UTF8.GetBytes("{\"alg\":\"ES256\"}")) + "."
                + RKSVConvert.RKSVConvert.Base64UrlEncode(Encoding.UTF8.GetBytes(payload));
            jwsCompactResult = input + "." + RKSVConvert.RKSVConvert.Base64UrlEncode(Sign(cashbox, Sha256(input)));
            cashbox.PreviousJws = jwsCompactResult;
            cashbox.Receipts.Add(new KeyValuePair<DateTime, string>(receipt.BelegDatumUhrzeit, jwsCompactResult));
            return Result(true, "OK");
        }

        public RetVal GetCashboxes(string username, string password, string companyGUID, ref string[] cashboxes)
        {
            Cashbox none;
            RetVal refused = Refuse(username, password, companyGUID, null, out none);
            if (refused != null)
                return refused;
            cashboxes = this.cashboxes.Keys.ToArray();
            return Result(true, "OK");
        }

        public RetVal GetCashboxCertificate(string username, string password, string companyGUID, string cashboxID, ref string certificate)
        {
            string serialNumber = null;
            return GetCashboxCertificateWithSerial(username, password, companyGUID, cashboxID, ref certificate, ref serialNumber);
        }

        public RetVal GetCashboxCertificateWithSerial(string username, string password, string companyGUID, string cashboxID, ref string certificate, ref string serialNumber)
        {
            Cashbox cashbox;
            RetVal refused = Refuse(username, password, companyGUID, cashboxID, out cashbox);
            if (refused != null)
                return refused;
            certificate = "-----BEGIN CERTIFICATE-----\r\n"
                + Convert.ToBase64String(cashbox.Certificate.GetEncoded(), Base64FormattingOptions.InsertLineBreaks)
                + "\r\n-----END CERTIFICATE-----";
            serialNumber = cashbox.Certificate.SerialNumber.ToString(16);
            return Result(true, "OK");
        }

        public RetVal ChangePassword(string username, string password, string companyGUID, string newPassword)
        {
            Cashbox none;
            RetVal refused = Refuse(username, password, companyGUID, null, out none);
            if (refused != null)
                return refused;
            if (string.IsNullOrEmpty(newPassword))
                return Result(false, "The new password is empty.");
            this.password = newPassword;
            return Result(true, "OK");
        }

        public RetVal ChangeAesKey(string username, string password, string companyGUID, string kassaId, string aesKeyBase64)
        {
            Cashbox cashbox;
            RetVal refused = Refuse(username, password, companyGUID, kassaId, out cashbox);
            if (refused != null)
                return refused;
            byte[] key = FromBase64Of32Bytes(aesKeyBase64);
            if (key == null)
                return Result(false, "The AES key is not the base64 of 32 bytes.");
            cashbox.AesKey = key;
            return Result(true, "OK");
        }

        public RetVal CreateCashboxes(string username, string password, string companyGUID, string[] cashboxId, string[] aesKeys)
        {
            Cashbox none;
            RetVal refused = Refuse(username, password, companyGUID, null, out none);
            if (refused != null)
                return refused;
            if (cashboxId == null || aesKeys == null || cashboxId.Length != aesKeys.Length)
                return Result(false, "Cashbox ids and AES keys differ in number.");
            byte[][] keys = aesKeys.Select(FromBase64Of32Bytes).ToArray();
            for (int i = 0; i < cashboxId.Length; i++)
            {
                if (string.IsNullOrEmpty(cashboxId[i]) || cashboxes.ContainsKey(cashboxId[i]))
                    return Result(false, "Cashbox id '" + cashboxId[i] + "' is empty or exists already.");
                if (keys[i] == null)
                    return Result(false, "The AES key of cashbox '" + cashboxId[i] + "' is not the base64 of 32 bytes.");
            }
            for (int i = 0; i < cashboxId.Length; i++)
                AddCashbox(cashboxId[i], keys[i]);
            return Result(true, "OK");
        }

        public RetVal GetSignatureLimit(string username, string password, string companyGUID, string cashboxId, ref long currentValue, ref long currentLimitValue, ref DateTime validThrough)
        {
            Cashbox cashbox;
            RetVal refused = Refuse(username, password, companyGUID, cashboxId, out cashbox);
            if (refused != null)
                return refused;
            currentValue = cashbox.Signatures;
            currentLimitValue = SignatureLimit;
            validThrough = cashbox.Certificate.NotAfter;
            return Result(true, "OK");
        }

        public RetVal GetDEPExport(string username, string password, string companyGUID, string cashboxId, string emailAddress, DateTime from, DateTime to)
        {
            Cashbox cashbox;
            RetVal refused = Refuse(username, password, companyGUID, cashboxId, out cashbox);
            if (refused != null)
                return refused;
            if (emailAddress == null || !emailAddress.Contains("@") || emailAddress != Path.GetFileName(emailAddress))
                return Result(false, "'" + emailAddress + "' is not an email address.");
            IEnumerable<string> receipts = cashbox.Receipts.Where(r => r.Key >= from && r.Key <= to).Select(r => "\"" + r.Value + "\"");
            File.WriteAllText(emailAddress + ".json", "{\"Belege-Gruppe\":[{\"Signaturzertifikat\":\""
                + Convert.ToBase64String(cashbox.Certificate.GetEncoded())
                + "\",\"Zertifizierungsstellen\":[],\"Belege-kompakt\":[" + string.Join(",", receipts) + "]}]}");
            return Result(true, "DEP export written to " + emailAddress + ".json in place of the mail.");
        }

        public RetVal GetServiceVersion()
        {
            return Result(true, typeof(RKSVNetService).Assembly.GetName().Version.ToString());
        }

        public RetVal ConvertJWSCompactToQrJpeg(string username, string password, string companyGUID, string jwsCompactResult, ref string qrJpeg)
        {
            Cashbox none;
            RetVal refused = Refuse(username, password, companyGUID, null, out none);
            if (refused != null)
                return refused;
            Image image;
            if (!RKSVConvert.RKSVConvert.ConvertJwsToQrImage(jwsCompactResult, out image))
                return Result(false, "Not a JWS compact token.");
            using (var jpeg = new MemoryStream())
            {
                image.Save(jpeg, ImageFormat.Jpeg);
                qrJpeg = Convert.ToBase64String(jpeg.ToArray());
            }
            return Result(true, "OK");
        }

        public RetVal Test0r(string s)
        {
            return Result(true, s);
        }
    }
}
