/*
 * Exercises the key panels of a signed-in form by filling their boxes, pressing their buttons and
 * then reading back the store, the key list, the labels and files written to disk. Keys come from
 * KeyStoreTests.AddKey. The MessageBoxes instance records each text shown and supplies the
 * confirmation answers and the save paths queued in its Files, where a queued null stands for a
 * cancelled save dialog. The revocation test reads the written key back with Bouncy Castle. The
 * PDF test parses the saved report with PdfSharp and gathers its text through Strings.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DidiSoft.Pgp;
using Org.BouncyCastle.Bcpg.OpenPgp;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using quaravio;
using Xunit;

namespace Security.Tests
{
    public class KeyPanelTests
    {
        private static string TempFile(string name)
        {
            return Path.Combine(Ui.ConfigHome, name);
        }

        private static ListViewItem Row(Form1 form, KeyPairInformation key)
        {
            // Rows are matched on the hex id in column 2; Single throws unless exactly one row
            // carries it.
            return form.Get<ListView>("listKeys").Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == key.KeyIdHex);
        }

        /// <summary>Writes the key's public key (armored, as the store exports it) and its secret key ring.</summary>
        private static void WriteKeyFiles(Form1 form, KeyPairInformation key, string publicFile, string privateFile)
        {
            File.WriteAllText(publicFile, form.Store().ExportPublicKeyAsString(key.KeyIdHex));
            // SecretKeyRing is not public on KeyPairInformation, so it is read by reflection; the
            // secret ring is then written in its binary encoding, while the public file gets the
            // store's armored export.
            var secret = (PgpSecretKeyRing)typeof(KeyPairInformation).GetProperty("SecretKeyRing", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(key);
            File.WriteAllBytes(privateFile, secret.GetEncoded());
        }

        [Fact]
        public void RevokeWritesTheRevokedPublicKeyAndRevokesItInTheStore()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes(DialogResult.No, DialogResult.Yes))
                {
                    form.Show();
                    form.SignIn();
                    KeyPairInformation key = KeyStoreTests.AddKey(form, "Revoke Key <revoke@example.com>");
                    WriteKeyFiles(form, key, TempFile("revoke-public.asc"), TempFile("revoke-private.asc"));
                    form.Get<TextBox>("txtGetPubKey").Text = TempFile("revoke-public.asc");
                    form.Get<TextBox>("txtGetPriKey").Text = TempFile("revoke-private.asc");
                    form.Get<TextBox>("txtPriPassword").Text = "key-password";
                    // The answers are No then Yes: the first press leaves the key unrevoked, and
                    // the second revokes it in the store and leaves a revoked key in the public
                    // key file.
                    form.Get<ComboBox>("cbReason").SelectedItem = "Key Superseded";
                    form.Press("btnRevoke");
                    Assert.False(form.Store().GetKey(key.KeyIdHex).Revoked);
                    form.Press("btnRevoke");
                    Assert.Equal("The key has been revoked. Please send the revoked Public Key to everyone who uses it.", boxes.Last);
                    Assert.True(form.Store().GetKey(key.KeyIdHex).Revoked);
                    // The file is armored, so the decoder stream removes the armor before the ring
                    // is parsed.
                    using (Stream file = PgpUtilities.GetDecoderStream(File.OpenRead(TempFile("revoke-public.asc"))))
                    {
                        PgpPublicKey written = new PgpPublicKeyRing(file).GetPublicKey();
                        Assert.True(written.IsRevoked());
                        PgpSignature revocation = written.GetSignaturesOfType(PgpSignature.KeyRevocation).Cast<PgpSignature>().Single();
                        // The first byte of the revocation-reason subpacket is the reason code; 1
                        // is the OpenPGP code for a superseded key, matching the reason chosen in
                        // cbReason.
                        Assert.Equal(1, (int)revocation.GetHashedSubPackets().GetSubpacket(Org.BouncyCastle.Bcpg.SignatureSubpacketTag.RevocationReason).GetData()[0]);
                    }
                }
            });
        }

        [Fact]
        public void RevokeRefusesMissingFilesPasswordOrReasonAndAWrongPassword()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    form.Show();
                    form.SignIn();
                    KeyPairInformation key = KeyStoreTests.AddKey(form, "Refuse Revoke <refuse@example.com>");
                    WriteKeyFiles(form, key, TempFile("refuse-public.asc"), TempFile("refuse-private.asc"));
                    // This plain-text file is used at the end to reach the check that the private
                    // file holds a key.
                    File.WriteAllText(TempFile("not-a-key.asc"), "not a key");
                    // Each press has one more field filled than the one before, so the messages
                    // follow the order of the checks: public file, private file, password, then
                    // reason.
                    form.Press("btnRevoke");
                    form.Get<TextBox>("txtGetPubKey").Text = TempFile("refuse-public.asc");
                    form.Press("btnRevoke");
                    form.Get<TextBox>("txtGetPriKey").Text = TempFile("refuse-private.asc");
                    form.Press("btnRevoke");
                    form.Get<TextBox>("txtPriPassword").Text = "wrong-password";
                    // Index 5 still counts as no reason, as the fourth expected message shows.
                    form.Get<ComboBox>("cbReason").SelectedIndex = 5;
                    form.Press("btnRevoke");
                    form.Get<ComboBox>("cbReason").SelectedItem = "User No Longer Used";
                    // Once every field is filled the confirmation appears and the same press goes
                    // on to the password check, so one press adds two messages and the wrong
                    // password stops it.
                    form.Press("btnRevoke");
                    // With a file that is not a key the confirmation shows again and is followed
                    // by the wrong-data message, giving eight messages for six presses.
                    form.Get<TextBox>("txtGetPriKey").Text = TempFile("not-a-key.asc");
                    form.Press("btnRevoke");
                    Assert.Equal(new[]
                    {
                        "Please select the Public ASC Key file.", "Please select the Private ASC Key file.", "Please enter the Private Key Password.",
                        "Please select a Reason for the revocation.", "This will permanently revoke the key. Do you want to do that?",
                        "Sorry, but you entered the wrong password. Please try again.", "This will permanently revoke the key. Do you want to do that?",
                        "Wrong data supplied. Please supply an OpenPGP key."
                    }, boxes.Texts);
                    // None of these attempts may revoke the key.
                    Assert.False(form.Store().GetKey(key.KeyIdHex).Revoked);
                }
            });
        }

        [Fact]
        public void TrashDeletesTheSelectedKeysAfterTheConfirmationAndClearListUnselects()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes(DialogResult.No, DialogResult.Yes))
                {
                    form.Show();
                    form.SignIn();
                    // Three keys are added so that deleting two can be checked against one that
                    // must stay.
                    KeyPairInformation[] keys = new[] { "Trash One", "Trash Two", "Trash Kept" }.Select(id => KeyStoreTests.AddKey(form, id)).ToArray();
                    form.Call("RefreshKeys");
                    form.Press("btnTrashKey");
                    // Selecting rows with the trash panel open must make the full-trash picture
                    // visible.
                    Row(form, keys[0]).Selected = true;
                    Row(form, keys[1]).Selected = true;
                    Assert.True(form.Get<PictureBox>("pictureBoxTrashFull").Visible);
                    // With answers No then Yes, the first press keeps both selected keys and the
                    // second deletes both and reports the count.
                    form.Press("btnTrashKeyPanel");
                    Assert.NotNull(form.Store().GetKey(keys[0].KeyIdHex));
                    form.Press("btnTrashKeyPanel");
                    Assert.Equal("2 key(s) have been deleted.", boxes.Last);
                    Assert.Null(form.Store().GetKey(keys[0].KeyIdHex));
                    Assert.Null(form.Store().GetKey(keys[1].KeyIdHex));
                    Assert.NotNull(form.Store().GetKey(keys[2].KeyIdHex));
                    // Only the ids of the three keys added here are compared, so rows for any
                    // other stored keys do not matter; of the three, only the kept key's row may
                    // remain.
                    Assert.Equal(new[] { keys[2].KeyIdHex }, form.Get<ListView>("listKeys").Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).Where(id => keys.Any(k => k.KeyIdHex == id)));
                    Assert.True(form.Get<PictureBox>("pictureBoxTrachEmpty").Visible);
                    // The deleted rows took the selection with them, so a further press only asks
                    // for a key.
                    form.Press("btnTrashKeyPanel");
                    Assert.Equal("Please select a Key first.", boxes.Last);
                    Row(form, keys[2]).Selected = true;
                    // Clearing the list view must unselect the remaining row and show the
                    // empty-trash picture.
                    form.Press("btnClearListView");
                    Assert.Empty(form.Get<ListView>("listKeys").SelectedItems);
                    Assert.True(form.Get<PictureBox>("pictureBoxTrachEmpty").Visible);
                }
            });
        }

        [Fact]
        public void PropertiesShowTheSelectedKey()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    form.Show();
                    form.SignIn();
                    KeyPairInformation key = KeyStoreTests.AddKey(form, "Property Key <property@example.com>");
                    form.Call("RefreshKeys");
                    form.Press("btnProperties");
                    // The properties panel is opened first, so selecting the row alone must fill
                    // the labels.
                    Row(form, key).Selected = true;
                    string[] labels = { "lblUserID", "lblHex", "lblKeyID", "lblType", "lblKeySize", "lblTrust", "lblRevoked", "lblExpiration", "lblFingerprint", "lblHasPrivateKeyOrNot" };
                    // Key Size and Expiration follow the 1024 and the final 0 that AddKey passes,
                    // and a new key starts with Unknown trust, no revocation and its private part
                    // present.
                    Assert.Equal(new[]
                    {
                        "User-ID: Property Key <property@example.com>", "Hexadecimal: " + key.KeyIdHex, "Key ID: " + key.KeyIdLongHex, "Type: RSA", "Key Size: 1024",
                        "Trust: Unknown", "Revoked: No", "Expiration: Never", "Fingerprint: " + key.Fingerprint.ToUpper(), "Key: Public and Private Key"
                    }, labels.Select(label => form.Get<Label>(label).Text));
                    Assert.StartsWith(key.SubKeys.Single().KeyIdHex, form.Get<TextBox>("txtSubKeys").Text);
                    // Unselecting resets the labels to their bare captions, and no message may
                    // appear at any point.
                    form.Get<ListView>("listKeys").SelectedItems.Clear();
                    Assert.Equal("User-ID:", form.Get<Label>("lblUserID").Text);
                    Assert.Empty(boxes.Texts);
                }
            });
        }

        [Fact]
        public void BackupCopyOpensWithTheSamePassword()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    form.Show();
                    form.SignIn();
                    KeyPairInformation key = KeyStoreTests.AddKey(form, "Backup Key");
                    string copy = TempFile("backup.keystore");
                    // A null in Files answers the save dialog as cancelled, and a path answers it
                    // with that file.
                    boxes.Files.Enqueue(null);
                    form.Press("btnBackup");
                    Assert.Equal("Key Store backup canceled.", boxes.Last);
                    boxes.Files.Enqueue(copy);
                    form.Press("btnBackup");
                    Assert.Equal("The Key Store has been backed up to \"" + copy + "\".", boxes.Last);
                    // The store's password is derived from the sign-in user name and password by
                    // the form's Sha256FromStringToBase64, so the backup must open with that same
                    // derived value and still yield the key's user id.
                    string password = (string)form.Call("Sha256FromStringToBase64", FormAccess.UserName, FormAccess.Password);
                    Assert.Equal("Backup Key", KeyStore.OpenFile(copy, password).GetKey(key.KeyIdHex).UserId);
                }
            });
        }

        private static IEnumerable<string> Strings(CObject content)
        {
            // Walks a parsed content stream and collects every string literal: an operator yields
            // those of its operands, a sequence those of each element, and numbers, names and
            // other objects yield none. Each result is one literal as written, so text split
            // across several literals is not joined.
            return content is CString text ? new[] { text.Value }
                : content is COperator op ? Strings(op.Operands)
                : content is CSequence sequence ? sequence.SelectMany(Strings)
                : Enumerable.Empty<string>();
        }

        [Fact]
        public void PdfReportHoldsEveryKeysUserId()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    form.Show();
                    form.SignIn();
                    KeyStoreTests.AddKey(form, "Report One <one@example.com>");
                    KeyStoreTests.AddKey(form, "Report Two");
                    string report = TempFile("report.pdf");
                    // As in the backup test, a queued null is taken as a cancelled save.
                    boxes.Files.Enqueue(null);
                    form.Press("btnPDF");
                    Assert.Equal("PDF save file canceled.", boxes.Last);
                    boxes.Files.Enqueue(report);
                    form.Press("btnPDF");
                    // The count in the message is that of every key in the store, not only the two
                    // added here.
                    KeyPairInformation[] keys = form.Store().GetKeys();
                    Assert.Equal("The PDF Report of " + keys.Length + " key(s) has been saved to \"" + report + "\".", boxes.Last);
                    using (PdfDocument document = PdfReader.Open(report, PdfDocumentOpenMode.Import))
                    {
                        List<string> texts = document.Pages.Cast<PdfPage>().SelectMany(page => Strings(ContentReader.ReadContent(page))).ToList();
                        // Contains on the list needs each user id and upper-case fingerprint to
                        // appear as one whole literal in some page's content.
                        Assert.All(keys, key => Assert.Contains(key.UserId, texts));
                        Assert.All(keys, key => Assert.Contains(key.Fingerprint.ToUpper(), texts));
                    }
                }
            });
        }
    }
}
