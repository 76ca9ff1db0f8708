using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DidiSoft.Pgp;
using Org.BouncyCastle.Asn1.X509;
using quaravio;
using Xunit;
using WinClipboard = System.Windows.Forms.Clipboard;

namespace Security.Tests
{
    public class ImportExportTests
    {
        /// <summary>
        /// A unique path in the system temp folder, so runs never collide on a file name.
        /// </summary>
        private static string TempPath(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }

        /// <summary>A store of its own holding one new key, as another program's would.</summary>
        private static KeyStore OtherStore(string userId, out KeyPairInformation key)
        {
            // The store file password "x" guards only this separate store. The key itself is
            // 1024-bit RSA with key-password.
            KeyStore store = KeyStore.OpenFile(TempPath(".ks"), "x");
            key = store.GenerateKeyPair(1024, userId, KeyAlgorithm.RSA, "key-password",
                new[] { CompressionAlgorithm.ZIP }, new[] { HashAlgorithm.SHA256 }, new[] { CypherAlgorithm.AES_256 }, 0);
            return store;
        }

        /// <summary>The key as a fresh store reads it back from the exported data.</summary>
        private static KeyPairInformation ReadBack(byte[] exported)
        {
            // Single throws unless the exported data holds exactly one key when read into a new
            // empty store.
            return KeyStore.OpenFile(TempPath(".ks"), "x").ImportKeyRing(new MemoryStream(exported)).Single();
        }

        /// <summary>Signs in, adds a key, opens the export panel and picks the key with "Select User-ID".</summary>
        private static KeyPairInformation OpenExportPanel(Form1 form, string panelButton, string userId)
        {
            form.Show();
            form.SignIn();
            KeyPairInformation key = KeyStoreTests.AddKey(form, userId);
            // The list is refreshed so the new key has a row. The menu's Opening handler runs
            // before the click so the first item acts on the open panel and picks the key there.
            form.Call("RefreshKeys");
            form.Press(panelButton);
            form.Get<ListView>("listKeys").Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == key.KeyIdHex).Selected = true;
            form.Call("CopyPubKeyContextMenuStrip_Opening", form.Get<ContextMenuStrip>("CopyPubKeyContextMenuStrip"), new CancelEventArgs());
            form.Call("CopyPublicKeyToolStripMenuItem_Click", null, EventArgs.Empty);
            return key;
        }

        [Fact]
        public void AKeyFileIsImportedAsTheFileControlsSay()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    KeyPairInformation key;
                    string file = TempPath(".asc");
                    // The exported ring holds the private key (true). It is imported below first
                    // as a public key only, then as a pair.
                    OtherStore("File Import <file@example.com>", out key).ExportKeyRing(file, key.KeyIdHex, true);
                    form.Show();
                    form.SignIn();
                    form.Press("btnImport");
                    // The file browse button is enabled only once file import is chosen, and the
                    // block import button is then disabled.
                    Assert.False(form.Get<Button>("BtnLocateKeys").Enabled);
                    form.Get<RadioButton>("rbFileImport").Checked = true;
                    Assert.True(form.Get<Button>("BtnLocateKeys").Enabled);
                    Assert.False(form.Get<Button>("btnPGPBlock").Enabled);

                    boxes.Files.Enqueue(file);
                    form.Press("BtnLocateKeys");
                    Assert.Equal(file, form.Get<TextBox>("txtImportPGP").Text);
                    Assert.Equal("The key for User ID: \"File Import <file@example.com>\" has been imported.", boxes.Last);
                    // Plain file import brings in only the public key, although the file holds the
                    // private key too.
                    Assert.False(form.Store().GetKey(key.KeyIdHex).HasPrivateKey);

                    form.Get<RadioButton>("rbImportKeyRing").Checked = true;
                    boxes.Files.Enqueue(file);
                    form.Press("BtnLocateKeys");
                    Assert.True(form.Store().GetKey(key.KeyIdHex).CheckPassword("key-password"));
                    // Column 6 of the key list reads Pair once the private key is present.
                    Assert.Equal("Pair", form.Get<ListView>("listKeys").Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == key.KeyIdHex).SubItems[6].Text);
                }
            });
        }

        [Fact]
        public void APastedPrivateKeyBlockIsImportedWithItsPublicKey()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    KeyPairInformation key;
                    string block = OtherStore("Block Import <block@example.com>", out key).ExportPrivateKeyAsString(key.KeyIdHex);
                    form.Show();
                    form.SignIn();
                    form.Press("btnImport");
                    form.Get<RadioButton>("rbPrivateKey").Checked = true;
                    form.Get<TextBox>("txtPGPBlockk").Text = block;
                    form.Press("btnPGPBlock");
                    Assert.Equal("The key for User ID: \"Block Import <block@example.com>\" has been imported.", boxes.Last);
                    KeyPairInformation imported = form.Store().GetKey(key.KeyIdHex);
                    // A matching fingerprint shows the same key arrived, and the password check
                    // shows its private part came with it.
                    Assert.Equal(key.Fingerprint, imported.Fingerprint);
                    Assert.True(imported.CheckPassword("key-password"));
                    Assert.Contains(form.Get<ListView>("listKeys").Items.Cast<ListViewItem>(), i => i.SubItems[2].Text == key.KeyIdHex);
                }
            });
        }

        [Fact]
        public void TextThatIsNotAKeyIsRefused()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    form.Show();
                    form.SignIn();
                    form.Press("btnImport");
                    // The key count is taken after the panel opens. Armored text holding no key
                    // must not change it.
                    int keys = form.Store().GetKeys().Length;
                    form.Get<TextBox>("txtPGPBlockk").Text = "-----BEGIN PGP PUBLIC KEY BLOCK-----\n\nnot a key\n-----END PGP PUBLIC KEY BLOCK-----";
                    form.Press("btnPGPBlock");
                    Assert.Equal("Wrong data supplied. Please supply an OpenPGP key.", boxes.Last);
                    Assert.Equal(keys, form.Store().GetKeys().Length);
                }
            });
        }

        [Fact]
        public void ThePublicKeyBlockIsShownCopiedAndReadsBackAsTheSameKey()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    KeyPairInformation key = OpenExportPanel(form, "btnExportPublicKey", "Public Export <pub@example.com>");
                    Assert.False(form.Get<TextBox>("txtExportTo").Enabled);
                    form.Press("BtnExportKeys");
                    string block = form.Get<TextBox>("txtExpotDisplay").Text;
                    // The block shown and the clipboard text must be identical.
                    Assert.Equal(block, WinClipboard.GetText());
                    Assert.Contains("Comment: Fingerprint: " + key.Fingerprint.ToUpper(), block);
                    Assert.Equal("The Public Key from User ID: \"" + key.KeyIdHex + "\" has been exported and copied to the clipboard.", boxes.Last);
                    // The block is ASCII armor, so its ASCII bytes read back as a key ring.
                    KeyPairInformation readBack = ReadBack(Encoding.ASCII.GetBytes(block));
                    Assert.Equal(key.Fingerprint, readBack.Fingerprint);
                    Assert.False(readBack.HasPrivateKey);
                }
            });
        }

        [Fact]
        public void ThePrivateKeyGoesToTheChosenFileInBinaryAndReadsBackAsTheSameKey()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    KeyPairInformation key = OpenExportPanel(form, "btnExportPrivateKey", "Private Export <priv@example.com>");
                    form.Get<RadioButton>("rbExportPrivFile").Checked = true;
                    form.Press("BtnExportPrivKeys");
                    // Exporting to a file before a path is chosen is refused.
                    Assert.Equal("Please select the file to export to.", boxes.Last);
                    string file = TempPath(".asc");
                    boxes.Files.Enqueue(file);
                    form.Press("BtnExportPrivToLoad");
                    // With ASCII armor off, the file must not start with the '-' of an armor
                    // header.
                    form.Get<CheckBox>("cbExportPubASCII2").Checked = false;
                    form.Press("BtnExportPrivKeys");
                    Assert.Equal("The Private Key from User ID: \"" + key.KeyIdHex + "\" has been exported to \"" + file + "\".", boxes.Last);
                    byte[] exported = File.ReadAllBytes(file);
                    Assert.NotEqual((byte)'-', exported[0]);
                    KeyPairInformation readBack = ReadBack(exported);
                    Assert.Equal(key.Fingerprint, readBack.Fingerprint);
                    Assert.True(readBack.CheckPassword("key-password"));
                }
            });
        }

        [Fact]
        public void TheKeyPairBlockReadsBackAsTheSameKeyWithItsPrivateKey()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    KeyPairInformation key = OpenExportPanel(form, "btnExportKeyPair", "Pair Export <pair@example.com>");
                    form.Press("BtnExportKeyPairKeys");
                    Assert.Equal("The Key Pair from User ID: \"" + key.KeyIdHex + "\" has been exported.", boxes.Last);
                    KeyPairInformation readBack = ReadBack(Encoding.ASCII.GetBytes(form.Get<TextBox>("txtExportKeyPairDisplay").Text));
                    Assert.Equal(key.Fingerprint, readBack.Fingerprint);
                    // A pair export must carry the subkey too, checked here by its key id.
                    Assert.Equal(key.SubKeys.Single().KeyIdHex, readBack.SubKeys.Single().KeyIdHex);
                    Assert.True(readBack.CheckPassword("key-password"));
                }
            });
        }
        [Fact]
        public void AnX509PrivateKeyFileIsImportedAsAKeyPairOpenedWithItsPassword()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    // A 1024-bit RSA certificate valid for one year from today. It is written
                    // below as a PFX protected by pfx-pw.
                    var certificate = new X509CertificateGenerator("")
                    {
                        ValidFrom = DateTime.Today, ValidTo = DateTime.Today.AddYears(1), Subject = new X509Name("CN=Cert Person,E=cert@example.com"),
                        KeySize = 1024, SignatureAlgorithm = "SHA256WithRSA"
                    };
                    string pfx = TempPath(".pfx");
                    File.WriteAllBytes(pfx, certificate.GenerateCertificate("pfx-pw"));
                    form.Show();
                    form.SignIn();
                    form.Press("btnImport");
                    form.Get<RadioButton>("rbFileImport").Checked = true;
                    form.Get<RadioButton>("rbX509PrivateKey").Checked = true;
                    int keys = form.Store().GetKeys().Length;

                    form.Get<TextBox>("txtX509PrivateKeyPassword").Text = "wrong";
                    boxes.Files.Enqueue(pfx);
                    form.Press("BtnLocateKeys");
                    Assert.Equal("Sorry, but you entered the wrong password. Please try again.", boxes.Last);
                    // Peek returns the path just queued, so the file that answers the next dialog
                    // holds text that is not a PFX.
                    boxes.Files.Enqueue(TempPath(".pfx"));
                    File.WriteAllText(boxes.Files.Peek(), "not a pfx");
                    form.Press("BtnLocateKeys");
                    Assert.StartsWith("The file is not an X.509 private key file", boxes.Last);
                    // Neither failed attempt may add a key.
                    Assert.Equal(keys, form.Store().GetKeys().Length);

                    form.Get<TextBox>("txtX509PrivateKeyPassword").Text = "pfx-pw";
                    // The same PFX is imported twice but the count rises by one only, so a repeat
                    // import adds no second key.
                    for (int i = 0; i < 2; i++)
                    {
                        boxes.Files.Enqueue(pfx);
                        form.Press("BtnLocateKeys");
                    }
                    // The user id is built from the subject's CN and E as "Name <email>".
                    Assert.Equal("The key for User ID: \"Cert Person <cert@example.com>\" has been imported.", boxes.Last);
                    Assert.Equal(keys + 1, form.Store().GetKeys().Length);
                    KeyPairInformation key = form.Store().GetKey("Cert Person <cert@example.com>");
                    Assert.Equal("Pair", form.Get<ListView>("listKeys").Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == key.KeyIdHex).SubItems[6].Text);
                    // Encrypting to the imported key and decrypting with the PFX password shows
                    // that the certificate's private key became the pair's private part, opened by
                    // that password.
                    string encrypted = new PGPLib().EncryptString("for the certificate", form.Store(), key.KeyIdHex);
                    Assert.Equal("for the certificate", new PGPLib().DecryptString(encrypted, form.Store(), "pfx-pw"));
                }
            });
        }
    }
}
