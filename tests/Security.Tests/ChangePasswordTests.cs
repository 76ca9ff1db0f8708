using System.IO;
using System.Linq;
using System.Windows.Forms;
using DidiSoft.Pgp;
using quaravio;
using Xunit;

namespace Security.Tests
{
    public class ChangePasswordTests
    {
        /// <summary>
        /// Sets several text boxes in one call. Boxes left out keep their earlier text, so later
        /// steps can retype one field and leave the rest as the previous attempt had them.
        /// </summary>
        private static void Type(Form1 form, params (string Box, string Text)[] entries)
        {
            foreach (var entry in entries)
            {
                form.Get<TextBox>(entry.Box).Text = entry.Text;
            }
        }

        [Fact]
        public void ThePrivateKeyPasswordChangesWithTheCurrentOneAndAMatchingConfirmation()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    form.Show();
                    form.SignIn();
                    KeyPairInformation key = KeyStoreTests.AddKey(form, "Password Key <password@example.com>");
                    form.Press("btnChangePassword");
                    form.Get<RadioButton>("rbChangePrivPW").Checked = true;
                    Assert.True(form.Get<Button>("btnChangePrivPW").Enabled);
                    // Only the confirmation is wrong here and the current password is the key's
                    // real one, so the message can come only from the mismatch check.
                    Type(form, ("txtChangePWUserID", key.KeyIdHex), ("txtCurrentPrivPW", "key-password"), ("txtNewPrivPW", "new-password"), ("txtConfirmPrivPW", "other"));
                    form.Press("btnChangePrivPW");
                    Assert.Equal("The new password and the confirm password do not match.", boxes.Last);

                    // Now the confirmation matches and only the current password is wrong. The new
                    // and user id boxes keep their earlier text.
                    Type(form, ("txtCurrentPrivPW", "wrong"), ("txtConfirmPrivPW", "new-password"));
                    form.Press("btnChangePrivPW");
                    Assert.StartsWith("Sorry, but it seems that the password is not correct", boxes.Last);

                    Type(form, ("txtCurrentPrivPW", "key-password"));
                    form.Press("btnChangePrivPW");
                    Assert.Equal("The Private Key password has been successfully changed.", boxes.Last);
                    // The key is read from the store again. The new password must open it and the
                    // old one must no longer do so.
                    Assert.True(form.Store().GetKey(key.KeyIdHex).CheckPassword("new-password"));
                    Assert.False(form.Store().GetKey(key.KeyIdHex).CheckPassword("key-password"));
                    // After a successful change the button is expected to be disabled again.
                    Assert.False(form.Get<Button>("btnChangePrivPW").Enabled);
                }
            });
        }

        [Fact]
        public void TheUserIdIsReplacedOnlyWithThePrivateKeyPassword()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    form.Show();
                    form.SignIn();
                    KeyPairInformation key = KeyStoreTests.AddKey(form, "Old Name <old@example.com>");
                    // This panel takes the long hex id, while the password panel above takes the
                    // short KeyIdHex. Only the key password is wrong on this first try.
                    Type(form, ("txtChangePrivateKeyUserID", key.KeyIdLongHex), ("txtChangeOldUserID", key.UserId),
                        ("txtChangeNewUserID", "New Name <new@example.com>"), ("txtChangePrivateKeyPW", "wrong"));
                    form.Press("btnChangePrivateKeyUserID");
                    Assert.StartsWith("Sorry, but it seems that the password is not correct", boxes.Last);

                    Type(form, ("txtChangePrivateKeyPW", "key-password"));
                    form.Press("btnChangePrivateKeyUserID");
                    Assert.Equal("The User ID has been changed from \"Old Name <old@example.com>\" to \"New Name <new@example.com>\".", boxes.Last);
                    // The old user id must no longer be found while the same key id answers to the
                    // new one. That shows the user id was replaced rather than a second key added.
                    Assert.Null(form.Store().GetKey("Old Name <old@example.com>"));
                    KeyPairInformation changed = form.Store().GetKey("New Name <new@example.com>");
                    Assert.Equal(key.KeyIdHex, changed.KeyIdHex);
                    // Changing the user id must leave the private key password as it was.
                    Assert.True(changed.CheckPassword("key-password"));
                }
            });
        }

        [Fact]
        public void TheKeyStorePasswordAndUserNameChangeAndTheFormAndSignInFollow()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes(DialogResult.OK, DialogResult.OK, DialogResult.Yes))
                {
                    // The store location is read before anything runs, so the finally block can
                    // delete the file whose password this test changes. A store left behind would
                    // make the default sign-in fail, as the second form below shows.
                    string location = form.Get<string>("strKSLocation");
                    try
                    {
                        form.Show();
                        form.SignIn();
                        KeyPairInformation key = KeyStoreTests.AddKey(form, "Store Key <store@example.com>");
                        form.Press("btnSetMasterPassword");
                        form.Get<RadioButton>("rbChangeKSPW").Checked = true;
                        form.Get<CheckBox>("cbChangeKSUserID").Checked = true;
                        // User name, new password and confirmation are all valid and only the
                        // current password is wrong, so only the credential check can refuse.
                        Type(form, ("txtChangeKSUserID", FormAccess.UserName), ("txtCurrentKSPW", "wrong"), ("txtNewKSUserID", "Other"),
                            ("txtNewKSPW", "New-Store-2"), ("txtConfirmKSPW", "New-Store-2"));
                        form.Press("btnChangeKSPW");
                        Assert.Equal("Sorry, but the User ID or the current password is not correct. Please try again.", boxes.Last);

                        Type(form, ("txtCurrentKSPW", FormAccess.Password), ("txtConfirmKSPW", "other"));
                        form.Press("btnChangeKSPW");
                        Assert.Equal("The new password and the confirm password do not match.", boxes.Last);

                        Type(form, ("txtConfirmKSPW", "New-Store-2"));
                        form.Press("btnChangeKSPW");
                        Assert.Equal("The Key Store password has been changed.", boxes.Last);
                        // Keys added under the old store password must still be listed after the
                        // change.
                        form.Call("RefreshKeys");
                        Assert.Contains(form.Get<ListView>("listKeys").Items.Cast<ListViewItem>(), i => i.SubItems[2].Text == key.KeyIdHex);

                        // A second form signs in anew. The default credentials must now be
                        // refused, and the new user name and password must raise no message box,
                        // which the unchanged count shows.
                        using (var other = new Form1())
                        {
                            other.SignIn();
                            Assert.Equal("Sorry, but the Username or Password is not correct. Please try again.", boxes.Last);
                            int count = boxes.Texts.Count;
                            other.SignIn("Other", "New-Store-2");
                            Assert.Equal(count, boxes.Texts.Count);
                        }
                    }
                    finally
                    {
                        File.Delete(location);
                    }
                }
            });
        }
    }
}
