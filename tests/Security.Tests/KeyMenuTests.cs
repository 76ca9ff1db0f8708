/*
 * Drives the key list's right-click menu on a signed-in form and checks what each item leaves on
 * the clipboard, in the key store, in the list and in the message boxes. Every test first goes
 * through SelectNewKey, which generates a fresh key with KeyStoreTests.AddKey, lists it and leaves
 * only its row selected. It then uses Menu, which raises the menu's Opening handler before the
 * chosen item's Click handler. The MessageBoxes instance in each test records the texts shown,
 * with the latest in Last, and supplies the answers and passwords the form asks for.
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
    public class KeyMenuTests
    {
        /// <summary>Signs in, adds a key, lists it and selects its row, as a right click does.</summary>
        private static KeyPairInformation SelectNewKey(Form1 form, string userId)
        {
            form.Show();
            form.SignIn();
            KeyPairInformation key = KeyStoreTests.AddKey(form, userId);
            // AddKey writes straight into the store, so the list is refreshed before the new key's
            // row can be found in it.
            form.Call("RefreshKeys");
            ListView list = form.Get<ListView>("listKeys");
            // Selection is cleared first so the handlers act on this key alone; Single then throws
            // if the key's hex id, read from column 2, matches no row or more than one.
            list.SelectedItems.Clear();
            list.Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == key.KeyIdHex).Selected = true;
            return key;
        }

        private static void Menu(Form1 form, string item)
        {
            // Opening runs before the click so the items can reflect the form's state; the
            // select-user-id test depends on this, since there the first item reads "Select
            // User-ID" after Opening.
            form.Call("CopyPubKeyContextMenuStrip_Opening", form.Get<ContextMenuStrip>("CopyPubKeyContextMenuStrip"), new CancelEventArgs());
            // Handlers are found by the item's name plus "_Click", and the item itself is passed
            // as the sender.
            form.Call(item + "_Click", form.Get<object>(item), System.EventArgs.Empty);
        }

        [Fact]
        public void CopyPublicKeyPutsTheArmoredKeyWithItsCommentsOnTheClipboard()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    KeyPairInformation key = SelectNewKey(form, "Copy Key <copy@example.com>");
                    Menu(form, "CopyPublicKeyToolStripMenuItem");
                    string armored = WinClipboard.GetText();
                    // The armored block must carry Comment headers with the user id and the
                    // upper-case fingerprint, and the confirmation names the key by its hex id.
                    Assert.StartsWith("-----BEGIN PGP PUBLIC KEY BLOCK-----", armored);
                    Assert.Contains("Comment: Copy Key <copy@example.com>", armored);
                    Assert.Contains("Comment: Fingerprint: " + key.Fingerprint.ToUpper(), armored);
                    Assert.Equal("The Public Key from User ID: \"" + key.KeyIdHex + "\" has been copied to the clipboard.", boxes.Last);
                }
            });
        }

        [Fact]
        public void SelectUserIdFillsTheKeyFieldOfTheOpenPanel()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    KeyPairInformation key = SelectNewKey(form, "Select Key <select@example.com>");
                    // With the file task and its first sub panel open, the same menu item writes
                    // the key's hex id into the encryption user id box instead of copying the
                    // armored key, and shows no message.
                    form.Get<Button>("btnFileTask").PerformClick();
                    form.Get<Button>("btnSubMaster1").PerformClick();
                    Menu(form, "CopyPublicKeyToolStripMenuItem");
                    Assert.Equal("Select User-ID", form.Get<ContextMenuStrip>("CopyPubKeyContextMenuStrip").Items[0].Text);
                    Assert.Equal(key.KeyIdHex, form.Get<TextBox>("txtFileEncryptUserID").Text);
                    Assert.Empty(boxes.Texts);
                }
            });
        }

        [Fact]
        public void EachTrustLevelIsSetOnceAndThenReportedAsAlreadySet()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    KeyPairInformation key = SelectNewKey(form, "Trust Key <trust@example.com>");
                    // A new key starts at Unknown trust, so each level in this order differs from
                    // the one before it and must be reported as newly set, ending back at Unknown.
                    foreach (string level in new[] { "Marginal", "Trusted", "Ultimate", "None", "Unknown" })
                    {
                        ListView list = form.Get<ListView>("listKeys");
                        // The row is looked up and selected again on every pass before the menu is
                        // used.
                        list.Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == key.KeyIdHex).Selected = true;
                        Menu(form, level + "ToolStripMenuItem");
                        Assert.Equal(level + " Trust successfully set.", boxes.Last);
                        // The new level must show both in the store and as text in column 9 of the
                        // key's row.
                        Assert.Equal(level, form.Store().GetTrust(key.KeyIdHex).ToString());
                        Assert.Equal(level, list.Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == key.KeyIdHex).SubItems[9].Text);
                    }
                    form.Get<ListView>("listKeys").Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == key.KeyIdHex).Selected = true;
                    // Choosing the level already held, Unknown after the loop, gives the "already
                    // set" message instead.
                    Menu(form, "UnknownToolStripMenuItem");
                    Assert.Equal("Unknown Trust already set.", boxes.Last);
                    // With no row selected the trust items only ask for a key.
                    form.Get<ListView>("listKeys").SelectedItems.Clear();
                    Menu(form, "MarginalToolStripMenuItem");
                    Assert.Equal("Please select a key.", boxes.Last);
                }
            });
        }

        [Fact]
        public void DeleteKeyRemovesTheKeyAfterTheConfirmation()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes(DialogResult.No, DialogResult.Yes))
                {
                    KeyPairInformation key = SelectNewKey(form, "Delete Key <delete@example.com>");
                    // The answers No then Yes line up with the first two confirmations: after the
                    // No the key is still stored, after the Yes it is gone from the store and from
                    // the list.
                    Menu(form, "deleteKeyToolStripMenuItem");
                    Assert.NotNull(form.Store().GetKey(key.KeyIdHex));
                    Menu(form, "deleteKeyToolStripMenuItem");
                    Assert.Null(form.Store().GetKey(key.KeyIdHex));
                    Assert.DoesNotContain(form.Get<ListView>("listKeys").Items.Cast<ListViewItem>(), i => i.SubItems[2].Text == key.KeyIdHex);
                    // The deleted row took the selection with it, so this third click only warns.
                    Menu(form, "deleteKeyToolStripMenuItem");
                    Assert.Equal("Please select a Key first.", boxes.Last);
                }
            });
        }

        [Fact]
        public void FingerprintAndSubKeyHexGoToTheClipboard()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    KeyPairInformation key = SelectNewKey(form, "Print Key <print@example.com>");
                    // The fingerprint goes to the clipboard upper-cased and is also named in the
                    // message.
                    Menu(form, "getFingerprintToolStripMenuItem");
                    Assert.Equal(key.Fingerprint.ToUpper(), WinClipboard.GetText());
                    Assert.Contains(key.Fingerprint.ToUpper(), boxes.Last);

                    ListView subKeys = form.Get<ListView>("listSubKeys");
                    // The sub key list is matched on the primary key's hex id in column 2, and the
                    // handler gets a null sender; the clipboard must then hold the hex id of the
                    // key's single sub key.
                    subKeys.Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == key.KeyIdHex).Selected = true;
                    form.Call("subKeyHexToolStripMenuItem_Click", null, System.EventArgs.Empty);
                    Assert.Equal(key.SubKeys.Single().KeyIdHex, WinClipboard.GetText());
                }
            });
        }

        [Fact]
        public void TheClipboardIsEncryptedToTheKeyAndDecryptedWithItsPassword()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    SelectNewKey(form, "Clip Key <clip@example.com>");
                    WinClipboard.SetText("the secret line");
                    // Encryption uses the key SelectNewKey left selected and replaces the
                    // clipboard text with an armored PGP message.
                    Menu(form, "EncryptClipboardToolStripMenuItem");
                    Assert.StartsWith("Content is now encrypted", boxes.Last);
                    string encrypted = WinClipboard.GetText();
                    Assert.Contains("-----BEGIN PGP MESSAGE-----", encrypted);

                    // ClipboardPassword is the answer given when the form asks for the key's
                    // password on decryption.
                    boxes.ClipboardPassword = "not the password";
                    Menu(form, "DecryptClipboardToolStripMenuItem");
                    // Folding the message to "WRONG" only when it mentions the wrong password lets
                    // a failure print the message actually shown; the clipboard must still hold
                    // the encrypted text.
                    Assert.Equal("WRONG", boxes.Last.Contains("password is not correct") ? "WRONG" : boxes.Last);
                    Assert.Equal(encrypted, WinClipboard.GetText());

                    // "key-password" is the password AddKey gives every generated key.
                    boxes.ClipboardPassword = "key-password";
                    Menu(form, "DecryptClipboardToolStripMenuItem");
                    Assert.StartsWith("Content is now Decrypted", boxes.Last);
                    Assert.Equal("the secret line", WinClipboard.GetText());

                    // The clipboard now holds plain text, so a further decrypt is refused as not
                    // OpenPGP data.
                    Menu(form, "DecryptClipboardToolStripMenuItem");
                    Assert.Equal("Wrong data supplied. Please supply an OpenPGP key.", boxes.Last);
                }
            });
        }
    }
}
