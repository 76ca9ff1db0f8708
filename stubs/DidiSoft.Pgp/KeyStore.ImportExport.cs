// Stand-in for DidiSoft.Pgp: import of keys into the KeyStore and their export, armored or
// binary, done with BouncyCastle.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DidiSoft.Pgp.Exceptions;
using Org.BouncyCastle.Bcpg;
using Org.BouncyCastle.Bcpg.OpenPgp;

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
            List<PgpPublicKeyRing> publics = new List<PgpPublicKeyRing>();
            List<PgpSecretKeyRing> secrets = new List<PgpSecretKeyRing>();
            try
            {
                Stream decoder = PgpUtilities.GetDecoderStream(input);
                // An armored input may hold several blocks (a key pair): each ends the factory's data.
                for (bool more = true; more; )
                {
                    PgpObjectFactory factory = new PgpObjectFactory(decoder);
                    more = false;
                    for (object item = factory.NextPgpObject(); item != null; item = factory.NextPgpObject())
                    {
                        more = true;
                        if (item is PgpPublicKeyRing && publicKeys)
                        {
                            publics.Add((PgpPublicKeyRing)item);
                        }
                        if (item is PgpSecretKeyRing && privateKeys)
                        {
                            secrets.Add((PgpSecretKeyRing)item);
                        }
                    }
                    more = more && decoder is ArmoredInputStream && !((ArmoredInputStream)decoder).IsEndOfStream();
                }
            }
            catch (Exception ex) when (ex is IOException || ex is PgpException)
            {
            }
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
    }
}
