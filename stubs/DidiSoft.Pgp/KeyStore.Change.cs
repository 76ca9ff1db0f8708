// Stand-in for DidiSoft.Pgp: changes to keys in the KeyStore (private-key password, User IDs, sub
// keys) and to the store's own password, done with BouncyCastle.
using System;
using System.Linq;
using Org.BouncyCastle.Bcpg;
using Org.BouncyCastle.Bcpg.OpenPgp;
using DidiSoft.Pgp.Exceptions;

namespace DidiSoft.Pgp
{
    public partial class KeyStore
    {
        /// <summary>Saves the store under a new password; it opens with that one from now on.</summary>
        public void ChangePassword(string newPassword)
        {
            password = newPassword;
            Save();
        }

        /// <summary>Protects the key's private keys (master and sub keys) with a new password.</summary>
        public void ChangePrivateKeyPassword(string userIdOrKeyId, string oldPassword, string newPassword)
        {
            PgpPublicKeyRing publicRing = RequireRing(userIdOrKeyId);
            PgpSecretKeyRing secretRing = RequireSecretRing(publicRing);
            MasterPrivateKey(secretRing, oldPassword);
            PutKeyRings(publicRing, PgpSecretKeyRing.CopyWithNewPassword(secretRing, (oldPassword ?? string.Empty).ToCharArray(),
                (newPassword ?? string.Empty).ToCharArray(), SymmetricKeyAlgorithmTag.Aes256, Random));
        }

        /// <summary>Replaces the key's User ID oldUserId with newUserId, certified by its private key.</summary>
        public void ChangeUserId(string userIdOrKeyId, string oldUserId, string newUserId, string password)
        {
            CertifyUserId(userIdOrKeyId, oldUserId, newUserId, password);
        }

        /// <summary>Adds a User ID to the key, certified by its private key.</summary>
        public void AddUserId(string userIdOrKeyId, string newUserId, string password)
        {
            CertifyUserId(userIdOrKeyId, null, newUserId, password);
        }

        /// <summary>
        /// Adds an encryption sub key to the key, protected by the key's password: RSA or ElGamal
        /// of keySize bits, or ECDH on the curve for KeyAlgorithm.EC.
        /// </summary>
        public KeyPairInformation AddSubKey(string userIdOrKeyId, string password, KeyAlgorithm algorithm, int keySize, EcCurve curve)
        {
            PgpPublicKeyRing publicRing = RequireRing(userIdOrKeyId);
            PgpSecretKeyRing secretRing = RequireSecretRing(publicRing);
            PgpKeyPair master = new PgpKeyPair(publicRing.GetPublicKey(), MasterPrivateKey(secretRing, password));
            PgpKeyPair sub = NewKeyPair(algorithm, keySize, curve, DateTime.UtcNow);
            // A ring generator over the existing master key makes the sub key's binding signature
            // and its secret key; only the sub key is taken from the rings it makes.
            PgpSignatureSubpacketGenerator subPackets = new PgpSignatureSubpacketGenerator();
            subPackets.SetKeyFlags(false, PgpKeyFlags.CanEncryptCommunications | PgpKeyFlags.CanEncryptStorage);
            PgpKeyRingGenerator generator = new PgpKeyRingGenerator(PgpSignature.PositiveCertification, master, FirstUserId(publicRing),
                SymmetricKeyAlgorithmTag.Aes256, HashAlgorithmTag.Sha256, (password ?? string.Empty).ToCharArray(), true, null, null, Random);
            generator.AddSubKey(sub, subPackets.Generate(), null, HashAlgorithmTag.Sha256);
            long subKeyId = sub.KeyId;
            publicRing = PgpPublicKeyRing.InsertPublicKey(publicRing, generator.GeneratePublicKeyRing().GetPublicKey(subKeyId));
            secretRing = PgpSecretKeyRing.InsertSecretKey(secretRing, generator.GenerateSecretKeyRing().GetSecretKey(subKeyId));
            PutKeyRings(publicRing, secretRing);
            return Describe(publicRing);
        }

        /// <summary>Removes the sub key (short or long hexadecimal key ID) from the key.</summary>
        public void DeleteSubKey(string userIdOrKeyId, string subKeyId)
        {
            PgpPublicKeyRing publicRing = RequireRing(userIdOrKeyId);
            string id = (subKeyId ?? string.Empty).Trim();
            PgpPublicKey subKey = publicRing.GetPublicKeys().Cast<PgpPublicKey>().FirstOrDefault(k => !k.IsMasterKey
                && (string.Equals(id, k.KeyId.ToString("X16"), StringComparison.OrdinalIgnoreCase) || string.Equals(id, k.KeyId.ToString("X16").Substring(8), StringComparison.OrdinalIgnoreCase)));
            if (subKey == null)
            {
                throw new PGPException("No sub key " + subKeyId + " found in the key " + userIdOrKeyId);
            }
            PgpSecretKeyRing secretRing = secretRings.GetSecretKeyRing(publicRing.GetPublicKey().KeyId);
            PgpSecretKey secretSubKey = secretRing?.GetSecretKey(subKey.KeyId);
            PutKeyRings(PgpPublicKeyRing.RemovePublicKey(publicRing, subKey),
                secretSubKey == null ? null : PgpSecretKeyRing.RemoveSecretKey(secretRing, secretSubKey));
        }

        /// <summary>
        /// Certifies newUserId on the master key, keeping the preferences and flags of the first
        /// User ID's self-signature, and removes oldUserId when given.
        /// </summary>
        private void CertifyUserId(string userIdOrKeyId, string oldUserId, string newUserId, string password)
        {
            PgpPublicKeyRing publicRing = RequireRing(userIdOrKeyId);
            PgpSecretKeyRing secretRing = RequireSecretRing(publicRing);
            PgpPrivateKey privateKey = MasterPrivateKey(secretRing, password);
            PgpPublicKey master = publicRing.GetPublicKey();
            string model = oldUserId ?? FirstUserId(publicRing);
            PgpSignature selfSignature = master.GetSignaturesForId(model)?.Cast<PgpSignature>().FirstOrDefault(s => s.KeyId == master.KeyId);
            if (selfSignature == null)
            {
                throw new PGPException("The key has no User ID " + model);
            }
            PgpSignatureGenerator generator = new PgpSignatureGenerator(master.Algorithm, HashAlgorithmTag.Sha256);
            generator.InitSign(PgpSignature.PositiveCertification, privateKey);
            generator.SetHashedSubpackets(selfSignature.GetHashedSubPackets());
            PgpSignature certification = generator.GenerateCertification(newUserId, master);
            if (oldUserId != null)
            {
                master = PgpPublicKey.RemoveCertification(master, oldUserId);
            }
            publicRing = PgpPublicKeyRing.InsertPublicKey(publicRing, PgpPublicKey.AddCertification(master, newUserId, certification));
            PutKeyRings(publicRing, PgpSecretKeyRing.ReplacePublicKeys(secretRing, publicRing));
        }

        private static string FirstUserId(PgpPublicKeyRing publicRing)
        {
            return publicRing.GetPublicKey().GetUserIds().Cast<object>().OfType<string>().FirstOrDefault() ?? string.Empty;
        }

        private PgpSecretKeyRing RequireSecretRing(PgpPublicKeyRing publicRing)
        {
            PgpSecretKeyRing secretRing = secretRings.GetSecretKeyRing(publicRing.GetPublicKey().KeyId);
            if (secretRing == null)
            {
                throw new PGPException("The key has no private key.");
            }
            return secretRing;
        }

        private static PgpPrivateKey MasterPrivateKey(PgpSecretKeyRing secretRing, string password)
        {
            try
            {
                return secretRing.GetSecretKey().ExtractPrivateKey((password ?? string.Empty).ToCharArray());
            }
            catch (PgpException)
            {
                throw new WrongPasswordException("The password for the private key is not correct.");
            }
        }
    }
}
