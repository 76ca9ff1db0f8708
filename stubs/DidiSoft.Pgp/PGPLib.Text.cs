// Stand-in for DidiSoft.Pgp's PGPLib, text operations: clear-signing and its verification,
// signing and encrypting in one message and its decryption and verification, done with
// BouncyCastle. WriteMessage and ReadMessage are the one pipeline every encrypting and decrypting
// member runs through.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DidiSoft.Pgp.Exceptions;
using Org.BouncyCastle.Bcpg;
using Org.BouncyCastle.Bcpg.OpenPgp;
using Org.BouncyCastle.Security;

namespace DidiSoft.Pgp
{
    public partial class PGPLib
    {
        /// <summary>Written as "Comment:" lines into the armor of the next output.</summary>
        public string[] AsciiCommentHeaders { get; set; }

        /// <summary>
        /// Output PGP 2.x can read: RSA keys only, the IDEA cipher, old-format packets without an
        /// integrity packet, version 3 signatures.
        /// </summary>
        public bool Pgp2Compatible { get; set; }

        /// <summary>
        /// The User ID of the key that made the signature the last verifying member checked, its
        /// key ID in hex when the store lacks that key, null when there was no signature.
        /// </summary>
        public string SignerUserId { get; private set; }

        /// <summary>The message, with its lines dash-escaped, and a signature over it, as one armored text.</summary>
        public string ClearSignString(string message, KeyStore keyStore, string signerId, string password, HashAlgorithm hashAlgorithm)
        {
            Signer signer = new Signer(keyStore, signerId, password, hashAlgorithm, Pgp2Compatible, PgpSignature.CanonicalTextDocument);
            string[] lines = Lines(message);
            byte[] canonical = Canonical(lines);
            signer.Update(canonical, 0, canonical.Length);
            StringBuilder signed = new StringBuilder("-----BEGIN PGP SIGNED MESSAGE-----\nHash: " + hashAlgorithm + "\n\n");
            foreach (string line in lines)
            {
                signed.Append(line.StartsWith("-") ? "- " + line : line).Append('\n');
            }
            using (MemoryStream output = new MemoryStream())
            {
                using (ArmoredOutputStream armor = Armor(output))
                {
                    signer.Generate().Encode(armor);
                }
                return signed + Encoding.ASCII.GetString(output.ToArray());
            }
        }

        /// <summary>
        /// Checks a clear-signed message against the signer's public key in the store and gives its
        /// text; NonPGPDataException when the text is not a clear-signed message.
        /// </summary>
        public SignatureCheckResult VerifyString(string signedString, KeyStore keyStore, out string plainString)
        {
            Match match = Regex.Match((signedString ?? string.Empty).Replace("\r\n", "\n"),
                "-----BEGIN PGP SIGNED MESSAGE-----\n(?:[^\n]+\n)*\n(.*?)\n(-----BEGIN PGP SIGNATURE-----.*)", RegexOptions.Singleline);
            if (!match.Success)
            {
                throw new NonPGPDataException("The data is not a clear-signed OpenPGP message.");
            }
            string[] lines = Lines(Regex.Replace(match.Groups[1].Value, "^- ", "", RegexOptions.Multiline));
            plainString = string.Join("\n", lines);
            SignerUserId = null;
            PgpSignatureList signatures = new PgpObjectFactory(PgpUtilities.GetDecoderStream(new MemoryStream(Encoding.ASCII.GetBytes(match.Groups[2].Value)))).NextPgpObject() as PgpSignatureList;
            if (signatures == null || signatures.Count < 1)
            {
                return SignatureCheckResult.NoSignatureFound;
            }
            PgpPublicKey key = SignerKey(keyStore, signatures[0].KeyId);
            if (key == null)
            {
                return SignatureCheckResult.PublicKeyNotMatching;
            }
            signatures[0].InitVerify(key);
            signatures[0].Update(Canonical(lines));
            return signatures[0].Verify() ? SignatureCheckResult.SignatureVerified : SignatureCheckResult.SignatureBroken;
        }

        /// <summary>Signs the text with the signer's key and encrypts it to the recipient's, armored.</summary>
        public string SignAndEncryptString(string plainString, KeyStore keyStore, string signerId, string password, string recipientId)
        {
            return EncryptText(plainString, keyStore, recipientId, new Signer(keyStore, signerId, password,
                Pgp2Compatible ? HashAlgorithm.MD5 : HashAlgorithm.SHA256, Pgp2Compatible, PgpSignature.BinaryDocument));
        }

        /// <summary>
        /// Decrypts a message with a private key of the store opened by the password and checks its
        /// signature, if it has one, against the signer's public key in the store.
        /// </summary>
        public SignatureCheckResult DecryptAndVerifyString(string encryptedString, KeyStore keyStore, string password, out string plainString)
        {
            using (MemoryStream plain = new MemoryStream())
            {
                string fileName;
                SignatureCheckResult result = ReadMessage(new MemoryStream(Encoding.UTF8.GetBytes(encryptedString ?? string.Empty)), keyStore, password, plain, out fileName);
                plainString = Encoding.UTF8.GetString(plain.ToArray());
                return result;
            }
        }

        private string EncryptText(string plainString, KeyStore keyStore, string recipientId, Signer signer)
        {
            using (MemoryStream output = new MemoryStream())
            {
                WriteMessage(new MemoryStream(Encoding.UTF8.GetBytes(plainString ?? string.Empty)), PgpLiteralData.Text, PgpLiteralData.Console,
                    DateTime.UtcNow, output, true, true, keyStore, recipientId, signer);
                return Encoding.ASCII.GetString(output.ToArray());
            }
        }

        /// <summary>
        /// Writes the data as one compressed OpenPGP message encrypted to the recipient's key, with
        /// a one-pass signature around it when a signer is given.
        /// </summary>
        private void WriteMessage(Stream data, char format, string name, DateTime modified, Stream output, bool armor, bool withIntegrityCheck,
            KeyStore keyStore, string recipientId, Signer signer)
        {
            PgpPublicKey encryptionKey = EncryptionKey(keyStore, recipientId);
            PgpEncryptedDataGenerator generator = Pgp2Compatible && RequireRsa(encryptionKey)
                ? new PgpEncryptedDataGenerator(SymmetricKeyAlgorithmTag.Idea, new SecureRandom(), true)
                : new PgpEncryptedDataGenerator(SymmetricKeyAlgorithmTag.Aes256, withIntegrityCheck, new SecureRandom());
            generator.AddMethod(encryptionKey);
            Stream target = armor ? Armor(output) : output;
            using (Stream encrypted = generator.Open(target, new byte[1 << 16]))
            using (Stream compressed = new PgpCompressedDataGenerator(CompressionAlgorithmTag.Zip).Open(encrypted))
            {
                signer?.OnePass().Encode(compressed);
                using (Stream literal = new PgpLiteralDataGenerator(Pgp2Compatible).Open(compressed, format, name, data.Length, modified))
                {
                    byte[] buffer = new byte[1 << 16];
                    for (int count; (count = data.Read(buffer, 0, buffer.Length)) > 0;)
                    {
                        literal.Write(buffer, 0, count);
                        signer?.Update(buffer, 0, count);
                    }
                }
                signer?.Generate().Encode(compressed);
            }
            if (armor)
            {
                target.Dispose();
            }
        }

        /// <summary>
        /// Decrypts an OpenPGP message into the output with a private key of the store opened by the
        /// password, and checks a one-pass signature in it against the signer's key in the store.
        /// Throws NonPGPDataException for data that is not an encrypted OpenPGP message and
        /// WrongPasswordException when the password does not open the key.
        /// </summary>
        private SignatureCheckResult ReadMessage(Stream input, KeyStore keyStore, string password, Stream output, out string fileName)
        {
            PgpEncryptedDataList encryptedList = null;
            try
            {
                PgpObjectFactory factory = new PgpObjectFactory(PgpUtilities.GetDecoderStream(input));
                // Reading on past the encrypted data would eat into it.
                PgpObject item = factory.NextPgpObject();
                while (item != null && !(item is PgpEncryptedDataList))
                {
                    item = factory.NextPgpObject();
                }
                encryptedList = (PgpEncryptedDataList)item;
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
                    privateKey = secretKey.ExtractPrivateKey((password ?? string.Empty).ToCharArray());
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
                PgpOnePassSignature onePass = (message as PgpOnePassSignatureList)?[0];
                PgpPublicKey signerKey = null;
                SignerUserId = null;
                if (onePass != null && (signerKey = SignerKey(keyStore, onePass.KeyId)) != null)
                {
                    onePass.InitVerify(signerKey);
                }
                // A signature before the data, without a one-pass packet, is not checked.
                while (message is PgpOnePassSignatureList || message is PgpSignatureList)
                {
                    message = plainFactory.NextPgpObject();
                }
                PgpLiteralData literal = message as PgpLiteralData;
                if (literal == null)
                {
                    throw new PGPException("The message holds no data.");
                }
                fileName = literal.FileName;
                Stream data = literal.GetInputStream();
                byte[] buffer = new byte[1 << 16];
                for (int count; (count = data.Read(buffer, 0, buffer.Length)) > 0;)
                {
                    output.Write(buffer, 0, count);
                    if (signerKey != null)
                    {
                        onePass.Update(buffer, 0, count);
                    }
                }
                SignatureCheckResult result = onePass == null ? SignatureCheckResult.NoSignatureFound
                    : signerKey == null ? SignatureCheckResult.PublicKeyNotMatching
                    : plainFactory.NextPgpObject() is PgpSignatureList signatures && onePass.Verify(signatures[0]) ? SignatureCheckResult.SignatureVerified
                    : SignatureCheckResult.SignatureBroken;
                if (encrypted.IsIntegrityProtected() && !encrypted.Verify())
                {
                    throw new PGPException("The message failed its integrity check.");
                }
                return result;
            }
            throw new PGPException("No private key in the key store can decrypt this message.");
        }

        /// <summary>
        /// The store's public key (master or sub key) with this key ID, or null; SignerUserId
        /// becomes its User ID, or the key ID in hex when the store lacks it.
        /// </summary>
        private PgpPublicKey SignerKey(KeyStore keyStore, long keyId)
        {
            KeyPairInformation signer = keyStore.GetKeys().FirstOrDefault(k => k.PublicKeyRing.GetPublicKey(keyId) != null);
            SignerUserId = signer == null ? keyId.ToString("X16") : signer.UserId;
            return signer?.PublicKeyRing.GetPublicKey(keyId);
        }

        /// <summary>True for an RSA key; PGPException for another, as PGP 2.x knows RSA only.</summary>
        private static bool RequireRsa(PgpPublicKey key)
        {
            if (key.Algorithm != PublicKeyAlgorithmTag.RsaGeneral && key.Algorithm != PublicKeyAlgorithmTag.RsaEncrypt && key.Algorithm != PublicKeyAlgorithmTag.RsaSign)
            {
                throw new PGPException("PGP 2.x compatibility needs an RSA key.");
            }
            return true;
        }

        private static string[] Lines(string text)
        {
            return (text ?? string.Empty).Replace("\r\n", "\n").Split('\n');
        }

        /// <summary>The lines as a text signature signs them: trailing blanks dropped, CR LF between.</summary>
        private static byte[] Canonical(string[] lines)
        {
            return Encoding.UTF8.GetBytes(string.Join("\r\n", lines.Select(l => l.TrimEnd(' ', '\t'))));
        }

        /// <summary>A signature being made with the signer's key from the store: version 4, or 3 for PGP 2.x.</summary>
        private sealed class Signer
        {
            private readonly PgpSignatureGenerator v4;
            private readonly PgpV3SignatureGenerator v3;

            internal Signer(KeyStore keyStore, string signerId, string password, HashAlgorithm hash, bool pgp2, int signatureType)
            {
                PgpSecretKey secretKey;
                PgpPrivateKey privateKey = SigningKey(keyStore, signerId, password, out secretKey);
                if (pgp2 && RequireRsa(secretKey.PublicKey))
                {
                    v3 = new PgpV3SignatureGenerator(secretKey.PublicKey.Algorithm, (HashAlgorithmTag)hash);
                    v3.InitSign(signatureType, privateKey);
                }
                else
                {
                    v4 = new PgpSignatureGenerator(secretKey.PublicKey.Algorithm, (HashAlgorithmTag)hash);
                    v4.InitSign(signatureType, privateKey);
                }
            }

            internal void Update(byte[] data, int offset, int count)
            {
                if (v3 != null)
                {
                    v3.Update(data, offset, count);
                }
                else
                {
                    v4.Update(data, offset, count);
                }
            }

            internal PgpOnePassSignature OnePass()
            {
                return v3 != null ? v3.GenerateOnePassVersion(false) : v4.GenerateOnePassVersion(false);
            }

            internal PgpSignature Generate()
            {
                return v3 != null ? v3.Generate() : v4.Generate();
            }
        }
    }
}
