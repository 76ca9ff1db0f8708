// Stand-in for DidiSoft.Pgp's KeyPairInformation: what the key store tells about one key, read
// from its BouncyCastle key rings.
using System;
using System.Linq;
using Org.BouncyCastle.Bcpg;
using Org.BouncyCastle.Bcpg.OpenPgp;
using Org.BouncyCastle.Utilities.Encoders;

namespace DidiSoft.Pgp
{
    public class KeyPairInformation
    {
        internal KeyPairInformation(PgpPublicKeyRing publicRing, PgpSecretKeyRing secretRing)
        {
            PublicKeyRing = publicRing;
            SecretKeyRing = secretRing;
            PgpPublicKey key = publicRing.GetPublicKey();
            KeyId = key.KeyId;
            UserId = key.GetUserIds().Cast<object>().OfType<string>().FirstOrDefault() ?? string.Empty;
            SubKeys = publicRing.GetPublicKeys().Cast<PgpPublicKey>().Where(k => !k.IsMasterKey).Select(k => new SubKey(k)).ToArray();
        }

        internal PgpPublicKeyRing PublicKeyRing { get; }
        internal PgpSecretKeyRing SecretKeyRing { get; }

        public long KeyId { get; }
        public string UserId { get; }
        public string KeyIdHex => KeyIdLongHex.Substring(8);
        public string KeyIdLongHex => KeyId.ToString("X16");
        public string Fingerprint => Hex.ToHexString(PublicKeyRing.GetPublicKey().GetFingerprint());
        public string Algorithm => AlgorithmName(PublicKeyRing.GetPublicKey().Algorithm);
        public int KeySize => PublicKeyRing.GetPublicKey().BitStrength;
        public bool Revoked => PublicKeyRing.GetPublicKey().IsRevoked();
        public bool HasPrivateKey => SecretKeyRing != null;
        public DateTime CreationTime => PublicKeyRing.GetPublicKey().CreationTime;

        /// <summary>DateTime.MaxValue for a key that never expires.</summary>
        public DateTime ExpirationTime => Expiry(PublicKeyRing.GetPublicKey());

        public bool IsExpired => ExpirationTime < DateTime.UtcNow;

        public SubKey[] SubKeys { get; }

        /// <summary>True when the password opens this key's private key.</summary>
        public bool CheckPassword(string password)
        {
            if (SecretKeyRing == null)
            {
                return false;
            }
            try
            {
                SecretKeyRing.GetSecretKey().ExtractPrivateKey((password ?? string.Empty).ToCharArray());
                return true;
            }
            catch (PgpException)
            {
                return false;
            }
        }

        internal static DateTime Expiry(PgpPublicKey key)
        {
            long seconds = key.GetValidSeconds();
            return seconds == 0 ? DateTime.MaxValue : key.CreationTime.AddSeconds(seconds);
        }

        internal static string AlgorithmName(PublicKeyAlgorithmTag algorithm)
        {
            switch (algorithm)
            {
                case PublicKeyAlgorithmTag.RsaGeneral:
                case PublicKeyAlgorithmTag.RsaEncrypt:
                case PublicKeyAlgorithmTag.RsaSign:
                    return "RSA";
                case PublicKeyAlgorithmTag.Dsa:
                    return "DSA";
                case PublicKeyAlgorithmTag.ElGamalEncrypt:
                case PublicKeyAlgorithmTag.ElGamalGeneral:
                    return "ELGAMAL";
                case PublicKeyAlgorithmTag.ECDsa:
                    return "ECDSA";
                case PublicKeyAlgorithmTag.ECDH:
                    return "ECDH";
                default:
                    return algorithm.ToString().ToUpperInvariant();
            }
        }

        /// <summary>A sub key of the key pair.</summary>
        public class SubKey
        {
            private readonly PgpPublicKey key;

            internal SubKey(PgpPublicKey key)
            {
                this.key = key;
            }

            public long KeyId => key.KeyId;
            public string KeyIdHex => KeyIdLongHex.Substring(8);
            public string KeyIdLongHex => key.KeyId.ToString("X16");
            public string Algorithm => AlgorithmName(key.Algorithm);
            public int KeySize => key.BitStrength;
            public bool Revoked => key.IsRevoked();
            public DateTime CreationTime => key.CreationTime;
            public DateTime ExpirationTime => Expiry(key);
        }
    }
}
