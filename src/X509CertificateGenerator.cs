using System;

namespace quaravio
{
    /// <summary>
    /// Makes X.509 certificates as PFX (PKCS#12) bytes, self-signed or signed by a loaded root.
    /// </summary>
    public class X509CertificateGenerator
    {
        public X509CertificateGenerator(string licenseKey)
        {
        }

        public byte[] GenerateCertificate(string pfxPassword, bool writeKey)
        {
            throw new NotImplementedException();
        }

        public byte[] GenerateCertificate(string pfxPassword)
        {
            return GenerateCertificate(pfxPassword, false);
        }

        public void LoadRootCertificate(byte[] pfxBytes, string password)
        {
            throw new NotImplementedException();
        }

        public byte[] GenerateCertificateFromCSR(string csrText)
        {
            throw new NotImplementedException();
        }
    }
}
