using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace quaravio
{
    /// <summary>
    /// Makes X.509 certificates as PFX (PKCS#12) bytes, self-signed or signed by a loaded root.
    /// </summary>
    public class X509CertificateGenerator
    {
        private readonly SecureRandom random = new SecureRandom();
        private AsymmetricKeyParameter rootKey;
        private X509Certificate rootCertificate;

        public X509CertificateGenerator(string licenseKey)
        {
        }

        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }
        public X509Name Subject { get; set; }
        public string FriendlyName { get; set; }
        public string[] DnsNames { get; set; } = new string[0];
        public int KeySize { get; set; }
        /// <summary>A BouncyCastle signature algorithm name, such as "SHA256WithRSA".</summary>
        public string SignatureAlgorithm { get; set; }
        /// <summary>KeyUsage bits (Org.BouncyCastle.Asn1.X509.KeyUsage); no extension when 0.</summary>
        public int KeyUsageFlags { get; set; }
        public bool KeyUsageCritical { get; set; }
        /// <summary>Extended key usage OIDs; no extension when empty.</summary>
        public string[] ExtendedKeyUsages { get; set; } = new string[0];
        public bool ExtendedKeyUsageCritical { get; set; }

        /// <summary>
        /// A new RSA key and its certificate, signed by the loaded root or else by itself, as a PFX
        /// with the key; writeKey makes the certificate a CA.
        /// </summary>
        public byte[] GenerateCertificate(string pfxPassword, bool writeKey)
        {
            RsaKeyPairGenerator keys = new RsaKeyPairGenerator();
            keys.Init(new KeyGenerationParameters(random, KeySize));
            AsymmetricCipherKeyPair pair = keys.GenerateKeyPair();
            X509Certificate certificate = Sign(Subject, pair.Public, rootKey ?? pair.Private, rootCertificate?.SubjectDN ?? Subject, writeKey);
            // BouncyCastle's PKCS#12 defaults (3DES and RC2-40 with a SHA-1 MAC) are what Mono can read.
            Pkcs12Store store = new Pkcs12StoreBuilder().Build();
            store.SetKeyEntry(string.IsNullOrEmpty(FriendlyName) ? "certificate" : FriendlyName, new AsymmetricKeyEntry(pair.Private), new[] { new X509CertificateEntry(certificate) });
            using (MemoryStream pfx = new MemoryStream())
            {
                store.Save(pfx, pfxPassword.ToCharArray(), random);
                return pfx.ToArray();
            }
        }

        public byte[] GenerateCertificate(string pfxPassword)
        {
            return GenerateCertificate(pfxPassword, false);
        }

        /// <summary>The issuer of the certificates made next: the certificate and private key of a PFX.</summary>
        public void LoadRootCertificate(byte[] pfxBytes, string password)
        {
            Pkcs12Store store = new Pkcs12Store(new MemoryStream(pfxBytes), password.ToCharArray());
            string alias = store.Aliases.Cast<string>().FirstOrDefault(store.IsKeyEntry);
            if (alias == null)
            {
                throw new CryptographicException("The root certificate file holds no private key.");
            }
            rootKey = store.GetKey(alias).Key;
            rootCertificate = store.GetCertificate(alias).Certificate;
        }

        /// <summary>The certificate (DER) for a PEM certificate request, signed by the loaded root.</summary>
        public byte[] GenerateCertificateFromCSR(string csrText)
        {
            Pkcs10CertificationRequest request = new PemReader(new StringReader(csrText)).ReadObject() as Pkcs10CertificationRequest;
            CertificationRequestInfo info = request.GetCertificationRequestInfo();
            if (!request.Verify())
            {
                throw new CryptographicException("The signature of the CSR is not valid.");
            }
            return Sign(info.Subject, request.GetPublicKey(), rootKey, rootCertificate.SubjectDN, false).GetEncoded();
        }

        private X509Certificate Sign(X509Name subject, AsymmetricKeyParameter publicKey, AsymmetricKeyParameter signingKey, X509Name issuer, bool ca)
        {
            X509V3CertificateGenerator generator = new X509V3CertificateGenerator();
            generator.SetSerialNumber(new BigInteger(63, random).Add(BigInteger.One));
            generator.SetIssuerDN(issuer);
            generator.SetSubjectDN(subject);
            generator.SetNotBefore(ValidFrom.ToUniversalTime());
            generator.SetNotAfter(ValidTo.ToUniversalTime());
            generator.SetPublicKey(publicKey);
            if (ca)
            {
                generator.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(true));
            }
            if (KeyUsageFlags != 0)
            {
                generator.AddExtension(X509Extensions.KeyUsage, KeyUsageCritical, new KeyUsage(KeyUsageFlags));
            }
            if (ExtendedKeyUsages.Length > 0)
            {
                generator.AddExtension(X509Extensions.ExtendedKeyUsage, ExtendedKeyUsageCritical, new ExtendedKeyUsage(ExtendedKeyUsages.Select(oid => new DerObjectIdentifier(oid)).ToList()));
            }
            if (DnsNames.Length > 0)
            {
                generator.AddExtension(X509Extensions.SubjectAlternativeName, false, new GeneralNames(DnsNames.Select(name => new GeneralName(GeneralName.DnsName, name)).ToArray()));
            }
            Asn1SignatureFactory signer = new Asn1SignatureFactory(SignatureAlgorithm, signingKey, random);
            try
            {
                return generator.Generate(signer);
            }
            catch (ArgumentException)
            {
                // A 512-bit RSA key cannot hold a SHA-512 digest: BouncyCastle says "input data too large".
                throw new CryptographicException("The signing key is too short for " + SignatureAlgorithm + ". Please choose a longer RSA key or another signature algorithm.");
            }
        }
    }
}
