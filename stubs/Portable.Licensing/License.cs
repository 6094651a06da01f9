// Replacement for the Portable.Licensing package, which no package registry here serves. It holds only
// the members that 008 FenleLio and 005's ScaleTypes/Licensing/LicenseHandler call, written from those
// callers: it reads the licence XML and checks its ECDSA/SHA-512 signature through Portable.BouncyCastle.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml.Linq;
using Org.BouncyCastle.Security;
using Portable.Licensing.Validation;

namespace Portable.Licensing
{
    public enum LicenseType
    {
        Trial = 1,
        Standard = 2
    }

    public interface ILicenseBuilder
    {
        ILicenseBuilder As(LicenseType type);

        ILicenseBuilder ExpiresAt(DateTime date);

        ILicenseBuilder WithAdditionalAttributes(IDictionary<string, string> attributes);
    }

    /// <summary>
    /// A licence: &lt;License&gt; with Type, Expiration (RFC1123, UTC), Customer (Name, Email),
    /// LicenseAttributes (Attribute name="...") and Signature (Base64 DER of ECDSA r,s).
    /// </summary>
    public class License
    {
        private readonly XElement _xml;

        private License(XElement xml)
        {
            _xml = xml;
        }

        public static License Load(Stream stream)
        {
            return new License(XElement.Load(stream));
        }

        public LicenseType Type => (LicenseType)Enum.Parse(typeof(LicenseType), (string)_xml.Element("Type"), true);

        public DateTime Expiration => DateTime.Parse((string)_xml.Element("Expiration"), CultureInfo.InvariantCulture,
            DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);

        public Customer Customer => new Customer(_xml.Element("Customer"));

        public LicenseAttributes AdditionalAttributes => new LicenseAttributes(_xml.Element("LicenseAttributes"));

        public IStartValidationChain Validate()
        {
            return new ValidationChain(this);
        }

        /// <summary>
        /// Verifies the Signature element over the UTF-8 licence XML without it, with the Base64 DER public key.
        /// </summary>
        internal bool VerifySignature(string publicKey)
        {
            var signature = (string)_xml.Element("Signature");
            if (signature == null)
                return false;
            var data = new XElement(_xml);
            data.Element("Signature").Remove();
            var bytes = Encoding.UTF8.GetBytes(data.ToString(SaveOptions.DisableFormatting));

            var signer = SignerUtilities.GetSigner("SHA512withECDSA");
            signer.Init(false, PublicKeyFactory.CreateKey(Convert.FromBase64String(publicKey)));
            signer.BlockUpdate(bytes, 0, bytes.Length);
            return signer.VerifySignature(Convert.FromBase64String(signature));
        }
    }

    public class Customer
    {
        internal Customer(XElement xml)
        {
            Name = (string)xml?.Element("Name");
            Email = (string)xml?.Element("Email");
        }

        public string Name { get; }

        public string Email { get; }
    }

    public class LicenseAttributes
    {
        private readonly Dictionary<string, string> _attributes = new Dictionary<string, string>();

        internal LicenseAttributes(XElement xml)
        {
            if (xml != null)
                foreach (var attribute in xml.Elements("Attribute"))
                    _attributes[(string)attribute.Attribute("name")] = attribute.Value;
        }

        public bool Contains(string key)
        {
            return _attributes.ContainsKey(key);
        }

        public string Get(string key)
        {
            return _attributes[key];
        }
    }
}
