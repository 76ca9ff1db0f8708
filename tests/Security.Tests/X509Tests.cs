/*
 * Exercises Form1's certificate generator for each kind it offers: self-signed, certificate
 * authority, intermediate, user certificate signed by a root, and signed CSR. It also covers root
 * CA extraction and install, the store peek and the administrator check. Choose selects the kind
 * and the shared fields, and UseRoot builds a root PFX with the program's X509CertificateGenerator
 * and loads it into the form for the kinds a root signs. Each test then queues the save path in
 * MessageBoxes.Files, presses generate, and reopens the saved file to check subject, issuer, key
 * usages, CA flag and signature. Store checks go through Installed, which first asserts that
 * Mono's stores resolve under the tests' temporary home.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Windows.Forms;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using quaravio;
using Xunit;

namespace Security.Tests
{
    public class X509Tests
    {
        private const string RootPassword = "root-pw";

        private static string NewFolder()
        {
            // Folders are created inside Ui.ConfigHome, so everything a test writes stays in the
            // run's temporary home.
            return Directory.CreateDirectory(Path.Combine(Ui.ConfigHome, "x509-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        /// <summary>Chooses a kind of certificate and fills what every kind asks for; no public copy.</summary>
        private static void Choose(Form1 form, string kind, string commonName)
        {
            form.Get<RadioButton>(kind).Checked = true;
            // Every kind gets validity in years, a 1024-bit RSA key and SHA256WithRSA; clearing
            // the public-copy option means each test queues just one save path.
            form.Get<ComboBox>("comboBoxValidity").SelectedItem = "Years";
            form.Get<ComboBox>("comboBoxRSAKey").SelectedItem = "1024";
            form.Get<ComboBox>("comboBoxRSASigAlg").SelectedItem = "SHA256WithRSA";
            form.Get<TextBox>("textBoxCN").Text = commonName;
            form.Get<CheckBox>("cbSavePublicCert").Checked = false;
        }

        /// <summary>A root CA PFX ("CN=Test Root") for the kinds that a root signs.</summary>
        private static X509Certificate2 UseRoot(Form1 form, string folder)
        {
            // The root is valid from today for one year and its key usage allows only certificate
            // signing.
            var root = new X509CertificateGenerator("")
            {
                ValidFrom = DateTime.Today, ValidTo = DateTime.Today.AddYears(1), Subject = new X509Name("CN=Test Root"),
                KeySize = 1024, SignatureAlgorithm = "SHA256WithRSA", KeyUsageFlags = KeyUsage.KeyCertSign
            };
            string path = Path.Combine(folder, "root.pfx");
            // The returned bytes are a PFX protected by RootPassword; the form reads it back
            // through txtLoadRoot and txtRootPW.
            File.WriteAllBytes(path, root.GenerateCertificate(RootPassword, true));
            form.Get<TextBox>("txtLoadRoot").Text = path;
            form.Get<TextBox>("txtRootPW").Text = RootPassword;
            // The returned copy is the issuer that SignedBy checks the generated certificates
            // against.
            return new X509Certificate2(path, RootPassword);
        }

        /// <summary>Whether the current user's store holds the certificate; the tests' home keeps Mono's stores.</summary>
        private static bool Installed(StoreName name, X509Certificate2 certificate)
        {
            // This is asserted before the store is opened, so a test never reads or counts the
            // user's real stores.
            Assert.StartsWith(Ui.ConfigHome, Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            var store = new X509Store(name, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                // validOnly is false, so the self-signed test certificates match without chain
                // validation; exactly one match is required.
                return store.Certificates.Find(X509FindType.FindByThumbprint, certificate.Thumbprint, false).Count == 1;
            }
            finally
            {
                store.Close();
            }
        }

        private static X509KeyUsageFlags KeyUsages(X509Certificate2 certificate)
        {
            // Single throws unless the certificate carries exactly one key-usage extension.
            return certificate.Extensions.OfType<X509KeyUsageExtension>().Single().KeyUsages;
        }

        private static bool IsCa(X509Certificate2 certificate)
        {
            // Returns false when the extension is absent or marks an end entity.
            return certificate.Extensions.OfType<X509BasicConstraintsExtension>().Any(c => c.CertificateAuthority);
        }

        private static bool SignedBy(X509Certificate2 certificate, X509Certificate2 issuer)
        {
            var parser = new Org.BouncyCastle.X509.X509CertificateParser();
            try
            {
                // BouncyCastle's Verify throws when the signature does not match the issuer's
                // public key; any exception, including a parse failure, counts as not signed.
                parser.ReadCertificate(certificate.RawData).Verify(parser.ReadCertificate(issuer.RawData).GetPublicKey());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        [Fact]
        public void SelfSignedCertificateIsPreviewedAndSavedWithItsKeyAndTheOfferedUsages()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    string folder = NewFolder();
                    // For this kind the PFX password comes from textBoxPaswdCert and the
                    // organisation from textBoxO.
                    Choose(form, "rbSelfSignedCertificate", "Pat Self");
                    form.Get<TextBox>("textBoxO").Text = "Example Org";
                    form.Get<TextBox>("textBoxPaswdCert").Text = "pfx-pw";
                    form.Get<CheckBox>("checkBoxKE").Checked = true;
                    // The CA usages are not offered for this kind: a tick left there does not count.
                    form.Get<CheckBox>("checkBoxCertificateSigning").Checked = true;
                    // Preview shows the certificate's text in a box without writing any file.
                    form.Press("buttonPreviewCertificate");
                    Assert.Contains("CN=Pat Self", boxes.Last);
                    // Answers the save dialog that generate opens.
                    boxes.Files.Enqueue(Path.Combine(folder, "self.pfx"));
                    form.Press("buttonGeneratePFX");
                    Assert.Equal("The Self-Signed certificate was successfully created.", boxes.Last);

                    var saved = new X509Certificate2(Path.Combine(folder, "self.pfx"), "pfx-pw");
                    Assert.Equal("O=Example Org, CN=Pat Self", saved.Subject);
                    // Issuer equals subject, and the certificate verifies with its own key.
                    Assert.Equal(saved.Subject, saved.Issuer);
                    Assert.True(saved.HasPrivateKey);
                    Assert.True(SignedBy(saved, saved));
                    // Not a CA: the usages are DigitalSignature plus the ticked key encipherment,
                    // and the certificate-signing tick from above adds nothing.
                    Assert.False(IsCa(saved));
                    Assert.Equal(X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.KeyEncipherment, KeyUsages(saved));
                    // Exactly one extended usage is present, 1.3.6.1.5.5.7.3.4, the email
                    // protection purpose.
                    Assert.Equal(new[] { "1.3.6.1.5.5.7.3.4" }, saved.Extensions.OfType<X509EnhancedKeyUsageExtension>().Single().EnhancedKeyUsages.Cast<System.Security.Cryptography.Oid>().Select(o => o.Value));
                }
            });
        }

        [Fact]
        public void CertificateAuthorityIsASelfSignedCaThatSignsCertificates()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    string folder = NewFolder();
                    // RBCA is the certificate authority kind; the E= part of the subject comes
                    // from textBoxE.
                    Choose(form, "RBCA", "Test CA");
                    form.Get<TextBox>("textBoxE").Text = "ca@example.com";
                    form.Get<TextBox>("textBoxPaswdCert").Text = "ca-pw";
                    form.Get<CheckBox>("checkBoxCertificateSigning").Checked = true;
                    form.Get<CheckBox>("checkBoxCRLSigning").Checked = true;
                    // Installing does not wait for a public copy.
                    form.Get<CheckBox>("checkBoxInstall").Checked = true;
                    // Only the PFX path is queued, yet the certificate still has to reach the
                    // store.
                    boxes.Files.Enqueue(Path.Combine(folder, "ca.pfx"));
                    form.Press("buttonGeneratePFX");

                    var saved = new X509Certificate2(Path.Combine(folder, "ca.pfx"), "ca-pw");
                    Assert.Equal("E=ca@example.com, CN=Test CA", saved.Subject);
                    Assert.Equal(saved.Subject, saved.Issuer);
                    Assert.True(saved.HasPrivateKey);
                    // Basic constraints mark it as a CA, and the two ticked signing options give
                    // KeyCertSign and CrlSign alongside DigitalSignature.
                    Assert.True(IsCa(saved));
                    Assert.Equal(X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.KeyCertSign | X509KeyUsageFlags.CrlSign, KeyUsages(saved));
                    // A CA is installed into the current user's Root store.
                    Assert.True(Installed(StoreName.Root, saved));
                }
            });
        }

        [Fact]
        public void IntermediateIsSignedByTheLoadedRootAndInstalledWithoutAPublicCopy()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    string folder = NewFolder();
                    Choose(form, "rbIRC", "Test Intermediate");
                    X509Certificate2 root = UseRoot(form, folder);
                    // Kinds signed by a root take their PFX password from txtUserPW, not
                    // textBoxPaswdCert.
                    form.Get<TextBox>("txtUserPW").Text = "int-pw";
                    form.Get<CheckBox>("checkBoxInstall").Checked = true;
                    boxes.Files.Enqueue(Path.Combine(folder, "int.pfx"));
                    form.Press("buttonGeneratePFX");

                    var saved = new X509Certificate2(Path.Combine(folder, "int.pfx"), "int-pw");
                    // The issuer is the loaded root's subject, and the signature verifies with the
                    // root's key.
                    Assert.Equal("CN=Test Root", saved.Issuer);
                    Assert.True(SignedBy(saved, root));
                    // An intermediate is installed into the CertificateAuthority store.
                    Assert.True(Installed(StoreName.CertificateAuthority, saved));
                }
            });
        }

        [Fact]
        public void UserCertificateIsSignedByTheLoadedRoot()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    string folder = NewFolder();
                    Choose(form, "rbUserCertificateByRoot", "Pat User");
                    X509Certificate2 root = UseRoot(form, folder);
                    form.Get<TextBox>("txtUserPW").Text = "user-pw";
                    // The NR tick adds NonRepudiation next to DigitalSignature.
                    form.Get<CheckBox>("checkBoxNR").Checked = true;
                    boxes.Files.Enqueue(Path.Combine(folder, "user.pfx"));
                    form.Press("buttonGeneratePFX");
                    Assert.Equal("The Public user certificate was successfully created.", boxes.Last);

                    var saved = new X509Certificate2(Path.Combine(folder, "user.pfx"), "user-pw");
                    Assert.Equal("CN=Pat User", saved.Subject);
                    Assert.Equal("CN=Test Root", saved.Issuer);
                    Assert.True(saved.HasPrivateKey);
                    Assert.True(SignedBy(saved, root));
                    Assert.False(IsCa(saved));
                    Assert.Equal(X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.NonRepudiation, KeyUsages(saved));
                }
            });
        }

        [Fact]
        public void CsrIsSignedByTheLoadedRootWithTheRequestsSubjectAndKey()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    string folder = NewFolder();
                    // The request is built outside the program: a fresh 1024-bit RSA key signs a
                    // PKCS#10 request, which is written in PEM.
                    var keys = new RsaKeyPairGenerator();
                    keys.Init(new Org.BouncyCastle.Crypto.KeyGenerationParameters(new SecureRandom(), 1024));
                    var pair = keys.GenerateKeyPair();
                    var request = new Pkcs10CertificationRequest("SHA256WithRSA", new X509Name("CN=csr.example.com, O=Csr Org"), pair.Public, null, pair.Private);
                    string csr = Path.Combine(folder, "request.csr");
                    using (var writer = new StreamWriter(csr))
                    {
                        new PemWriter(writer).WriteObject(request);
                    }

                    // The CN is left empty because the subject comes from the request.
                    Choose(form, "rbCSR", "");
                    X509Certificate2 root = UseRoot(form, folder);
                    form.Get<TextBox>("txtCSR").Text = csr;
                    // A CSR produces a .cer with no private key, so only that path is queued and
                    // the file is opened without a password.
                    boxes.Files.Enqueue(Path.Combine(folder, "csr.cer"));
                    form.Press("buttonGeneratePFX");
                    Assert.Equal("The CSR certificate was successfully created.", boxes.Last);

                    var saved = new X509Certificate2(Path.Combine(folder, "csr.cer"));
                    Assert.Equal("O=Csr Org, CN=csr.example.com", saved.Subject);
                    Assert.Equal("CN=Test Root", saved.Issuer);
                    Assert.True(SignedBy(saved, root));
                    // The certificate carries the request's public key, compared by value as
                    // BouncyCastle key objects.
                    Assert.Equal(request.GetPublicKey(), new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificate(saved.RawData).GetPublicKey());

                    // Overwriting the CSR with text that is not a request makes preview fail with
                    // its own message.
                    File.WriteAllText(csr, "not a request");
                    form.Press("buttonPreviewCertificate");
                    Assert.Equal("Please check the CSR.", boxes.Last);
                }
            });
        }

        [Fact]
        public void GenerateCertRefusesAMissingPasswordOrCnAWrongRootPasswordAndATooShortKey()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    string folder = NewFolder();
                    Choose(form, "rbGeneralCert", "Pat General");
                    // Choose never sets the PFX password, so an empty one is refused first; a
                    // filled password with an empty CN is refused next.
                    form.Get<TextBox>("textBoxPaswdCert").Text = "";
                    form.Press("buttonGeneratePFX");
                    Assert.Equal("The password for PFX file is not set!", boxes.Last);
                    form.Get<TextBox>("textBoxPaswdCert").Text = "pfx-pw";
                    form.Get<TextBox>("textBoxCN").Text = "";
                    form.Press("buttonGeneratePFX");
                    Assert.Equal("\"CN\" is a mandatory field. Please enter the needed information in \"Issued to (CN=):\" field.", boxes.Last);

                    // A 512-bit key cannot hold a SHA-512 signature.
                    form.Get<TextBox>("textBoxCN").Text = "Pat General";
                    // A 512-bit modulus holds 64 bytes, while a PKCS#1 v1.5 SHA-512 signature
                    // needs 19 bytes of DigestInfo header, a 64-byte hash and at least 11 bytes of
                    // padding, 94 bytes in all.
                    form.Get<ComboBox>("comboBoxRSAKey").SelectedItem = "512";
                    form.Get<ComboBox>("comboBoxRSASigAlg").SelectedItem = "SHA512WithRSA";
                    form.Press("buttonPreviewCertificate");
                    Assert.Equal("The signing key is too short for SHA512WithRSA. Please choose a longer RSA key or another signature algorithm.", boxes.Last);

                    // Switches to a user certificate signed by the root, where a wrong root
                    // password must stop generation.
                    Choose(form, "rbUserCertificateByRoot", "Pat User");
                    UseRoot(form, folder);
                    form.Get<TextBox>("txtRootPW").Text = "wrong";
                    form.Get<TextBox>("txtUserPW").Text = "user-pw";
                    form.Press("buttonGeneratePFX");
                    Assert.Equal("Sorry, but there seems to be a problem. Please check the password.", boxes.Last);
                    // No refused attempt saved anything: root.pfx is the folder's only file.
                    Assert.Equal(new[] { "root.pfx" }, Directory.GetFiles(folder).Select(Path.GetFileName));
                }
            });
        }

        [Fact]
        public void TheRootCaIsExtractedThenInstalledIntoTheUsersRootStore()
        {
            // Mono keeps the current user's stores under ApplicationData, which the tests point
            // at a temporary home: never install anywhere else.
            Assert.StartsWith(Ui.ConfigHome, Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            // Reading Ui.ConfigHome in the assert above runs Ui's static constructor, so
            // XDG_CONFIG_HOME is set before ApplicationData is resolved.
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    string folder = NewFolder();
                    // Installing before extracting is refused, with a message that points to the
                    // first step.
                    form.Press("btnInstallCACertificate");
                    Assert.Equal("Please extract the CA certificate first (button #: 1).", boxes.Last);
                    // Answers the folder dialog of btnExtractCA; the certificate is written there
                    // as RootCA.cer.
                    boxes.Files.Enqueue(folder);
                    form.Press("btnExtractCA");
                    string path = Path.Combine(folder, "RootCA.cer");
                    Assert.Equal("The CA certificate was extracted to:\n" + path, boxes.Last);
                    var extracted = new X509Certificate2(path);
                    Assert.Equal("O=Sample Vendor, CN=Sample Vendor Root CA", extracted.Subject);

                    // Once the certificate is extracted, install succeeds and adds it to the
                    // current user's Root store, which Mono keeps in the Trust folder under the
                    // temporary home.
                    form.Press("btnInstallCACertificate");
                    Assert.Equal("The certificate has been installed.", boxes.Last);
                    var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
                    store.Open(OpenFlags.ReadOnly);
                    Assert.Single(store.Certificates.Find(X509FindType.FindByThumbprint, extracted.Thumbprint, false));
                    store.Close();
                    Assert.NotEmpty(Directory.GetFiles(Path.Combine(Ui.ConfigHome, ".mono", "certs", "Trust")));

                    // Peek lists the chosen store's contents in a box, and the installed root's
                    // subject must appear there.
                    form.Get<ComboBox>("comboStorePeek").SelectedItem = "Root Current User";
                    form.Press("btnStorePeek");
                    Assert.Contains("Subject: O=Sample Vendor, CN=Sample Vendor Root CA", boxes.Last);
                }
            });
        }

        [Fact]
        public void AdminCheckShowsWhetherTheUserIsAnAdministrator()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                {
                    // No MessageBoxes is created, because the result is reported through lblAdmin
                    // rather than a box.
                    Button check = form.Get<Button>("btnAdminMode");
                    form.Press("btnAdminMode");
                    // The button stays disabled while the check runs; the loop pumps messages for
                    // up to 10 seconds until it is enabled again.
                    Assert.False(check.Enabled);
                    var clock = Stopwatch.StartNew();
                    while (!check.Enabled && clock.ElapsedMilliseconds < 10000)
                    {
                        Application.DoEvents();
                    }
                    // The expected label is computed here from WindowsPrincipal's administrator
                    // role test on the current identity.
                    bool admin = new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
                    Assert.Equal(admin ? "Administrator" : "Not Administrator", form.Get<Label>("lblAdmin").Text);
                }
            });
        }
    }
}
