// Stand-in for DidiSoft.Pgp's PGPLib: OpenPGP encryption, decryption, signing and verification
// with the keys of a KeyStore, done with BouncyCastle.
using System;
using System.IO;
using System.Linq;
using System.Text;
using DidiSoft.Pgp.Exceptions;
using Org.BouncyCastle.Bcpg;
using Org.BouncyCastle.Bcpg.OpenPgp;
using Org.BouncyCastle.Security;

namespace DidiSoft.Pgp
{
    public partial class PGPLib
    {
        public bool IntegrityProtectArchives { get; set; }

        public string AsciiVersionHeader { get; set; }

        /// <summary>Encrypts the text to the recipient's key in the store, as an armored message.</summary>
        public string EncryptString(string plainString, KeyStore keyStore, string recipientId)
        {
            PgpPublicKey encryptionKey = EncryptionKey(keyStore, recipientId);
            byte[] data = Encoding.UTF8.GetBytes(plainString);
            using (MemoryStream output = new MemoryStream())
            {
                using (ArmoredOutputStream armor = Armor(output))
                {
                    PgpEncryptedDataGenerator generator = new PgpEncryptedDataGenerator(SymmetricKeyAlgorithmTag.Aes256, true, new SecureRandom());
                    generator.AddMethod(encryptionKey);
                    using (Stream encrypted = generator.Open(armor, new byte[1 << 16]))
                    {
                        PgpCompressedDataGenerator compressor = new PgpCompressedDataGenerator(CompressionAlgorithmTag.Zip);
                        using (Stream compressed = compressor.Open(encrypted))
                        using (Stream literal = new PgpLiteralDataGenerator().Open(compressed, PgpLiteralData.Text, PgpLiteralData.Console, data.Length, DateTime.UtcNow))
                        {
                            literal.Write(data, 0, data.Length);
                        }
                    }
                }
                return Encoding.ASCII.GetString(output.ToArray());
            }
        }

        /// <summary>
        /// Decrypts an OpenPGP message with a private key of the store opened by the password.
        /// Throws NonPGPDataException for text that is not an encrypted OpenPGP message and
        /// WrongPasswordException when the password does not open the key.
        /// </summary>
        public string DecryptString(string encryptedString, KeyStore keyStore, string privateKeyPassword)
        {
            PgpEncryptedDataList encryptedList = null;
            try
            {
                PgpObjectFactory factory = new PgpObjectFactory(PgpUtilities.GetDecoderStream(new MemoryStream(Encoding.UTF8.GetBytes(encryptedString ?? string.Empty))));
                for (PgpObject item = factory.NextPgpObject(); item != null && encryptedList == null; item = factory.NextPgpObject())
                {
                    encryptedList = item as PgpEncryptedDataList;
                }
            }
            catch (Exception ex) when (ex is IOException || ex is PgpException)
            {
            }
            if (encryptedList == null)
            {
                throw new NonPGPDataException("The data is not an encrypted OpenPGP message.");
            }
            foreach (PgpPublicKeyEncryptedData encrypted in encryptedList.GetEncryptedDataObjects().OfType<PgpPublicKeyEncryptedData>())
            {
                PgpSecretKey secretKey = keyStore.FindSecretKey(encrypted.KeyId);
                if (secretKey == null)
                {
                    continue;
                }
                PgpPrivateKey privateKey;
                try
                {
                    privateKey = secretKey.ExtractPrivateKey((privateKeyPassword ?? string.Empty).ToCharArray());
                }
                catch (PgpException)
                {
                    throw new WrongPasswordException("The password for the private key is not correct.");
                }
                PgpObjectFactory plainFactory = new PgpObjectFactory(encrypted.GetDataStream(privateKey));
                PgpObject message = plainFactory.NextPgpObject();
                if (message is PgpCompressedData)
                {
                    plainFactory = new PgpObjectFactory(((PgpCompressedData)message).GetDataStream());
                    message = plainFactory.NextPgpObject();
                }
                while (message is PgpOnePassSignatureList || message is PgpSignatureList)
                {
                    message = plainFactory.NextPgpObject();
                }
                PgpLiteralData literal = message as PgpLiteralData;
                if (literal == null)
                {
                    throw new PGPException("The message holds no data.");
                }
                using (MemoryStream plain = new MemoryStream())
                {
                    literal.GetInputStream().CopyTo(plain);
                    if (encrypted.IsIntegrityProtected() && !encrypted.Verify())
                    {
                        throw new PGPException("The message failed its integrity check.");
                    }
                    return Encoding.UTF8.GetString(plain.ToArray());
                }
            }
            throw new PGPException("No private key in the key store can decrypt this message.");
        }

        /// <summary>The recipient's key for encryption that is not revoked, a sub key before the master key.</summary>
        internal static PgpPublicKey EncryptionKey(KeyStore keyStore, string recipientId)
        {
            KeyPairInformation recipient = keyStore.GetKey(recipientId);
            if (recipient == null)
            {
                throw new PGPException("No key found for " + recipientId);
            }
            PgpPublicKey encryptionKey = recipient.PublicKeyRing.GetPublicKeys().Cast<PgpPublicKey>()
                .Where(k => k.IsEncryptionKey && !k.IsRevoked()).OrderBy(k => k.IsMasterKey).FirstOrDefault();
            if (encryptionKey == null)
            {
                throw new PGPException("The key " + recipientId + " has no key for encryption.");
            }
            return encryptionKey;
        }

        /// <summary>
        /// The signer's master secret key, opened with the password; WrongPasswordException when
        /// the password does not open it.
        /// </summary>
        internal static PgpPrivateKey SigningKey(KeyStore keyStore, string signerId, string password, out PgpSecretKey secretKey)
        {
            KeyPairInformation signer = keyStore.GetKey(signerId);
            if (signer == null || signer.SecretKeyRing == null)
            {
                throw new PGPException("No private key found for " + signerId);
            }
            secretKey = signer.SecretKeyRing.GetSecretKey();
            try
            {
                return secretKey.ExtractPrivateKey((password ?? string.Empty).ToCharArray());
            }
            catch (PgpException)
            {
                throw new WrongPasswordException("The password for the private key is not correct.");
            }
        }

        /// <summary>ASCII armor over the output, with the version header set on this object.</summary>
        internal ArmoredOutputStream Armor(Stream output)
        {
            ArmoredOutputStream armor = new ArmoredOutputStream(output);
            armor.ResetHeaders();
            if (!string.IsNullOrEmpty(AsciiVersionHeader))
            {
                armor.SetHeader(ArmoredOutputStream.HeaderVersion, AsciiVersionHeader);
            }
            return armor;
        }
    }
}
