// Stand-in for Web Services Enhancements 3.0 (Microsoft.Web.Services3.Security.Tokens), written for
// this project because no package registry serves it: the WS-Security UsernameToken (OASIS Username
// Token Profile 1.0) as an XML element. With SendHashed the password goes as
// Base64(SHA-1(nonce + created + password)) beside the nonce and the creation time.
using System;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace Microsoft.Web.Services3.Security.Tokens
{
    public enum PasswordOption
    {
        SendNone,
        SendHashed,
        SendPlainText
    }

    public class UsernameToken
    {
        const string WsseNs = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        const string WsuNs = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        const string TokenProfile = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0";

        readonly string username;
        readonly string password;
        readonly PasswordOption option;
        readonly byte[] nonce = new byte[16];
        readonly string created;

        public UsernameToken(string username, string password, PasswordOption passwordOption)
        {
            this.username = username;
            this.password = password;
            option = passwordOption;
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(nonce);
            created = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ");
        }

        /// <summary>The token as a wsse:UsernameToken element of the given document.</summary>
        public XmlElement GetXml(XmlDocument document)
        {
            XmlElement token = document.CreateElement("wsse", "UsernameToken", WsseNs);
            token.SetAttribute("xmlns:wsu", WsuNs);
            Append(document, token, "wsse", "Username", WsseNs, username);
            if (option != PasswordOption.SendNone)
            {
                bool hashed = option == PasswordOption.SendHashed;
                string value = password;
                if (hashed)
                {
                    byte[] text = Encoding.UTF8.GetBytes(created + password);
                    byte[] all = new byte[nonce.Length + text.Length];
                    Buffer.BlockCopy(nonce, 0, all, 0, nonce.Length);
                    Buffer.BlockCopy(text, 0, all, nonce.Length, text.Length);
                    using (var sha = SHA1.Create())
                        value = Convert.ToBase64String(sha.ComputeHash(all));
                }
                XmlElement pwd = Append(document, token, "wsse", "Password", WsseNs, value);
                pwd.SetAttribute("Type", TokenProfile + (hashed ? "#PasswordDigest" : "#PasswordText"));
                XmlElement n = Append(document, token, "wsse", "Nonce", WsseNs, Convert.ToBase64String(nonce));
                n.SetAttribute("EncodingType", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary");
                Append(document, token, "wsu", "Created", WsuNs, created);
            }
            return token;
        }

        static XmlElement Append(XmlDocument document, XmlElement parent, string prefix, string name, string ns, string text)
        {
            XmlElement e = document.CreateElement(prefix, name, ns);
            e.InnerText = text;
            parent.AppendChild(e);
            return e;
        }
    }
}
