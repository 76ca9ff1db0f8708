/*
 * Checks certificate-based file encryption and decryption in Form1 against keys made on the fly.
 * MakeCertificate writes a self-signed RSA certificate and its password-protected PFX, and
 * NewFolder lays down a fixed 3000-byte plain file. Each test encrypts to the certificate and then
 * decrypts with the PFX, using the form's text boxes and buttons. A round trip is judged by
 * comparing the decrypted bytes with Plain. Failures are judged by the text of the last message
 * box; no answers are queued, so MessageBoxes presses each box's first button.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using quaravio;
using Xunit;

namespace Security.Tests
{
    public class X509CryptoTests
    {
        private const string PfxPassword = "pfx-password";
        /// <summary>
        /// Byte i is i * 7 cut to 8 bits, so the content is varied and not all zero; for example, i
        /// = 37 gives 259, stored as 3.
        /// </summary>
        private static readonly byte[] Plain = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();

        /// <summary>A self-signed 1024-bit RSA certificate as name.cer and, with its key, name.pfx.</summary>
        private static string MakeCertificate(string folder, string name)
        {
            var generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
            AsymmetricCipherKeyPair keys = generator.GenerateKeyPair();
            var certificateGenerator = new X509V3CertificateGenerator();
            certificateGenerator.SetSerialNumber(BigInteger.One);
            certificateGenerator.SetIssuerDN(new X509Name("CN=" + name));
            certificateGenerator.SetSubjectDN(new X509Name("CN=" + name));
            // The validity window runs from one day before to one day after the current UTC time,
            // so the certificate is valid throughout the test.
            certificateGenerator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            certificateGenerator.SetNotAfter(DateTime.UtcNow.AddDays(1));
            certificateGenerator.SetPublicKey(keys.Public);
            Org.BouncyCastle.X509.X509Certificate certificate = certificateGenerator.Generate(new Asn1SignatureFactory("SHA256WithRSA", keys.Private));
            // The .cer file holds only the DER-encoded certificate, which is the public half that
            // encryption targets.
            File.WriteAllBytes(Path.Combine(folder, name + ".cer"), certificate.GetEncoded());
            Pkcs12Store store = new Pkcs12StoreBuilder().Build();
            // The private key is stored under the alias name, with the certificate as its
            // one-element chain.
            store.SetKeyEntry(name, new AsymmetricKeyEntry(keys.Private), new[] { new X509CertificateEntry(certificate) });
            using (FileStream pfx = File.Create(Path.Combine(folder, name + ".pfx")))
            {
                // The PFX is protected by PfxPassword, which decryption must then supply in
                // txtX509PriPW.
                store.Save(pfx, PfxPassword.ToCharArray(), new SecureRandom());
            }
            // Returned without an extension, so callers append ".cer" or ".pfx" to pick the half
            // they need.
            return Path.Combine(folder, name);
        }

        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "x509-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Every folder starts with plain.bin holding Plain, the file the tests encrypt.
            File.WriteAllBytes(Path.Combine(folder, "plain.bin"), Plain);
            return folder;
        }

        /// <summary>
        /// Fills the decryption panel's four fields and presses its decrypt button without any file
        /// dialogs, so several attempts with different inputs can follow one another.
        /// </summary>
        private static void Decrypt(Form1 form, string pfx, string password, string input, string output)
        {
            form.Get<TextBox>("txtDecryptCertPrivKey").Text = pfx;
            form.Get<TextBox>("txtX509PriPW").Text = password;
            form.Get<TextBox>("txtDecryptInputForCert").Text = input;
            form.Get<TextBox>("txtDecryptOutputForCert").Text = output;
            form.Press("btnDecryptCertEncrypt");
        }

        [Fact]
        public void AFileEncryptedToACertificateDecryptsBackByteForByteWithItsPfx()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    form.Show();
                    string folder = NewFolder();
                    string recipient = MakeCertificate(folder, "Recipient");
                    string plain = Path.Combine(folder, "plain.bin"), encrypted = Path.Combine(folder, "plain.p7m"), decrypted = Path.Combine(folder, "back.bin");
                    // The three paths answer, in order, the dialogs opened by the next three
                    // presses: certificate, input file, output file.
                    boxes.Files.Enqueue(recipient + ".cer");
                    boxes.Files.Enqueue(plain);
                    boxes.Files.Enqueue(encrypted);
                    form.Press("btnCertPubKey");
                    form.Press("btnInputForCert");
                    form.Press("btnOutputForCert");
                    // With secure delete ticked, the plain file is gone after encryption, as the
                    // assert below shows.
                    form.Get<CheckBox>("cbX509SecureDelete").Checked = true;
                    form.Press("btnCertEncrypt");
                    Assert.Equal("The file was encrypted successfully.\n\n" + encrypted, boxes.Last);
                    // Output defaults to ASCII here, giving a PEM-armoured PKCS#7 file; the next
                    // test turns this option off.
                    Assert.StartsWith("-----BEGIN PKCS7-----", File.ReadAllText(encrypted));
                    Assert.False(File.Exists(plain));

                    // btnDecryptCertPubKey picks the PFX, then the other two presses pick the
                    // encrypted input and the decrypted output, in that order.
                    boxes.Files.Enqueue(recipient + ".pfx");
                    boxes.Files.Enqueue(encrypted);
                    boxes.Files.Enqueue(decrypted);
                    form.Press("btnDecryptCertPubKey");
                    form.Press("btnDecryptInputForCert");
                    form.Press("btnDecryptOutputForCert");
                    form.Get<TextBox>("txtX509PriPW").Text = PfxPassword;
                    // With this ticked, the encrypted file is removed once decryption succeeds.
                    form.Get<CheckBox>("cbSecurelyDeleteDecryptFile").Checked = true;
                    form.Press("btnDecryptCertEncrypt");
                    Assert.Equal("The file was decrypted successfully.\n\n" + decrypted, boxes.Last);
                    Assert.Equal(Plain, File.ReadAllBytes(decrypted));
                    Assert.False(File.Exists(encrypted));
                }
            });
        }

        [Fact]
        public void DecryptionRefusesAWrongPasswordAnotherCertificatesPfxAndAFileThatIsNotEncrypted()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    form.Show();
                    string folder = NewFolder();
                    string recipient = MakeCertificate(folder, "Recipient"), other = MakeCertificate(folder, "Other");
                    string plain = Path.Combine(folder, "plain.bin"), encrypted = Path.Combine(folder, "plain.p7m"), decrypted = Path.Combine(folder, "back.bin");
                    // All paths are typed directly, so no file dialogs are answered in this test.
                    form.Get<TextBox>("txtCertPubKey").Text = recipient + ".cer";
                    form.Get<TextBox>("txtInputForCert").Text = plain;
                    form.Get<TextBox>("txtOutputForCert").Text = encrypted;
                    // With ASCII off the file is written in binary form, and the final decryption
                    // below shows the panel still reads it.
                    form.Get<CheckBox>("cbX509ASCII").Checked = false;
                    form.Press("btnCertEncrypt");
                    // Secure delete is left off, so plain.bin remains and can serve below as an
                    // input that was never encrypted.
                    Assert.True(File.Exists(plain));

                    // Each failure shows its own message: a wrong PFX password, a PFX whose
                    // certificate is not a recipient, and an input that is not CMS.
                    Decrypt(form, recipient + ".pfx", "wrong-password", encrypted, decrypted);
                    Assert.Equal("Sorry, but you entered the wrong password. Please try again.", boxes.Last);
                    Decrypt(form, other + ".pfx", PfxPassword, encrypted, decrypted);
                    Assert.Equal("This file was not encrypted for this certificate.", boxes.Last);
                    Decrypt(form, recipient + ".pfx", PfxPassword, plain, decrypted);
                    Assert.Equal("Sorry, but this file is not a certificate-encrypted (CMS) file.", boxes.Last);
                    // None of the three refused attempts wrote the output file.
                    Assert.False(File.Exists(decrypted));
                    // The same inputs with the right PFX and password still decrypt, so the
                    // earlier failures do not block a correct attempt.
                    Decrypt(form, recipient + ".pfx", PfxPassword, encrypted, decrypted);
                    Assert.Equal(Plain, File.ReadAllBytes(decrypted));
                }
            });
        }

        [Fact]
        public void StoreSearchListsTheTestsOwnCurrentUserStoreAndFindMakesTheSelectedCertificateTheRecipient()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    form.Show();
                    string folder = NewFolder();
                    string recipient = MakeCertificate(folder, "Store Recipient");
                    var certificate = new X509Certificate2(recipient + ".cer");
                    // The certificate goes into the current user's personal store, which Ui's
                    // static constructor has placed under the temporary XDG_CONFIG_HOME.
                    using (var store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
                    {
                        store.Open(OpenFlags.ReadWrite);
                        store.Add(certificate);
                    }
                    // Mono keeps the current user's store under ApplicationData, which the tests point at a temporary folder.
                    Assert.NotEmpty(Directory.GetFiles(Path.Combine(Ui.ConfigHome, ".mono", "certs", "My")));

                    // Index 0 of comboStoreLocation is the location searched here, and its listing
                    // must include the certificate just added.
                    form.Get<ComboBox>("comboStoreLocation").SelectedIndex = 0;
                    form.Press("btnX509KeyStoreSearch");
                    // Each row carries the subject as its text and the thumbprint in the second
                    // column; Single fails if the certificate is missing or listed twice.
                    ListViewItem item = form.Get<ListView>("lvX509KeyStore").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == certificate.Thumbprint);
                    Assert.Equal("CN=Store Recipient", item.Text);
                    item.Selected = true;
                    form.Press("btnPeek");
                    Assert.Contains(certificate.Thumbprint, boxes.Last);
                    // Find puts the selected certificate's thumbprint, not a file path, into the
                    // recipient box.
                    form.Press("btnX509Find");
                    Assert.Equal(certificate.Thumbprint, form.Get<TextBox>("txtCertPubKey").Text);

                    string encrypted = Path.Combine(folder, "plain.p7m"), decrypted = Path.Combine(folder, "back.bin");
                    form.Get<TextBox>("txtInputForCert").Text = Path.Combine(folder, "plain.bin");
                    form.Get<TextBox>("txtOutputForCert").Text = encrypted;
                    // Encryption then resolves the recipient from that thumbprint, and the
                    // matching PFX decrypts the result back to Plain.
                    form.Press("btnCertEncrypt");
                    Decrypt(form, recipient + ".pfx", PfxPassword, encrypted, decrypted);
                    Assert.Equal(Plain, File.ReadAllBytes(decrypted));
                }
            });
        }
    }
}
