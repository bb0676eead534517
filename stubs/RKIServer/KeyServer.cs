// Stand-in for the RKI key server, which is not rebuilt here: a plain HTTP listener that answers
// the library's SOAP calls (test: PEDI, PEDK, PEDV, PKIRKIDeviceGroupList; production: DoRKI with
// the operation in the header's CMD). It keeps its sessions in memory and computes every answer
// from the request: random session key and nonce, SHA-1 and SHA-256 over what was sent.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace RKIServer
{
    public class KeyServer
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        class Session
        {
            public byte[] Key;
            public string Nonce;
            public byte[] KB;
        }

        readonly HttpListener listener = new HttpListener();
        readonly string username;
        readonly string password;
        readonly string[] groups;
        readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>();

        public KeyServer(string prefix, string username, string password, string[] groups)
        {
            listener.Prefixes.Add(prefix);
            this.username = username;
            this.password = password;
            this.groups = groups;
        }

        static void Main()
        {
            var settings = ConfigurationManager.AppSettings;
            new KeyServer(settings["Prefix"], settings["Username"], settings["Password"], settings["DeviceGroups"].Split(',')).Start();
            Console.WriteLine("RKI key server stand-in listening on " + settings["Prefix"]);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                Answer(context);
            }
        }

        void Answer(HttpListenerContext context)
        {
            XElement envelope;
            try
            {
                var doc = XDocument.Parse(new StreamReader(context.Request.InputStream).ReadToEnd());
                XElement operation = doc.Root.Name == Soap + "Envelope" ? doc.Root.Elements(Soap + "Body").Elements().FirstOrDefault() : null;
                if (operation == null)
                    throw new XmlException("not a SOAP request");
                // header fields first, then the operation's own parameters
                var fields = new Dictionary<string, string>();
                var header = doc.Root.Elements(Soap + "Header").Elements().Where(e => e.Name.LocalName == "SecuredWebServiceHeader").Elements();
                foreach (XElement field in header.Concat(operation.Elements()))
                    fields[field.Name.LocalName] = field.Value;
                string name = operation.Name.LocalName;
                XElement result = Handle(name == "DoRKI" ? Field(fields, "CMD") : name, fields);
                envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                    new XElement(Soap + "Body", new XElement(operation.Name.Namespace + (name + "Response"),
                        new XElement(name + "_Result", result.ToString(SaveOptions.DisableFormatting)))));
            }
            catch (XmlException error)
            {
                context.Response.StatusCode = 500;
                envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                    new XElement(Soap + "Body", new XElement(Soap + "Fault",
                        new XElement("faultcode", "soap:Client"), new XElement("faultstring", error.Message))));
            }
            byte[] bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        XElement Handle(string operation, Dictionary<string, string> fields)
        {
            if (Field(fields, "Username") != username || Field(fields, "Password") != password)
                return Refuse("1", "INVALID USERNAME OR PASSWORD");
            string serial = Field(fields, "SerialNumber");
            Session session;
            sessions.TryGetValue(serial, out session);
            switch (operation)
            {
                case "PKIRKIDeviceGroupList":
                    return new XElement("RKI_RESPONSE", groups.Select(group => new XElement("DeviceGroupList", group)));
                case "PEDI":
                    byte[] sc = Hex(Field(fields, "SC"));
                    byte[] ec = Hex(Field(fields, "EC"));
                    if (serial == "" || sc == null || ec == null)
                        return Refuse("2", "INVALID SERIAL NUMBER OR CERTIFICATE");
                    if (!groups.Contains(Field(fields, "DG")))
                        return Refuse("3", "UNKNOWN DEVICE GROUP");
                    session = new Session { Key = Random(16), Nonce = HexOf(Random(8)) };
                    sessions[serial] = session;
                    return Entries("RKI_KEY_SESSION", "CSK", HexOf(Hash(SHA1.Create(), sc)),
                        "CEK", HexOf(Hash(SHA1.Create(), session.Key, ec)), "RMKS", session.Nonce);
                case "PEDK":
                    if (session == null)
                        return Refuse("4", "NO SESSION FOR DEVICE");
                    if (!groups.Contains(Field(fields, "DeviceGroup")))
                        return Refuse("3", "UNKNOWN DEVICE GROUP");
                    byte[] rd = Hex(Field(fields, "RD"));
                    if (rd == null || rd.Length != 8 || Field(fields, "KA") == "")
                        return Refuse("5", "INVALID DEVICE NONCE OR SIGNATURE");
                    string kn = Field(fields, "KN");
                    session.KB = Hash(SHA256.Create(), session.Key, Encoding.UTF8.GetBytes(kn), rd);
                    return Entries("RKI_KEY_DEVICE", "KN", kn, "CS", HexOf(Hash(SHA1.Create(), session.KB)), "KB", HexOf(session.KB),
                        "AP", "0", "CE", "2", "RMKS", session.Nonce);
                case "PEDV":
                    if (session == null || session.KB == null)
                        return Refuse("4", "NO SESSION FOR DEVICE");
                    if (!string.Equals(Field(fields, "RD"), session.Nonce, StringComparison.OrdinalIgnoreCase))
                        return Refuse("6", "NONCE MISMATCH");
                    return Entries("RKI_KEY_VERIFICATION", "BB", HexOf(Hash(SHA1.Create(), session.KB, Encoding.UTF8.GetBytes(Field(fields, "KV")))));
            }
            return Refuse("7", "UNKNOWN COMMAND");
        }

        static XElement Refuse(string code, string message)
        {
            return Entries("RKI_RESPONSE_SESSION", "CODE", code, "MESSAGE", message);
        }

        // entries of three children: a sequence number, the field name, the value
        static XElement Entries(string tag, params string[] namesAndValues)
        {
            return new XElement("RKI_RESPONSE", Enumerable.Range(0, namesAndValues.Length / 2).Select(i =>
                new XElement(tag, new XElement("ID", i + 1), new XElement("NAME", namesAndValues[2 * i]), new XElement("VALUE", namesAndValues[2 * i + 1]))));
        }

        static string Field(Dictionary<string, string> fields, string name)
        {
            string value;
            return fields.TryGetValue(name, out value) ? value : "";
        }

        static byte[] Random(int length)
        {
            var bytes = new byte[length];
            using (var random = RandomNumberGenerator.Create())
                random.GetBytes(bytes);
            return bytes;
        }

        static byte[] Hash(HashAlgorithm algorithm, params byte[][] parts)
        {
            using (algorithm)
                return algorithm.ComputeHash(parts.SelectMany(part => part).ToArray());
        }

        static byte[] Hex(string text)
        {
            if (text.Length == 0 || text.Length % 2 != 0 || !text.All(Uri.IsHexDigit))
                return null;
            return Enumerable.Range(0, text.Length / 2).Select(i => Convert.ToByte(text.Substring(2 * i, 2), 16)).ToArray();
        }

        static string HexOf(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace("-", "");
        }
    }
}
