// Stand-in for DidiSoft.Pgp: revocation of a key with a reason code, done with BouncyCastle on the
// key's files and, where the store holds the key, in the KeyStore.
using System;
using System.IO;
using System.Linq;
using DidiSoft.Pgp.Exceptions;
using Org.BouncyCastle.Bcpg;
using Org.BouncyCastle.Bcpg.OpenPgp;
using Org.BouncyCastle.Security;

namespace DidiSoft.Pgp
{
    /// <summary>Values are the OpenPGP reason-for-revocation codes.</summary>
    public enum RevocationCode
    {
        NoReason = 0,
        KeySuperseded = 1,
        KeyCompromised = 2,
        KeyRetired = 3,
        UserNoLongerValid = 32
    }

    public partial class KeyStore
    {
        /// <summary>
        /// Revokes the key of the public key file with its private key file and password, writes
        /// the revoked public key back to its file (with the private key it held), and revokes the
        /// key in this store too when the store holds it. WrongPasswordException when the password
        /// does not open the private key, NonPGPDataException when a file holds no key of its kind.
        /// </summary>
        public void RevokeKey(string publicKeyFile, string privateKeyFile, string privateKeyPassword, RevocationCode reason)
        {
            PgpPublicKeyRing publicRing = ReadRevocationRing<PgpPublicKeyRing>(publicKeyFile);
            PgpPublicKey master = publicRing.GetPublicKey();
            PgpSecretKey secretKey = ReadRevocationRing<PgpSecretKeyRing>(privateKeyFile).GetSecretKey(master.KeyId);
            if (secretKey == null)
            {
                throw new PGPException("The private key does not belong to the public key.");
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
            PgpSignatureSubpacketGenerator subpackets = new PgpSignatureSubpacketGenerator();
            subpackets.SetSignatureCreationTime(false, DateTime.UtcNow);
            subpackets.SetRevocationReason(false, (RevocationReasonTag)reason, string.Empty);
            PgpSignatureGenerator generator = new PgpSignatureGenerator(master.Algorithm, HashAlgorithmTag.Sha256);
            generator.InitSign(PgpSignature.KeyRevocation, privateKey, new SecureRandom());
            generator.SetHashedSubpackets(subpackets.Generate());
            PgpSignature revocation = generator.GenerateCertification(master);
            publicRing = PgpPublicKeyRing.InsertPublicKey(publicRing, PgpPublicKey.AddCertification(master, revocation));
            PgpSecretKeyRing secretRing = ReadKeyFile(publicKeyFile).OfType<PgpSecretKeyRing>().FirstOrDefault();
            File.WriteAllText(publicKeyFile, Armor(publicRing.GetEncoded()) + (secretRing == null ? string.Empty : Armor(secretRing.GetEncoded())));
            PgpPublicKeyRing stored = publicRings.GetPublicKeyRing(master.KeyId);
            if (stored != null)
            {
                PutKeyRings(PgpPublicKeyRing.InsertPublicKey(stored, PgpPublicKey.AddCertification(stored.GetPublicKey(), revocation)), null);
            }
        }

        /// <summary>The first key ring of the type in the file, armored or binary.</summary>
        private static T ReadRevocationRing<T>(string fileName) where T : PgpObject
        {
            T ring = ReadKeyFile(fileName).OfType<T>().FirstOrDefault();
            if (ring == null)
            {
                throw new NonPGPDataException("The file " + fileName + " holds no OpenPGP " + (typeof(T) == typeof(PgpSecretKeyRing) ? "private" : "public") + " key.");
            }
            return ring;
        }
    }
}
