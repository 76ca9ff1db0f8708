// Stand-in for DidiSoft.Pgp: import of keys into the KeyStore and their export, armored or
// binary, done with BouncyCastle.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DidiSoft.Pgp.Exceptions;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Bcpg;
using Org.BouncyCastle.Bcpg.OpenPgp;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.X509;

namespace DidiSoft.Pgp
{
    public partial class KeyStore
    {
        /// <summary>Imports the public keys in the data (armored or binary); NonPGPDataException when it holds none.</summary>
        public KeyPairInformation[] ImportPublicKey(Stream input)
        {
            return Import(input, true, false);
        }

        /// <summary>Imports the private keys in the data with their public keys; NonPGPDataException when it holds none.</summary>
        public KeyPairInformation[] ImportPrivateKey(Stream input)
        {
            return Import(input, false, true);
        }

        /// <summary>Imports the public and the private keys in the data; NonPGPDataException when it holds none.</summary>
        public KeyPairInformation[] ImportKeyRing(Stream input)
        {
            return Import(input, true, true);
        }

        /// <summary>
        /// Imports the RSA key pair of a PKCS#12 file (.pfx, .p12) as an OpenPGP key pair: the User ID
        /// is the certificate's CN, followed by its e-mail address in angle brackets when the subject
        /// has one, the creation time is the certificate's NotBefore, and the private key is protected
        /// with the PKCS#12 password. WrongPasswordException when the password does not open the file.
        /// </summary>
        public KeyPairInformation ImportPkcs12(Stream input, string password)
        {
            MemoryStream data = new MemoryStream();
            input.CopyTo(data);
            data.Position = 0;
            try
            {
                Pfx.GetInstance(Asn1Object.FromByteArray(data.ToArray()));
            }
            catch (Exception)
            {
                throw new PGPException("The file is not an X.509 private key file (PKCS#12: .pfx or .p12).");
            }
            Pkcs12Store store;
            try
            {
                store = new Pkcs12Store(data, password.ToCharArray());
            }
            catch (IOException)
            {
                throw new WrongPasswordException("The password for the X.509 private key is not correct.");
            }
            string alias = store.Aliases.Cast<string>().FirstOrDefault(store.IsKeyEntry);
            if (alias == null)
            {
                throw new PGPException("The file holds no private key.");
            }
            X509Certificate certificate = store.GetCertificate(alias).Certificate;
            AsymmetricKeyParameter privateKey = store.GetKey(alias).Key;
            if (!(privateKey is RsaPrivateCrtKeyParameters))
            {
                throw new PGPException("Only RSA keys can be imported from an X.509 private key file.");
            }
            X509Name subject = certificate.SubjectDN;
            string name = subject.GetValueList(X509Name.CN).Cast<string>().FirstOrDefault() ?? subject.ToString();
            string email = subject.GetValueList(X509Name.EmailAddress).Cast<string>().FirstOrDefault();
            string userId = email == null ? name : name + " <" + email + ">";
            PgpKeyPair pair = new PgpKeyPair(PublicKeyAlgorithmTag.RsaGeneral,
                new AsymmetricCipherKeyPair(certificate.GetPublicKey(), privateKey), certificate.NotBefore.ToUniversalTime());
            PgpSignatureSubpacketGenerator packets = new PgpSignatureSubpacketGenerator();
            packets.SetKeyFlags(false, PgpKeyFlags.CanCertify | PgpKeyFlags.CanSign | PgpKeyFlags.CanEncryptCommunications | PgpKeyFlags.CanEncryptStorage);
            PgpKeyRingGenerator generator = new PgpKeyRingGenerator(PgpSignature.PositiveCertification, pair, userId,
                SymmetricKeyAlgorithmTag.Aes256, HashAlgorithmTag.Sha256, password.ToCharArray(), true, packets.Generate(), null, Random);
            PgpPublicKeyRing publicRing = generator.GeneratePublicKeyRing();
            PutKeyRings(publicRing, generator.GenerateSecretKeyRing());
            return Describe(publicRing);
        }

        public void ExportPublicKey(string fileName, string userIdOrKeyId, bool asciiArmor)
        {
            WriteKey(fileName, RequireRing(userIdOrKeyId).GetEncoded(), null, asciiArmor);
        }

        public void ExportPrivateKey(string fileName, string userIdOrKeyId, bool asciiArmor)
        {
            WriteKey(fileName, null, RequireSecretRing(userIdOrKeyId).GetEncoded(), asciiArmor);
        }

        /// <summary>Writes the public key and then the private key into the file.</summary>
        public void ExportKeyRing(string fileName, string userIdOrKeyId, bool asciiArmor)
        {
            WriteKey(fileName, RequireRing(userIdOrKeyId).GetEncoded(), RequireSecretRing(userIdOrKeyId).GetEncoded(), asciiArmor);
        }

        public string ExportPrivateKeyAsString(string userIdOrKeyId)
        {
            return Armor(RequireSecretRing(userIdOrKeyId).GetEncoded());
        }

        /// <summary>The armored public key followed by the armored private key.</summary>
        public string ExportKeyRingAsString(string userIdOrKeyId)
        {
            return ExportPublicKeyAsString(userIdOrKeyId) + ExportPrivateKeyAsString(userIdOrKeyId);
        }

        private PgpSecretKeyRing RequireSecretRing(string userIdOrKeyId)
        {
            PgpSecretKeyRing ring = secretRings.GetSecretKeyRing(RequireRing(userIdOrKeyId).GetPublicKey().KeyId);
            if (ring == null)
            {
                throw new PGPException("This key does not have a Private Key to export.");
            }
            return ring;
        }

        private void WriteKey(string fileName, byte[] publicKey, byte[] secretKey, bool asciiArmor)
        {
            using (Stream output = File.Create(fileName))
            {
                foreach (byte[] data in new[] { publicKey, secretKey }.Where(d => d != null))
                {
                    byte[] bytes = asciiArmor ? System.Text.Encoding.ASCII.GetBytes(Armor(data)) : data;
                    output.Write(bytes, 0, bytes.Length);
                }
            }
        }

        private KeyPairInformation[] Import(Stream input, bool publicKeys, bool privateKeys)
        {
            List<PgpObject> rings = ReadKeyRings(input);
            List<PgpPublicKeyRing> publics = publicKeys ? rings.OfType<PgpPublicKeyRing>().ToList() : new List<PgpPublicKeyRing>();
            List<PgpSecretKeyRing> secrets = privateKeys ? rings.OfType<PgpSecretKeyRing>().ToList() : new List<PgpSecretKeyRing>();
            if (publics.Count + secrets.Count < 1)
            {
                throw new NonPGPDataException("The data holds no OpenPGP " + (publicKeys ? privateKeys ? "key." : "public key." : "private key."));
            }
            List<long> imported = new List<long>();
            foreach (PgpSecretKeyRing secret in secrets)
            {
                long keyId = secret.GetPublicKey().KeyId;
                PgpPublicKeyRing publicRing = publics.FirstOrDefault(p => p.GetPublicKey().KeyId == keyId)
                    ?? new PgpPublicKeyRing(secret.GetSecretKeys().Cast<PgpSecretKey>().SelectMany(k => k.PublicKey.GetEncoded()).ToArray());
                PutKeyRings(publicRing, secret);
                imported.Add(keyId);
            }
            foreach (PgpPublicKeyRing publicRing in publics.Where(p => !imported.Contains(p.GetPublicKey().KeyId)))
            {
                PutKeyRings(publicRing, null);
                imported.Add(publicRing.GetPublicKey().KeyId);
            }
            return imported.Select(id => Describe(publicRings.GetPublicKeyRing(id))).ToArray();
        }

        /// <summary>The public and secret key rings of a key file, read as ReadKeyRings reads.</summary>
        internal static List<PgpObject> ReadKeyFile(string fileName)
        {
            using (Stream input = File.OpenRead(fileName))
            {
                return ReadKeyRings(input);
            }
        }

        /// <summary>
        /// The public and secret key rings in the data, armored or binary, up to where it stops
        /// being OpenPGP; none when it never was.
        /// </summary>
        private static List<PgpObject> ReadKeyRings(Stream input)
        {
            List<PgpObject> rings = new List<PgpObject>();
            try
            {
                Stream decoder = PgpUtilities.GetDecoderStream(input);
                // An armored input may hold several blocks (a key pair): each ends the factory's data.
                for (bool more = true; more; )
                {
                    PgpObjectFactory factory = new PgpObjectFactory(decoder);
                    more = false;
                    for (PgpObject item = factory.NextPgpObject(); item != null; item = factory.NextPgpObject())
                    {
                        more = true;
                        if (item is PgpPublicKeyRing || item is PgpSecretKeyRing)
                        {
                            rings.Add(item);
                        }
                    }
                    more = more && decoder is ArmoredInputStream && !((ArmoredInputStream)decoder).IsEndOfStream();
                }
            }
            catch (Exception ex) when (ex is IOException || ex is PgpException)
            {
            }
            return rings;
        }
    }
}
