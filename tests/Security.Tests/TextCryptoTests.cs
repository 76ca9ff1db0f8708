/*
 * Tests the text panels end to end: encrypting text with a comment and decrypting it from the
 * clipboard, clear-signing and verifying, signing and encrypting to a second key, and refusing a
 * wrong password or input that is not OpenPGP. Show, SelectKey and SignedIn are internal so other
 * test classes can open panels and pick keys the same way. Each test signs in first and moves
 * output through the clipboard or straight between boxes. It then checks the result boxes and the
 * last message box.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DidiSoft.Pgp;
using quaravio;
using Xunit;
using WinClipboard = System.Windows.Forms.Clipboard;

namespace Security.Tests
{
    public class TextCryptoTests
    {
        /// <summary>Shows a panel as the menus do: the task button, then the sub menu button.</summary>
        internal static void Show(Form1 form, string taskButton, string menuButton)
        {
            // The task button is pressed before its sub menu button, in the same order the
            // navigation checks use.
            form.Get<Button>(taskButton).PerformClick();
            form.Get<Button>(menuButton).PerformClick();
        }

        /// <summary>Shows the panel and selects the key into it from the key list.</summary>
        internal static void SelectKey(Form1 form, string taskButton, string menuButton, KeyPairInformation key)
        {
            Show(form, taskButton, menuButton);
            // Refreshes the list so a key added just before appears in it.
            form.Call("RefreshKeys");
            ListView list = form.Get<ListView>("listKeys");
            // Clears any earlier selection so that only the chosen key's row is selected.
            list.SelectedItems.Clear();
            list.Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == key.KeyIdHex).Selected = true;
            // Runs the context menu's opening handler before the copy item, the same order a right
            // click gives.
            form.Call("CopyPubKeyContextMenuStrip_Opening", form.Get<ContextMenuStrip>("CopyPubKeyContextMenuStrip"), new CancelEventArgs());
            form.Press("CopyPublicKeyToolStripMenuItem");
        }

        internal static Form1 SignedIn()
        {
            // The caller owns the returned form and disposes it.
            var form = new Form1();
            form.Show();
            form.SignIn();
            return form;
        }

        [Fact]
        public void EncryptedTextWithItsCommentIsDecryptedBack()
        {
            Ui.Run(() =>
            {
                using (var form = SignedIn())
                using (var boxes = new MessageBoxes())
                {
                    SelectKey(form, "btnStringTask", "btnSubMaster1", KeyStoreTests.AddKey(form, "Text Key <text@example.com>"));
                    form.Get<TextBox>("txtPlanString").Text = "first line\r\nsecond line";
                    form.Get<TextBox>("txtStringComment").Text = "For the test";
                    form.Get<CheckBox>("cbPGP2Compatible").Checked = true;
                    form.Press("btnTextEncrypt");
                    // The comment appears as an armour header line ending in CRLF.
                    Assert.Contains("Comment: For the test\r\n", form.Get<TextBox>("txtEncryptedString").Text);
                    form.Press("btnTextCopy");
                    // Copying reports with a box, and the text is read back from the clipboard
                    // below.
                    Assert.Equal("The Encrypted Text has been copied to the clipboard.", boxes.Last);

                    Show(form, "btnStringTask", "btnSubMaster2");
                    TextBox password = form.Get<TextBox>("txtDecryptPrivPW");
                    // The password box hides its text until the show box is checked.
                    Assert.True(password.UseSystemPasswordChar);
                    form.Get<CheckBox>("cbShDecryptPW").Checked = true;
                    Assert.False(password.UseSystemPasswordChar);
                    form.Get<TextBox>("txtEncryptedToDecryptString").Text = WinClipboard.GetText();
                    password.Text = "key-password";
                    form.Press("btnTextDecrypt");
                    // The decrypted text keeps its CRLF line end. The single box is the copy
                    // report, so decryption raised none.
                    Assert.Equal("first line\r\nsecond line", form.Get<TextBox>("txtPlanDecryptedString").Text);
                    Assert.Single(boxes.Texts);
                }
            });
        }

        [Fact]
        public void ClearSignedTextVerifiesAndAChangedCopyDoesNot()
        {
            Ui.Run(() =>
            {
                using (var form = SignedIn())
                using (var boxes = new MessageBoxes())
                {
                    SelectKey(form, "btnStringTask", "btnSubMaster5", KeyStoreTests.AddKey(form, "Clear Signer <clear@example.com>"));
                    // The trailing spaces and the CRLF must survive into the recovered text
                    // checked below.
                    form.Get<TextBox>("txtClearTextMessage").Text = "Pay 10 EUR\r\n-- Sam  ";
                    form.Get<TextBox>("txtSigningPrivPW").Text = "key-password";
                    // The chosen hash appears as the Hash header of the signed message.
                    form.Get<ComboBox>("comboHash").SelectedItem = "SHA512";
                    form.Press("btnClearSign");
                    Assert.StartsWith("-----BEGIN PGP SIGNED MESSAGE-----\r\nHash: SHA512\r\n", form.Get<TextBox>("txtClearTextSigned").Text);
                    // button2 puts the signed text on the clipboard that the verify panel reads.
                    form.Press("button2");

                    Show(form, "btnStringTask", "btnSubMaster6");
                    TextBox signed = form.Get<TextBox>("txtClearVerificationEncryptedMessage");
                    signed.Text = WinClipboard.GetText();
                    form.Press("btnClearVerification");
                    // Verification names the signer's user id.
                    Assert.Equal("The signature is valid.\n\nSigner: Clear Signer <clear@example.com>", boxes.Last);
                    Assert.Equal("Pay 10 EUR\r\n-- Sam  ", form.Get<TextBox>("txtClearVerificationPlanMessage").Text);

                    // Changing one digit of the signed text breaks the signature, and
                    // VerifySignatureCheck records the broken result.
                    signed.Text = signed.Text.Replace("Pay 10", "Pay 90");
                    form.Press("btnClearVerification");
                    Assert.StartsWith("The signature is NOT valid.", boxes.Last);
                    Assert.Equal(SignatureCheckResult.SignatureBroken, form.Get<SignatureCheckResult>("VerifySignatureCheck"));
                }
            });
        }

        [Fact]
        public void SignedAndEncryptedTextIsDecryptedAndItsSignerVerified()
        {
            Ui.Run(() =>
            {
                using (var form = SignedIn())
                using (var boxes = new MessageBoxes(DialogResult.Yes, DialogResult.No))
                {
                    KeyPairInformation signer = KeyStoreTests.AddKey(form, "Sealing Signer <sealer@example.com>");
                    KeyPairInformation recipient = KeyStoreTests.AddKey(form, "Sealed Recipient <sealed@example.com>");
                    // SelectKey is called once for each key on the same panel, the signer first
                    // and the recipient second.
                    SelectKey(form, "btnStringTask", "btnSubMaster3", signer);
                    SelectKey(form, "btnStringTask", "btnSubMaster3", recipient);
                    form.Get<TextBox>("txtSignAndEncryptPlanText").Text = "signed and sealed";
                    form.Get<TextBox>("txtSAEPrivKeyPW").Text = "key-password";
                    form.Press("btnSignAndEncrypt");
                    // The copy button puts the result on the clipboard for the decrypt panel.
                    form.Press("btnSignAndEncryptCopy");

                    Show(form, "btnStringTask", "btnSubMaster4");
                    form.Get<TextBox>("txtsignedAndEncryptedString").Text = WinClipboard.GetText();
                    form.Get<TextBox>("txtprivateKeyDecryptionPassword").Text = "key-password";
                    form.Press("btnDecryptVerify");
                    Assert.Equal("signed and sealed", form.Get<TextBox>("txtDecryptSAEPlainText").Text);
                    // One box reports both the decryption and the signer.
                    Assert.Equal("The message was decrypted. The signature is valid.\n\nSigner: Sealing Signer <sealer@example.com>", boxes.Last);
                }
            });
        }

        [Fact]
        public void AWrongPasswordAndTextThatIsNotOpenPgpAreRefused()
        {
            Ui.Run(() =>
            {
                using (var form = SignedIn())
                using (var boxes = new MessageBoxes())
                {
                    SelectKey(form, "btnStringTask", "btnSubMaster5", KeyStoreTests.AddKey(form, "Refusing Key <refuse@example.com>"));
                    form.Get<TextBox>("txtClearTextMessage").Text = "message";
                    form.Get<TextBox>("txtSigningPrivPW").Text = "not the password";
                    form.Get<ComboBox>("comboHash").SelectedItem = "SHA256";
                    form.Press("btnClearSign");
                    // A wrong key password is refused and leaves the output box empty.
                    Assert.Equal("Sorry, but it seems that the password is not correct for the key you selected. Please try again.", boxes.Last);
                    Assert.Equal("", form.Get<TextBox>("txtClearTextSigned").Text);

                    form.Get<TextBox>("txtSigningPrivPW").Text = "key-password";
                    form.Press("btnClearSign");
                    // Clear-signed text is put into the decrypt box without opening its panel, and
                    // is refused as not OpenPGP data.
                    form.Get<TextBox>("txtEncryptedToDecryptString").Text = form.Get<TextBox>("txtClearTextSigned").Text;
                    form.Get<TextBox>("txtDecryptPrivPW").Text = "key-password";
                    form.Press("btnTextDecrypt");
                    Assert.Equal("Wrong data supplied. Please supply an OpenPGP key.", boxes.Last);

                    form.Get<TextBox>("txtPlanString").Text = "secret";
                    // Encrypts to the same key, so the decrypt step below can fail only because of
                    // its password.
                    form.Get<TextBox>("txtRecipientKeyUserId").Text = form.Get<TextBox>("txtSigningKeyUserId").Text;
                    form.Press("btnTextEncrypt");
                    form.Get<TextBox>("txtEncryptedToDecryptString").Text = form.Get<TextBox>("txtEncryptedString").Text;
                    form.Get<TextBox>("txtDecryptPrivPW").Text = "not the password";
                    form.Press("btnTextDecrypt");
                    Assert.Equal("Sorry, but you entered the wrong password. Please try again.", boxes.Last);
                    // The wrong password leaves the plain text box empty.
                    Assert.Equal("", form.Get<TextBox>("txtPlanDecryptedString").Text);
                }
            });
        }
    }
}
