// Example device console: plays the console's part of a remote key injection against the key
// server named by RKITestURL / RKIProductionURL in App.config (here the stand-in, stubs/RKIServer).
using System;
using System.IO;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Security.Cryptography;
using RKIWebPKISymmetric;

namespace RKIExample
{
    static class Program
    {
        /// <summary>
        /// Runs four calls in a fixed order: the group list, then PEDI, PEDK and PEDV. Each result
        /// is ANDed into ok without stopping, so every call runs even after one fails. The exit
        /// code is 2 for a wrong argument count, 0 when all four succeed and 1 otherwise.
        /// </summary>
        static int Main(string[] args)
        {
            if (args.Length != 6)
            {
                Console.WriteLine("usage: RKIExample.exe <test|production> <serial> <username> <password> <devicegroup> <certificate-file>");
                return 2;
            }
            // Any first argument other than exactly "test" selects production.
            bool isTest = args[0] == "test";
            string serial = args[1], username = args[2], password = args[3], group = args[4];
            byte[] certificate = File.ReadAllBytes(args[5]);
            // A fresh 2048-bit key is made on each run; it signs the certificate for PEDK and the
            // KB bytes for PEDV.
            var deviceKey = new RSACryptoServiceProvider(2048);
            // The same log string is passed by ref to every call, and Report prints whatever it
            // holds after each one.
            string log = "";

            string[] groups = null;
            bool ok = Report("rki_DeviceKeyGroup", API.rki_DeviceKeyGroup(ref groups, serial, username, password, ref log), log,
                "groups", string.Join(",", groups ?? new string[0]));

            string csk = "", cek = "", nonce = "";
            ok &= Report("rki_PEDI", API.rki_PEDI(isTest, certificate, group, serial, username, password, ref csk, ref cek, ref nonce, ref log), log,
                "CSK", csk, "CEK", cek, "RMKS", nonce);

            // KN is the lowercase hex of the certificate's SHA-1, so it is 40 digits long.
            string kn = Common.getHexStringFromBytes(SHA1.Create().ComputeHash(certificate));
            // Eight random bytes become 16 hex digits for the device nonce.
            byte[] deviceNonce = new byte[8];
            RandomNumberGenerator.Create().GetBytes(deviceNonce);
            string xml = "", ap = "", rkmsKN = "", ka = "", kb = "", ce = "", pedkNonce = "";
            ok &= Report("rki_PEDK", API.rki_PEDK(isTest, group, kn, deviceKey.SignData(certificate, "SHA1"), Common.getHexStringFromBytes(deviceNonce),
                serial, username, password, ref xml, ref ap, ref rkmsKN, ref ka, ref kb, ref ce, ref pedkNonce, ref log), log,
                "KN", rkmsKN, "KA", ka, "KB", kb, "AP", ap, "CE", ce, "RMKS", pedkNonce);

            byte[] kbBytes = SoapHexBinary.Parse(kb).Value;
            string bb = "";
            // PEDV gets two signatures over the same KB bytes, one with SHA-1 and one with
            // SHA-256, plus the nonce that PEDK returned, parsed back into bytes.
            ok &= Report("rki_PEDV", API.rki_PEDV(isTest, group, deviceKey.SignData(kbBytes, "SHA1"), deviceKey.SignData(kbBytes, "SHA256"),
                SoapHexBinary.Parse(pedkNonce).Value, serial, username, password, ref bb, ref xml, ref log), log, "BB", bb);
            return ok ? 0 : 1;
        }

        /// <summary>
        /// namesAndValues holds name and value pairs, so an odd count would read past its end at i
        /// + 1. The method returns true only for SUCCESS.
        /// </summary>
        static bool Report(string call, RETURN_CODE code, string log, params string[] namesAndValues)
        {
            Console.WriteLine(call + ": " + code);
            for (int i = 0; i < namesAndValues.Length; i += 2)
                Console.WriteLine("  " + namesAndValues[i] + " = " + namesAndValues[i + 1]);
            Console.WriteLine("  responselog = " + log);
            return code == RETURN_CODE.SUCCESS;
        }
    }
}
