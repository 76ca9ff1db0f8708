// Stand-in for DidiSoft.Pgp's PGPLib, file operations: files encrypted, signed and encrypted,
// decrypted and verified, and files and folders packed into one encrypted zip archive and unpacked
// again, through the message pipeline of PGPLib.Text.cs (BouncyCastle).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Org.BouncyCastle.Bcpg.OpenPgp;

namespace DidiSoft.Pgp
{
    public partial class PGPLib
    {
        public void EncryptFile(string dataFile, KeyStore keyStore, string recipientId, string outputFile, bool armor, bool withIntegrityCheck)
        {
            WriteFile(dataFile, keyStore, recipientId, outputFile, armor, withIntegrityCheck, null);
        }

        /// <summary>Decrypts the file into the output file and gives the name the file had when it was encrypted.</summary>
        public string DecryptFile(string encryptedFile, KeyStore keyStore, string password, string outputFile)
        {
            string fileName;
            ReadFile(encryptedFile, keyStore, password, outputFile, out fileName);
            return fileName;
        }

        public void SignAndEncryptFile(string dataFile, KeyStore keyStore, string signerId, string password, string recipientId, string outputFile, bool armor, bool withIntegrityCheck)
        {
            WriteFile(dataFile, keyStore, recipientId, outputFile, armor, withIntegrityCheck, new Signer(keyStore, signerId, password,
                Pgp2Compatible ? HashAlgorithm.MD5 : HashAlgorithm.SHA256, Pgp2Compatible, PgpSignature.BinaryDocument));
        }

        public SignatureCheckResult DecryptAndVerifyFile(string encryptedFile, KeyStore keyStore, string password, string outputFile)
        {
            string fileName;
            return ReadFile(encryptedFile, keyStore, password, outputFile, out fileName);
        }

        /// <summary>
        /// Packs the files and folders (with everything under them, under the folder's name) into one
        /// zip archive, encrypted to the recipient's key; an integrity packet when IntegrityProtectArchives.
        /// </summary>
        public void EncryptFiles(string[] filesOrFolders, KeyStore keyStore, string recipientId, string outputFile, bool armor)
        {
            using (MemoryStream archive = new MemoryStream())
            {
                using (ZipArchive zip = new ZipArchive(archive, ZipArchiveMode.Create, true))
                {
                    foreach (string path in filesOrFolders.Select(p => p.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)))
                    {
                        string parent = Path.GetDirectoryName(path) ?? string.Empty;
                        IEnumerable<string> entries = Directory.Exists(path) ? new[] { path }.Concat(Directory.GetFileSystemEntries(path, "*", SearchOption.AllDirectories)) : new[] { path };
                        foreach (string item in entries)
                        {
                            string name = item.Substring(parent.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar).Replace('\\', '/');
                            if (Directory.Exists(item))
                            {
                                // A folder is an entry of its own, so that an empty one comes back too.
                                zip.CreateEntry(name + "/");
                                continue;
                            }
                            using (Stream entry = zip.CreateEntry(name).Open())
                            using (Stream data = File.OpenRead(item))
                            {
                                data.CopyTo(entry);
                            }
                        }
                    }
                }
                archive.Position = 0;
                using (Stream output = File.Create(outputFile))
                {
                    WriteMessage(archive, PgpLiteralData.Binary, Path.GetFileNameWithoutExtension(outputFile) + ".zip", DateTime.UtcNow, output, armor, IntegrityProtectArchives,
                        keyStore, recipientId, null);
                }
            }
        }

        /// <summary>
        /// Decrypts the file into the folder: a zip archive is unpacked there, any other file is
        /// written under its own name. Gives the paths written.
        /// </summary>
        public string[] DecryptTo(string encryptedFile, KeyStore keyStore, string password, string outputFolder)
        {
            using (MemoryStream plain = new MemoryStream())
            {
                string fileName;
                using (Stream input = File.OpenRead(encryptedFile))
                {
                    ReadMessage(input, keyStore, password, plain, out fileName);
                }
                plain.Position = 0;
                if (!fileName.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
                {
                    string path = Path.Combine(outputFolder, Path.GetFileName(fileName));
                    File.WriteAllBytes(path, plain.ToArray());
                    return new[] { path };
                }
                List<string> written = new List<string>();
                using (ZipArchive zip = new ZipArchive(plain, ZipArchiveMode.Read))
                {
                    foreach (ZipArchiveEntry entry in zip.Entries)
                    {
                        string path = Path.Combine(outputFolder, entry.FullName.Replace('/', Path.DirectorySeparatorChar));
                        if (entry.Name.Length == 0)
                        {
                            Directory.CreateDirectory(path);
                            continue;
                        }
                        Directory.CreateDirectory(Path.GetDirectoryName(path));
                        using (Stream data = entry.Open())
                        using (Stream output = File.Create(path))
                        {
                            data.CopyTo(output);
                        }
                        written.Add(path);
                    }
                }
                return written.ToArray();
            }
        }

        private void WriteFile(string dataFile, KeyStore keyStore, string recipientId, string outputFile, bool armor, bool withIntegrityCheck, Signer signer)
        {
            using (Stream data = File.OpenRead(dataFile))
            using (Stream output = File.Create(outputFile))
            {
                WriteMessage(data, PgpLiteralData.Binary, Path.GetFileName(dataFile), File.GetLastWriteTimeUtc(dataFile), output, armor, withIntegrityCheck, keyStore, recipientId, signer);
            }
        }

        /// <summary>Decrypts the file into the output file; no output file is left when decryption fails.</summary>
        private SignatureCheckResult ReadFile(string encryptedFile, KeyStore keyStore, string password, string outputFile, out string fileName)
        {
            try
            {
                using (Stream input = File.OpenRead(encryptedFile))
                using (Stream output = File.Create(outputFile))
                {
                    return ReadMessage(input, keyStore, password, output, out fileName);
                }
            }
            catch (PGPException)
            {
                File.Delete(outputFile);
                throw;
            }
        }
    }
}
