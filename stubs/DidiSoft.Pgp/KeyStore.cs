// Stand-in for DidiSoft's OpenPGP library (DidiSoft.Pgp): a key store in one file, encrypted with
// its password (OpenPGP password-based encryption, BouncyCastle). It holds the public and secret
// key rings and each key's trust, and saves every change at once.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Org.BouncyCastle.Bcpg;
using Org.BouncyCastle.Bcpg.OpenPgp;
using Org.BouncyCastle.Security;
using DidiSoft.Pgp.Exceptions;

namespace DidiSoft.Pgp
{
    public partial class KeyStore
    {
        private readonly string fileName;
        private string password;
        private PgpPublicKeyRingBundle publicRings = new PgpPublicKeyRingBundle(new List<PgpPublicKeyRing>());
        private PgpSecretKeyRingBundle secretRings = new PgpSecretKeyRingBundle(new List<PgpSecretKeyRing>());
        private readonly Dictionary<long, TrustLevel> trust = new Dictionary<long, TrustLevel>();

        /// <summary>A store in memory only, saved nowhere.</summary>
        public KeyStore()
        {
        }

        private KeyStore(string fileName, string password)
        {
            this.fileName = fileName;
            this.password = password;
        }

        public string AsciiVersionHeader { get; set; }

        /// <summary>Written as "Comment:" lines into the armor of the next export.</summary>
        public string[] AsciiCommentHeaders { get; set; }

        /// <summary>
        /// Opens the store in the file with its password, or creates it there when the file does
        /// not exist. A wrong password throws WrongPasswordException.
        /// </summary>
        public static KeyStore OpenFile(string fileName, string password)
        {
            KeyStore store = new KeyStore(fileName, password);
            if (!File.Exists(fileName))
            {
                store.Save();
                return store;
            }
            byte[] content;
            try
            {
                using (Stream input = File.OpenRead(fileName))
                {
                    PgpObjectFactory factory = new PgpObjectFactory(PgpUtilities.GetDecoderStream(input));
                    PgpPbeEncryptedData data = (PgpPbeEncryptedData)((PgpEncryptedDataList)factory.NextPgpObject())[0];
                    PgpLiteralData literal = (PgpLiteralData)new PgpObjectFactory(data.GetDataStream(password.ToCharArray())).NextPgpObject();
                    using (MemoryStream plain = new MemoryStream())
                    {
                        literal.GetInputStream().CopyTo(plain);
                        content = plain.ToArray();
                    }
                    if (!data.Verify())
                    {
                        throw new WrongPasswordException("The key store password is not correct.");
                    }
                }
            }
            catch (PgpException)
            {
                throw new WrongPasswordException("The key store password is not correct.");
            }
            using (BinaryReader reader = new BinaryReader(new MemoryStream(content)))
            {
                store.publicRings = new PgpPublicKeyRingBundle(reader.ReadBytes(reader.ReadInt32()));
                store.secretRings = new PgpSecretKeyRingBundle(reader.ReadBytes(reader.ReadInt32()));
                for (int count = reader.ReadInt32(); count > 0; count--)
                {
                    store.trust[reader.ReadInt64()] = (TrustLevel)reader.ReadInt32();
                }
            }
            return store;
        }

        public KeyPairInformation[] GetKeys()
        {
            return publicRings.GetKeyRings().Cast<PgpPublicKeyRing>().Select(Describe).ToArray();
        }

        /// <summary>
        /// The key with this User ID, short or long hexadecimal key ID (case does not matter), or
        /// null when the store has none.
        /// </summary>
        public KeyPairInformation GetKey(string userIdOrKeyId)
        {
            PgpPublicKeyRing ring = FindRing(userIdOrKeyId);
            return ring == null ? null : Describe(ring);
        }

        public bool ContainsKey(string userIdOrKeyId)
        {
            return FindRing(userIdOrKeyId) != null;
        }

        public void DeleteKeyPair(string userIdOrKeyId)
        {
            PgpPublicKeyRing ring = FindRing(userIdOrKeyId);
            if (ring == null)
            {
                throw new PGPException("No key found for " + userIdOrKeyId);
            }
            long keyId = ring.GetPublicKey().KeyId;
            publicRings = PgpPublicKeyRingBundle.RemovePublicKeyRing(publicRings, ring);
            PgpSecretKeyRing secret = secretRings.GetSecretKeyRing(keyId);
            if (secret != null)
            {
                secretRings = PgpSecretKeyRingBundle.RemoveSecretKeyRing(secretRings, secret);
            }
            trust.Remove(keyId);
            Save();
        }

        public TrustLevel GetTrust(string userIdOrKeyId)
        {
            TrustLevel level;
            return trust.TryGetValue(RequireRing(userIdOrKeyId).GetPublicKey().KeyId, out level) ? level : TrustLevel.Unknown;
        }

        public void SetTrust(string userIdOrKeyId, TrustLevel level)
        {
            trust[RequireRing(userIdOrKeyId).GetPublicKey().KeyId] = level;
            Save();
        }

        public string ExportPublicKeyAsString(string userIdOrKeyId)
        {
            return Armor(RequireRing(userIdOrKeyId).GetEncoded());
        }

        /// <summary>ASCII armor with the version and comment headers set on the store.</summary>
        private string Armor(byte[] data)
        {
            using (MemoryStream output = new MemoryStream())
            {
                using (ArmoredOutputStream armor = new ArmoredOutputStream(output))
                {
                    armor.ResetHeaders();
                    if (!string.IsNullOrEmpty(AsciiVersionHeader))
                    {
                        armor.SetHeader(ArmoredOutputStream.HeaderVersion, AsciiVersionHeader);
                    }
                    foreach (string comment in AsciiCommentHeaders ?? new string[0])
                    {
                        armor.AddHeader("Comment", comment);
                    }
                    armor.Write(data, 0, data.Length);
                }
                return Encoding.ASCII.GetString(output.ToArray());
            }
        }

        /// <summary>
        /// Puts the key rings into the store, in place of the rings of the same master key, and
        /// saves it; a null secret ring keeps the secret ring the store has.
        /// </summary>
        internal void PutKeyRings(PgpPublicKeyRing publicRing, PgpSecretKeyRing secretRing)
        {
            long keyId = publicRing.GetPublicKey().KeyId;
            PgpPublicKeyRing oldPublic = publicRings.GetPublicKeyRing(keyId);
            if (oldPublic != null)
            {
                publicRings = PgpPublicKeyRingBundle.RemovePublicKeyRing(publicRings, oldPublic);
            }
            publicRings = PgpPublicKeyRingBundle.AddPublicKeyRing(publicRings, publicRing);
            PgpSecretKeyRing oldSecret = secretRings.GetSecretKeyRing(keyId);
            if (secretRing != null && oldSecret != null)
            {
                secretRings = PgpSecretKeyRingBundle.RemoveSecretKeyRing(secretRings, oldSecret);
            }
            if (secretRing != null)
            {
                secretRings = PgpSecretKeyRingBundle.AddSecretKeyRing(secretRings, secretRing);
            }
            Save();
        }

        /// <summary>The secret key (master or sub key) with this key ID, or null.</summary>
        internal PgpSecretKey FindSecretKey(long keyId)
        {
            return secretRings.GetSecretKey(keyId);
        }

        internal PgpPublicKeyRing RequireRing(string userIdOrKeyId)
        {
            PgpPublicKeyRing ring = FindRing(userIdOrKeyId);
            if (ring == null)
            {
                throw new PGPException("No key found for " + userIdOrKeyId);
            }
            return ring;
        }

        internal PgpPublicKeyRing FindRing(string userIdOrKeyId)
        {
            string id = (userIdOrKeyId ?? string.Empty).Trim();
            foreach (PgpPublicKeyRing ring in publicRings.GetKeyRings())
            {
                PgpPublicKey key = ring.GetPublicKey();
                string longHex = key.KeyId.ToString("X16");
                if (id.Length > 0 && (string.Equals(id, longHex, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(id, longHex.Substring(8), StringComparison.OrdinalIgnoreCase)
                    || key.GetUserIds().Cast<object>().Any(u => string.Equals(u as string, id, StringComparison.OrdinalIgnoreCase))))
                {
                    return ring;
                }
            }
            return null;
        }

        private KeyPairInformation Describe(PgpPublicKeyRing ring)
        {
            return new KeyPairInformation(ring, secretRings.GetSecretKeyRing(ring.GetPublicKey().KeyId));
        }

        private void Save()
        {
            if (fileName == null)
            {
                return;
            }
            byte[] content;
            using (MemoryStream plain = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(plain))
            {
                byte[] publicBytes = publicRings.GetEncoded();
                byte[] secretBytes = secretRings.GetEncoded();
                writer.Write(publicBytes.Length);
                writer.Write(publicBytes);
                writer.Write(secretBytes.Length);
                writer.Write(secretBytes);
                writer.Write(trust.Count);
                foreach (KeyValuePair<long, TrustLevel> entry in trust)
                {
                    writer.Write(entry.Key);
                    writer.Write((int)entry.Value);
                }
                writer.Flush();
                content = plain.ToArray();
            }
            PgpEncryptedDataGenerator generator = new PgpEncryptedDataGenerator(SymmetricKeyAlgorithmTag.Aes256, true, new SecureRandom());
            generator.AddMethod(password.ToCharArray(), HashAlgorithmTag.Sha256);
            using (MemoryStream output = new MemoryStream())
            {
                using (Stream encrypted = generator.Open(output, new byte[1 << 16]))
                using (Stream literal = new PgpLiteralDataGenerator().Open(encrypted, PgpLiteralData.Binary, "keystore", content.Length, DateTime.UtcNow))
                {
                    literal.Write(content, 0, content.Length);
                }
                File.WriteAllBytes(fileName, output.ToArray());
            }
        }
    }
}
