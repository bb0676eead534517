using System;
using System.Configuration;
using System.Reflection;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Security.Cryptography;
using System.Text;
using RKIServer;
using RKIWebPKISymmetric;
using Xunit;

namespace RKIWebPKISymmetric.Tests
{
    public sealed class KeyServerFixture : IDisposable
    {
        /// <summary>
        /// The tests below send these credentials. A password of "wrong" is used wherever a refusal
        /// is wanted.
        /// </summary>
        readonly KeyServer server = new KeyServer("http://127.0.0.1:18080/uRKI.WS/documents/webservice/", "console", "secret", new[] { "RETAIL", "PETROL" });

        public KeyServerFixture()
        {
            // Under Mono the first SOAP proxy swaps in System.Web's configuration system, which in
            // xunit's AppDomain (no entry assembly) no longer reads this App.config: put it back.
            FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
            object clientConfig = configSystem.GetValue(null);
            new PKIRKIService.RKI().Dispose();
            configSystem.SetValue(null, clientConfig);
            // The server starts only after the configuration is put back. Dispose stops it, which
            // closes the listener and ends its serving thread.
            server.Start();
        }

        public void Dispose()
        {
            server.Stop();
        }
    }

    public class ApiTests : IClassFixture<KeyServerFixture>
    {
        static readonly byte[] Certificate = Encoding.ASCII.GetBytes("device certificate");

        [Fact]
        public void DeviceGroupsAreListed()
        {
            string[] groups = null;
            string log = "";
            Assert.Equal(RETURN_CODE.SUCCESS, API.rki_DeviceKeyGroup(ref groups, "SN1", "console", "secret", ref log));
            // The groups come back in the order the fixture gave them.
            Assert.Equal(new[] { "RETAIL", "PETROL" }, groups);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void KeySessionDeviceKeyAndVerification(bool isTest)
        {
            // The serial differs per case ("SN-True", "SN-False"), so the two theory runs keep
            // separate sessions on the server, which stores them by serial.
            string serial = "SN-" + isTest;
            string csk = "", cek = "", nonce = "", log = "";
            Assert.Equal(RETURN_CODE.SUCCESS, API.rki_PEDI(isTest, Certificate, "RETAIL", serial, "console", "secret", ref csk, ref cek, ref nonce, ref log));
            // CSK is the SHA-1 of the certificate, compared in the hex form that SoapHexBinary
            // prints.
            Assert.Equal(new SoapHexBinary(SHA1.Create().ComputeHash(Certificate)).ToString(), csk);
            // 40 hex digits is a 20-byte SHA-1; 16 is the 8-byte session nonce.
            Assert.Equal(40, cek.Length);
            Assert.Equal(16, nonce.Length);

            string xml = "", ap = "", kn = "", ka = "", kb = "", ce = "", pedkNonce = "";
            Assert.Equal(RETURN_CODE.SUCCESS, API.rki_PEDK(isTest, "RETAIL", "KN1", new byte[] { 1, 2 }, "0011223344556677", serial, "console", "secret",
                ref xml, ref ap, ref kn, ref ka, ref kb, ref ce, ref pedkNonce, ref log));
            // The nonce from PEDK must equal the one PEDI returned, which shows that the server
            // kept the same session between the two calls.
            Assert.Equal(new[] { "KN1", "0", "2", nonce }, new[] { kn, ap, ce, pedkNonce });
            // The ka output carries the server's check value, which is the SHA-1 of the KB bytes.
            Assert.Equal(new SoapHexBinary(SHA1.Create().ComputeHash(SoapHexBinary.Parse(kb).Value)).ToString(), ka);

            string bb = "";
            // The PEDK nonce is passed back as bytes; the server compares its hex against the
            // session nonce, ignoring case.
            Assert.Equal(RETURN_CODE.SUCCESS, API.rki_PEDV(isTest, "RETAIL", new byte[] { 0xAB }, new byte[] { 0xCD }, SoapHexBinary.Parse(pedkNonce).Value, serial, "console", "secret", ref bb, ref xml, ref log));
            // BB is a SHA-1 over KB and the value sent, so it has 40 hex digits.
            Assert.Equal(40, bb.Length);
        }

        [Fact]
        public void RawRequestIsAnsweredUpperCased()
        {
            string answer = "";
            Assert.True(API.ProcessRKI(true, "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Header><SecuredWebServiceHeader>" +
                "<Username>console</Username><Password>secret</Password></SecuredWebServiceHeader></s:Header>" +
                "<s:Body><PKIRKIDeviceGroupList><ListType>1</ListType></PKIRKIDeviceGroupList></s:Body></s:Envelope>", ref answer));
            // The element name of the result appears in upper case in the returned answer.
            Assert.Contains("PKIRKIDEVICEGROUPLIST_RESULT", answer);
            Assert.Contains("RETAIL", answer);
            // Text that is not SOAP gets a fault with status 500, and ProcessRKI returns false.
            Assert.False(API.ProcessRKI(true, "not a SOAP request", ref answer));
        }

        [Fact]
        public void RefusalsAndBadInputFail()
        {
            string csk = "", cek = "", nonce = "", log = "";
            // A wrong password gives FAILED, and the server's refusal message ends up in the log.
            Assert.Equal(RETURN_CODE.FAILED, API.rki_PEDI(true, Certificate, "RETAIL", "SN2", "console", "wrong", ref csk, ref cek, ref nonce, ref log));
            Assert.Contains("INVALID USERNAME OR PASSWORD", log);
            // An empty certificate cannot be sent as valid hex, so PEDI is refused.
            Assert.Equal(RETURN_CODE.FAILED, API.rki_PEDI(true, new byte[0], "RETAIL", "SN2", "console", "secret", ref csk, ref cek, ref nonce, ref log));

            string[] groups = null;
            Assert.Equal(RETURN_CODE.FAILED, API.rki_DeviceKeyGroup(ref groups, "", "console", "secret", ref log));
            Assert.Equal(RETURN_CODE.FAILED, API.rki_DeviceKeyGroup(ref groups, "SN2", "console", "wrong", ref log));

            // A successful PEDI for SN2 opens a session, so the PEDV refusal below comes from the
            // nonce alone.
            Assert.Equal(RETURN_CODE.SUCCESS, API.rki_PEDI(true, Certificate, "RETAIL", "SN2", "console", "secret", ref csk, ref cek, ref nonce, ref log));
            string xml = "", ap = "", kn = "", ka = "", kb = "", ce = "", bb = "";
            // The nonce variable is reused here for PEDK's returned nonce.
            Assert.Equal(RETURN_CODE.SUCCESS, API.rki_PEDK(true, "RETAIL", "KN1", new byte[] { 1 }, "0011223344556677", "SN2", "console", "secret",
                ref xml, ref ap, ref kn, ref ka, ref kb, ref ce, ref nonce, ref log));
            // Eight zero bytes do not match the random session nonce.
            Assert.Equal(RETURN_CODE.FAILED, API.rki_PEDV(true, "RETAIL", new byte[] { 1 }, new byte[] { 1 }, new byte[8], "SN2", "console", "secret", ref bb, ref xml, ref log));
            Assert.Contains("NONCE MISMATCH", log);
        }

        [Fact]
        public void ParserReadsEveryEntry()
        {
            string[] names = null, values = null;
            // Entries are matched by the element name passed as the tag ("E"); the values come
            // back upper-cased.
            Assert.True(new XMLParser().ParseXMLStringToByte("<RKI_RESPONSE>" +
                "<E><ID>1</ID><NAME>KN</NAME><VALUE>a1</VALUE></E><E><ID>2</ID><NAME>CS</NAME><VALUE>b2</VALUE></E><E><ID>3</ID><NAME>KB</NAME><VALUE>c3</VALUE></E>" +
                "</RKI_RESPONSE>", "SN", "E", ref names, ref values));
            Assert.Equal(new[] { "KN", "CS", "KB" }, names);
            Assert.Equal(new[] { "A1", "B2", "C3" }, values);
        }
    }
}
