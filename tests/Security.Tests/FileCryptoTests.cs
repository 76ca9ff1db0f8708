using System;
using System.IO;
using System.Windows.Forms;
using DidiSoft.Pgp;
using quaravio;
using Xunit;

namespace Security.Tests
{
    public class FileCryptoTests
    {
        /// <summary>
        /// Each test gets a new folder under the configuration home with a unique name, so tests
        /// never share files.
        /// </summary>
        private static string NewFolder()
        {
            string folder = Path.Combine(Ui.ConfigHome, "files-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Random is seeded with the length, so a given length always yields the same bytes. The
        /// returned copy is what decrypted output is compared against.
        /// </summary>
        private static byte[] WriteRandom(string path, int length)
        {
            byte[] data = new byte[length];
            new Random(length).NextBytes(data);
            File.WriteAllBytes(path, data);
            return data;
        }

        [Fact]
        public void AFileIsEncryptedSecurelyDeletedAndDecryptedBackWithItsKeyPassword()
        {
            Ui.Run(() =>
            {
                using (var form = TextCryptoTests.SignedIn())
                using (var boxes = new MessageBoxes())
                {
                    string folder = NewFolder();
                    string input = Path.Combine(folder, "data.bin"), encrypted = Path.Combine(folder, "data.pgp"), output = Path.Combine(folder, "data.out");
                    byte[] data = WriteRandom(input, 100000);
                    TextCryptoTests.SelectKey(form, "btnFileTask", "btnSubMaster1", KeyStoreTests.AddKey(form, "File Key <file@example.com>"));
                    // Each queued path answers the next file dialog. That is why the input is
                    // queued before the browse button and the target before the save button.
                    boxes.Files.Enqueue(input);
                    form.Press("btnBroDataFile");
                    boxes.Files.Enqueue(encrypted);
                    form.Press("btnEncFile");
                    // With secure deletion on, the plaintext input must be gone after encrypting.
                    form.Get<CheckBox>("CBASecDel").Checked = true;
                    form.Press("btnEncrypt4");
                    Assert.Equal("The file was encrypted successfully.\n\nThe original file was securely deleted.", boxes.Last);
                    Assert.False(File.Exists(input));

                    TextCryptoTests.Show(form, "btnFileTask", "btnSubMaster2");
                    boxes.Files.Enqueue(encrypted);
                    form.Press("broswerFileToDecrypt");
                    boxes.Files.Enqueue(output);
                    form.Press("broswerUnencryptedFile");
                    // A wrong password must refuse decryption and must leave no output file
                    // behind.
                    form.Get<TextBox>("txtDecryptPriKey").Text = "not the password";
                    form.Press("btnDecrypt");
                    Assert.Equal("Sorry, but you entered the wrong password. Please try again.", boxes.Last);
                    Assert.False(File.Exists(output));
                    form.Get<TextBox>("txtDecryptPriKey").Text = "key-password";
                    form.Press("btnDecrypt");
                    Assert.Equal("The file was decrypted successfully.", boxes.Last);
                    // The decrypted bytes must equal the 100000 original random bytes exactly.
                    Assert.Equal(data, File.ReadAllBytes(output));
                }
            });
        }

        [Fact]
        public void AFolderIsPackedIntoOneArmoredFileAndUnpackedBack()
        {
            Ui.Run(() =>
            {
                using (var form = TextCryptoTests.SignedIn())
                using (var boxes = new MessageBoxes())
                {
                    string folder = NewFolder();
                    string source = Path.Combine(folder, "docs"), encrypted = Path.Combine(folder, "docs.pgp"), target = Path.Combine(folder, "back");
                    Directory.CreateDirectory(Path.Combine(source, "sub"));
                    // The empty subfolder checks that folders without files survive the round
                    // trip.
                    Directory.CreateDirectory(Path.Combine(source, "empty"));
                    Directory.CreateDirectory(target);
                    byte[] first = WriteRandom(Path.Combine(source, "first.bin"), 3000);
                    byte[] second = WriteRandom(Path.Combine(source, "sub", "second.bin"), 4000);
                    KeyPairInformation key = KeyStoreTests.AddKey(form, "Folder Key <folder@example.com>");
                    TextCryptoTests.SelectKey(form, "btnFolderTask", "btnSubMaster1", key);
                    boxes.Files.Enqueue(source);
                    form.Press("btnBrowseDir");
                    boxes.Files.Enqueue(encrypted);
                    form.Press("btnBrowseDirSaveTo");
                    // Turning armor on changes the chosen save path from docs.pgp to docs.asc.
                    // Every later step uses the .asc file.
                    form.Get<CheckBox>("cbDirArmor").Checked = true;
                    Assert.Equal(Path.Combine(folder, "docs.asc"), form.Get<TextBox>("txtBrowseDirSaveTo").Text);
                    form.Get<CheckBox>("cbSecurleyDelDir").Checked = true;
                    form.Press("btnEncryptDir");
                    Assert.Equal("The directory was encrypted successfully.\n\nThe directory was securely deleted.", boxes.Last);
                    Assert.False(Directory.Exists(source));
                    // Armored output is text that opens with the PGP message header.
                    Assert.StartsWith("-----BEGIN PGP MESSAGE-----", File.ReadAllText(Path.Combine(folder, "docs.asc")));

                    TextCryptoTests.SelectKey(form, "btnFolderTask", "btnSubMaster2", key);
                    form.Get<TextBox>("txtDecryptDirPrivKeyPW").Text = "key-password";
                    boxes.Files.Enqueue(Path.Combine(folder, "docs.asc"));
                    form.Press("btnLoad");
                    boxes.Files.Enqueue(target);
                    form.Press("btnDecryptSave");
                    // The packed .asc file must also be securely deleted after unpacking.
                    form.Get<CheckBox>("cbSecDelPGPFile").Checked = true;
                    form.Press("btnDecryptDir");
                    // Only 2 files are counted. The empty folder adds none.
                    Assert.StartsWith("2 file(s) were decrypted to:\n" + target, boxes.Last);
                    // Contents come back inside a folder named after the source, docs, under the
                    // target.
                    Assert.Equal(first, File.ReadAllBytes(Path.Combine(target, "docs", "first.bin")));
                    Assert.Equal(second, File.ReadAllBytes(Path.Combine(target, "docs", "sub", "second.bin")));
                    Assert.True(Directory.Exists(Path.Combine(target, "docs", "empty")));
                    Assert.False(File.Exists(Path.Combine(folder, "docs.asc")));
                }
            });
        }

        [Fact]
        public void ASignedAndEncryptedFileIsVerifiedAndASignerTheStoreLacksIsReported()
        {
            Ui.Run(() =>
            {
                using (var form = TextCryptoTests.SignedIn())
                using (var boxes = new MessageBoxes(DialogResult.Yes, DialogResult.No))
                {
                    string folder = NewFolder();
                    string input = Path.Combine(folder, "report.bin"), encrypted = Path.Combine(folder, "report.pgp"), output = Path.Combine(folder, "report.out");
                    byte[] data = WriteRandom(input, 50000);
                    KeyPairInformation signer = KeyStoreTests.AddKey(form, "File Signer <fsigner@example.com>");
                    // The signer's key is picked first and the reader's second, on the same
                    // sign-and-encrypt panel.
                    TextCryptoTests.SelectKey(form, "btnFileTask", "btnSubMaster3", signer);
                    TextCryptoTests.SelectKey(form, "btnFileTask", "btnSubMaster3", KeyStoreTests.AddKey(form, "File Reader <freader@example.com>"));
                    boxes.Files.Enqueue(input);
                    form.Press("btnSEFLoad");
                    boxes.Files.Enqueue(encrypted);
                    form.Press("btnSEFSave");
                    // Both test keys use this password.
                    form.Get<TextBox>("txtSEFPW").Text = "key-password";
                    form.Get<CheckBox>("cbIntegrityCheck").Checked = true;
                    form.Press("btnSignEncrypt");
                    Assert.Equal("The file was signed and encrypted successfully.", boxes.Last);

                    TextCryptoTests.Show(form, "btnFileTask", "btnSubMaster4");
                    boxes.Files.Enqueue(encrypted);
                    form.Press("btnDVFLoadEncryptedFile");
                    boxes.Files.Enqueue(output);
                    form.Press("btnDVFSaveFile");
                    form.Get<TextBox>("txtDVFPrivateKeyPW").Text = "key-password";
                    form.Press("btnDVF");
                    Assert.Equal("The file was decrypted. The signature is valid.\n\nSigner: File Signer <fsigner@example.com>", boxes.Last);
                    Assert.Equal(data, File.ReadAllBytes(output));

                    // Without the signer's key pair, decryption with the reader's key still works,
                    // but the signature can no longer be matched. The result is
                    // PublicKeyNotMatching.
                    form.Store().DeleteKeyPair(signer.KeyIdHex);
                    form.Press("btnDVF");
                    Assert.StartsWith("The file was decrypted. The signer's Public Key is not in the Key Store.", boxes.Last);
                    Assert.Equal(SignatureCheckResult.PublicKeyNotMatching, form.Get<SignatureCheckResult>("VerifySignatureCheck"));
                }
            });
        }
    }
}
