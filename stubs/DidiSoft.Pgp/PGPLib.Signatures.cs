// Stand-in for DidiSoft.Pgp's detached signatures: signing a file or a string with a key from a
// KeyStore or from a private key file, and verifying against a KeyStore or a public key file, done
// with BouncyCastle.
using System;
using System.IO;
using System.Linq;
using System.Text;
using DidiSoft.Pgp.Exceptions;
using Org.BouncyCastle.Bcpg;
using Org.BouncyCastle.Bcpg.OpenPgp;

namespace DidiSoft.Pgp
{
    public partial class PGPLib
    {
        /// <summary>Writes a detached signature of the file, made with the key of the store.</summary>
        public void DetachedSignFile(string dataFile, KeyStore keyStore, string keyUserId, string privateKeyPassword, string outputSignatureFile, bool asciiArmor)
        {
            PgpSecretKey secretKey;
            PgpPrivateKey privateKey = SigningKey(keyStore, keyUserId, privateKeyPassword, out secretKey);
            using (Stream data = File.OpenRead(dataFile))
            {
                File.WriteAllBytes(outputSignatureFile, SignDetached(secretKey, privateKey, PgpSignature.BinaryDocument, data, asciiArmor));
            }
        }

        /// <summary>
        /// Writes a detached signature of the file, made with the first signing key of the private
        /// key file. NonPGPDataException when the file holds no private key.
        /// </summary>
        public void DetachedSignFile(string dataFile, string privateKeyFile, string privateKeyPassword, string outputSignatureFile, bool asciiArmor)
        {
            PgpSecretKey secretKey = KeyStore.ReadKeyFile(privateKeyFile).OfType<PgpSecretKeyRing>()
                .Select(ring => ring.GetSecretKey()).FirstOrDefault(key => key.IsSigningKey);
            if (secretKey == null)
            {
                throw new NonPGPDataException("The file holds no OpenPGP private key.");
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
            using (Stream data = File.OpenRead(dataFile))
            {
                File.WriteAllBytes(outputSignatureFile, SignDetached(secretKey, privateKey, PgpSignature.BinaryDocument, data, asciiArmor));
            }
        }

        /// <summary>An armored detached signature of the text, signed as canonical text (line ends do not matter).</summary>
        public string DetachedSignString(string message, KeyStore keyStore, string keyUserId, string privateKeyPassword)
        {
            PgpSecretKey secretKey;
            PgpPrivateKey privateKey = SigningKey(keyStore, keyUserId, privateKeyPassword, out secretKey);
            byte[] signature = SignDetached(secretKey, privateKey, PgpSignature.CanonicalTextDocument, new MemoryStream(Encoding.UTF8.GetBytes(message)), true);
            return Encoding.ASCII.GetString(signature);
        }

        public SignatureCheckResult DetachedVerifyFile(string dataFile, string signatureFile, KeyStore keyStore)
        {
            using (Stream data = File.OpenRead(dataFile))
            using (Stream signature = File.OpenRead(signatureFile))
            {
                return VerifyDetached(data, signature, keyId => SignerKey(keyStore, keyId));
            }
        }

        /// <summary>Verifies against the keys of a public key file; NonPGPDataException when it holds none.</summary>
        public SignatureCheckResult DetachedVerifyFile(string dataFile, string signatureFile, string publicKeyFile)
        {
            PgpPublicKeyRingBundle publicKeys = PublicKeys(publicKeyFile);
            using (Stream data = File.OpenRead(dataFile))
            using (Stream signature = File.OpenRead(signatureFile))
            {
                return VerifyDetached(data, signature, publicKeys.GetPublicKey);
            }
        }

        public SignatureCheckResult DetachedVerifyString(string message, string signature, KeyStore keyStore)
        {
            return VerifyDetached(new MemoryStream(Encoding.UTF8.GetBytes(message)), new MemoryStream(Encoding.UTF8.GetBytes(signature)), keyId => SignerKey(keyStore, keyId));
        }

        private byte[] SignDetached(PgpSecretKey secretKey, PgpPrivateKey privateKey, int signatureType, Stream data, bool asciiArmor)
        {
            PgpSignatureGenerator generator = new PgpSignatureGenerator(secretKey.PublicKey.Algorithm, HashAlgorithmTag.Sha256);
            generator.InitSign(signatureType, privateKey);
            byte[] buffer = new byte[1 << 16];
            for (int count = data.Read(buffer, 0, buffer.Length); count > 0; count = data.Read(buffer, 0, buffer.Length))
            {
                generator.Update(buffer, 0, count);
            }
            using (MemoryStream output = new MemoryStream())
            {
                Stream target = asciiArmor ? Armor(output) : (Stream)output;
                generator.Generate().Encode(target);
                target.Dispose();
                return output.ToArray();
            }
        }

        /// <summary>
        /// Checks the first signature of the signature data against the data, with the key that
        /// findKey gives for the signature's key ID (null: no such key). NonPGPDataException when
        /// the signature data is not OpenPGP.
        /// </summary>
        private static SignatureCheckResult VerifyDetached(Stream data, Stream signatureData, Func<long, PgpPublicKey> findKey)
        {
            PgpSignatureList signatures = null;
            try
            {
                PgpObjectFactory factory = new PgpObjectFactory(PgpUtilities.GetDecoderStream(signatureData));
                PgpObject item;
                while (signatures == null && (item = factory.NextPgpObject()) != null)
                {
                    signatures = item as PgpSignatureList;
                }
            }
            catch (Exception ex) when (ex is IOException || ex is PgpException)
            {
                throw new NonPGPDataException("The signature is not an OpenPGP signature.");
            }
            if (signatures == null || signatures.IsEmpty)
            {
                return SignatureCheckResult.NoSignatureFound;
            }
            PgpSignature signature = signatures[0];
            PgpPublicKey key = findKey(signature.KeyId);
            if (key == null)
            {
                return SignatureCheckResult.PublicKeyNotMatching;
            }
            signature.InitVerify(key);
            byte[] buffer = new byte[1 << 16];
            for (int count = data.Read(buffer, 0, buffer.Length); count > 0; count = data.Read(buffer, 0, buffer.Length))
            {
                signature.Update(buffer, 0, count);
            }
            return signature.Verify() ? SignatureCheckResult.SignatureVerified : SignatureCheckResult.SignatureBroken;
        }

        /// <summary>The public keys of an OpenPGP key file; NonPGPDataException when it holds none.</summary>
        internal static PgpPublicKeyRingBundle PublicKeys(string publicKeyFile)
        {
            PgpPublicKeyRingBundle bundle = new PgpPublicKeyRingBundle(KeyStore.ReadKeyFile(publicKeyFile).OfType<PgpPublicKeyRing>());
            if (bundle.Count == 0)
            {
                throw new NonPGPDataException("The file holds no OpenPGP public key.");
            }
            return bundle;
        }
    }
}
