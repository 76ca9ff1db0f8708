// Stand-in for DidiSoft.Pgp: key pair generation in the KeyStore (RSA, DSA with ElGamal, and
// elliptic curves), done with BouncyCastle.
using System;
using System.Linq;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Sec;
using Org.BouncyCastle.Asn1.TeleTrust;
using Org.BouncyCastle.Bcpg;
using Org.BouncyCastle.Bcpg.OpenPgp;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Agreement;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;

namespace DidiSoft.Pgp
{
    public enum KeyAlgorithm
    {
        RSA,
        ELGAMAL,
        EC
    }

    public enum EcCurve
    {
        NistP256,
        NistP384,
        NistP521,
        Brainpool256,
        Brainpool384,
        Brainpool512
    }

    /// <summary>Values are the OpenPGP algorithm numbers.</summary>
    public enum CypherAlgorithm
    {
        TRIPLE_DES = 2,
        CAST5 = 3,
        BLOWFISH = 4,
        SAFER = 6,
        AES_128 = 7,
        AES_192 = 8,
        AES_256 = 9,
        TWOFISH = 10,
        CAMELLIA_128 = 11,
        CAMELLIA_192 = 12,
        CAMELLIA_256 = 13
    }

    public enum HashAlgorithm
    {
        MD5 = 1,
        SHA1 = 2,
        RIPEMD160 = 3,
        MD2 = 5,
        SHA256 = 8,
        SHA384 = 9,
        SHA512 = 10,
        SHA224 = 11
    }

    public enum CompressionAlgorithm
    {
        UNCOMPRESSED = 0,
        ZIP = 1,
        ZLIB = 2,
        BZIP2 = 3
    }

    public partial class KeyStore
    {
        // The 1024-bit MODP group of RFC 2409 and the 2048 and 3072-bit groups of RFC 3526, with its
        // 4096-bit group from BouncyCastle (generator 2): ElGamal keys use these known safe primes,
        // as finding new ones takes long.
        private const string Modp1024 = "FFFFFFFFFFFFFFFFC90FDAA22168C234C4C6628B80DC1CD129024E088A67CC74020BBEA63B139B22514A08798E3404DDEF9519B3CD3A431B302B0A6DF25F14374FE1356D6D51C245E485B576625E7EC6F44C42E9A637ED6B0BFF5CB6F406B7EDEE386BFB5A899FA5AE9F24117C4B1FE649286651ECE65381FFFFFFFFFFFFFFFF";
        private const string Modp2048 = "FFFFFFFFFFFFFFFFC90FDAA22168C234C4C6628B80DC1CD129024E088A67CC74020BBEA63B139B22514A08798E3404DDEF9519B3CD3A431B302B0A6DF25F14374FE1356D6D51C245E485B576625E7EC6F44C42E9A637ED6B0BFF5CB6F406B7EDEE386BFB5A899FA5AE9F24117C4B1FE649286651ECE45B3DC2007CB8A163BF0598DA48361C55D39A69163FA8FD24CF5F83655D23DCA3AD961C62F356208552BB9ED529077096966D670C354E4ABC9804F1746C08CA18217C32905E462E36CE3BE39E772C180E86039B2783A2EC07A28FB5C55DF06F4C52C9DE2BCBF6955817183995497CEA956AE515D2261898FA051015728E5A8AACAA68FFFFFFFFFFFFFFFF";
        private const string Modp3072 = "FFFFFFFFFFFFFFFFC90FDAA22168C234C4C6628B80DC1CD129024E088A67CC74020BBEA63B139B22514A08798E3404DDEF9519B3CD3A431B302B0A6DF25F14374FE1356D6D51C245E485B576625E7EC6F44C42E9A637ED6B0BFF5CB6F406B7EDEE386BFB5A899FA5AE9F24117C4B1FE649286651ECE45B3DC2007CB8A163BF0598DA48361C55D39A69163FA8FD24CF5F83655D23DCA3AD961C62F356208552BB9ED529077096966D670C354E4ABC9804F1746C08CA18217C32905E462E36CE3BE39E772C180E86039B2783A2EC07A28FB5C55DF06F4C52C9DE2BCBF6955817183995497CEA956AE515D2261898FA051015728E5A8AAAC42DAD33170D04507A33A85521ABDF1CBA64ECFB850458DBEF0A8AEA71575D060C7DB3970F85A6E1E4C7ABF5AE8CDB0933D71E8C94E04A25619DCEE3D2261AD2EE6BF12FFA06D98A0864D87602733EC86A64521F2B18177B200CBBE117577A615D6C770988C0BAD946E208E24FA074E5AB3143DB5BFCE0FD108E4B82D120A93AD2CAFFFFFFFFFFFFFFFF";

        private static readonly SecureRandom Random = new SecureRandom();

        private static readonly DerObjectIdentifier[] CurveOids =
        {
            SecObjectIdentifiers.SecP256r1, SecObjectIdentifiers.SecP384r1, SecObjectIdentifiers.SecP521r1,
            TeleTrusTObjectIdentifiers.BrainpoolP256R1, TeleTrusTObjectIdentifiers.BrainpoolP384R1, TeleTrusTObjectIdentifiers.BrainpoolP512R1
        };

        /// <summary>A new RSA or ElGamal key pair of keySize bits, or an ECDH key pair on the curve.</summary>
        private static PgpKeyPair NewKeyPair(KeyAlgorithm algorithm, int keySize, EcCurve curve, DateTime now)
        {
            if (algorithm == KeyAlgorithm.RSA)
            {
                RsaKeyPairGenerator rsa = new RsaKeyPairGenerator();
                rsa.Init(new RsaKeyGenerationParameters(BigInteger.ValueOf(0x10001), Random, keySize, 80));
                return new PgpKeyPair(PublicKeyAlgorithmTag.RsaGeneral, rsa.GenerateKeyPair(), now);
            }
            if (algorithm == KeyAlgorithm.ELGAMAL)
            {
                BigInteger prime = keySize > 3072 ? DHStandardGroups.rfc3526_4096.P : new BigInteger(keySize <= 1024 ? Modp1024 : keySize <= 2048 ? Modp2048 : Modp3072, 16);
                ElGamalKeyPairGenerator elGamal = new ElGamalKeyPairGenerator();
                elGamal.Init(new ElGamalKeyGenerationParameters(Random, new ElGamalParameters(prime, BigInteger.Two)));
                return new PgpKeyPair(PublicKeyAlgorithmTag.ElGamalEncrypt, elGamal.GenerateKeyPair(), now);
            }
            ECKeyPairGenerator ecdh = new ECKeyPairGenerator("ECDH");
            ecdh.Init(new ECKeyGenerationParameters(CurveOids[(int)curve], Random));
            return new PgpKeyPair(PublicKeyAlgorithmTag.ECDH, ecdh.GenerateKeyPair(), now);
        }

        /// <summary>
        /// Makes an RSA key pair (RSA sub key for encryption) or a DSA key with an ElGamal sub key
        /// of keySize bits, with the given preferences; expirationInDays 0 means it never expires.
        /// </summary>
        public KeyPairInformation GenerateKeyPair(int keySize, string userId, KeyAlgorithm keyAlgorithm, string password,
            CompressionAlgorithm[] compressionTypes, HashAlgorithm[] hashingAlgorithmTypes, CypherAlgorithm[] cypherTypes, long expirationInDays)
        {
            DateTime now = DateTime.UtcNow;
            PgpKeyPair master;
            if (keyAlgorithm == KeyAlgorithm.RSA)
            {
                master = NewKeyPair(KeyAlgorithm.RSA, keySize, 0, now);
            }
            else if (keyAlgorithm == KeyAlgorithm.ELGAMAL)
            {
                DsaParametersGenerator dsaParameters = new DsaParametersGenerator();
                dsaParameters.Init(1024, 80, Random);
                DsaKeyPairGenerator dsa = new DsaKeyPairGenerator();
                dsa.Init(new DsaKeyGenerationParameters(Random, dsaParameters.GenerateParameters()));
                master = new PgpKeyPair(PublicKeyAlgorithmTag.Dsa, dsa.GenerateKeyPair(), now);
            }
            else
            {
                throw new PGPException("Elliptic curve keys are made with GenerateEccKeyPair.");
            }
            PgpKeyPair sub = NewKeyPair(keyAlgorithm, keySize, 0, now);
            return AddKeyPair(master, sub, userId, password, compressionTypes, hashingAlgorithmTypes, cypherTypes, expirationInDays);
        }

        /// <summary>An ECDSA key with an ECDH sub key on the curve.</summary>
        public KeyPairInformation GenerateEccKeyPair(EcCurve curve, string userId, string password,
            CompressionAlgorithm[] compressionTypes, HashAlgorithm[] hashingAlgorithmTypes, CypherAlgorithm[] cypherTypes, long expirationInDays)
        {
            DateTime now = DateTime.UtcNow;
            ECKeyPairGenerator ecdsa = new ECKeyPairGenerator("ECDSA");
            ecdsa.Init(new ECKeyGenerationParameters(CurveOids[(int)curve], Random));
            PgpKeyPair master = new PgpKeyPair(PublicKeyAlgorithmTag.ECDsa, ecdsa.GenerateKeyPair(), now);
            PgpKeyPair sub = NewKeyPair(KeyAlgorithm.EC, 0, curve, now);
            return AddKeyPair(master, sub, userId, password, compressionTypes, hashingAlgorithmTypes, cypherTypes, expirationInDays);
        }

        private KeyPairInformation AddKeyPair(PgpKeyPair master, PgpKeyPair sub, string userId, string password,
            CompressionAlgorithm[] compressionTypes, HashAlgorithm[] hashingAlgorithmTypes, CypherAlgorithm[] cypherTypes, long expirationInDays)
        {
            PgpSignatureSubpacketGenerator masterPackets = new PgpSignatureSubpacketGenerator();
            masterPackets.SetKeyFlags(false, PgpKeyFlags.CanCertify | PgpKeyFlags.CanSign);
            masterPackets.SetPreferredSymmetricAlgorithms(false, cypherTypes.Select(c => (int)c).ToArray());
            masterPackets.SetPreferredHashAlgorithms(false, hashingAlgorithmTypes.Select(h => (int)h).ToArray());
            masterPackets.SetPreferredCompressionAlgorithms(false, compressionTypes.Select(c => (int)c).ToArray());
            PgpSignatureSubpacketGenerator subPackets = new PgpSignatureSubpacketGenerator();
            subPackets.SetKeyFlags(false, PgpKeyFlags.CanEncryptCommunications | PgpKeyFlags.CanEncryptStorage);
            if (expirationInDays > 0)
            {
                masterPackets.SetKeyExpirationTime(false, expirationInDays * 24 * 60 * 60);
                subPackets.SetKeyExpirationTime(false, expirationInDays * 24 * 60 * 60);
            }
            PgpKeyRingGenerator generator = new PgpKeyRingGenerator(PgpSignature.PositiveCertification, master, userId,
                SymmetricKeyAlgorithmTag.Aes256, HashAlgorithmTag.Sha256, (password ?? string.Empty).ToCharArray(), true, masterPackets.Generate(), null, Random);
            generator.AddSubKey(sub, subPackets.Generate(), null, HashAlgorithmTag.Sha256);
            PgpPublicKeyRing publicRing = generator.GeneratePublicKeyRing();
            publicRings = PgpPublicKeyRingBundle.AddPublicKeyRing(publicRings, publicRing);
            secretRings = PgpSecretKeyRingBundle.AddSecretKeyRing(secretRings, generator.GenerateSecretKeyRing());
            Save();
            return Describe(publicRing);
        }
    }
}
