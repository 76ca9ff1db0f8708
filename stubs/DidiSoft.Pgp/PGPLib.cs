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
            return EncryptText(plainString, keyStore, recipientId, null);
        }

        /// <summary>
        /// Decrypts an OpenPGP message with a private key of the store opened by the password.
        /// Throws NonPGPDataException for text that is not an encrypted OpenPGP message and
        /// WrongPasswordException when the password does not open the key.
        /// </summary>
        public string DecryptString(string encryptedString, KeyStore keyStore, string privateKeyPassword)
        {
            string plainString;
            DecryptAndVerifyString(encryptedString, keyStore, privateKeyPassword, out plainString);
            return plainString;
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

        /// <summary>ASCII armor over the output, with the version and comment headers set on this object.</summary>
        internal ArmoredOutputStream Armor(Stream output)
        {
            ArmoredOutputStream armor = new ArmoredOutputStream(output);
            armor.ResetHeaders();
            if (!string.IsNullOrEmpty(AsciiVersionHeader))
            {
                armor.SetHeader(ArmoredOutputStream.HeaderVersion, AsciiVersionHeader);
            }
            foreach (string comment in AsciiCommentHeaders ?? new string[0])
            {
                armor.AddHeader("Comment", comment);
            }
            return armor;
        }
    }
}
