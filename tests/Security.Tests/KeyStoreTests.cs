/*
 * Checks sign-in to the key store and the key list's columns and sorting, and supplies AddKey,
 * which the other test classes use to generate keys straight into the store without going through
 * the form's dialogs. The sign-in test covers creating the store file, refusing an empty or
 * different password and refusing mismatched master passwords. The list tests add keys, refresh
 * the list and then read its columns and its order after column clicks.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DidiSoft.Pgp;
using quaravio;
using Xunit;

namespace Security.Tests
{
    public class KeyStoreTests
    {
        internal static KeyPairInformation AddKey(Form1 form, string userId)
        {
            // Generates a 1024-bit RSA pair protected by "key-password", with one preferred
            // compression, hash and cipher each and 0 as the last argument; the other tests rely
            // on that password and on the key size showing as 1024.
            return form.Store().GenerateKeyPair(1024, userId, KeyAlgorithm.RSA, "key-password",
                new[] { CompressionAlgorithm.ZIP }, new[] { HashAlgorithm.SHA256 }, new[] { CypherAlgorithm.AES_256 }, 0);
        }

        [Fact]
        public void SigningInCreatesTheStoreAndAnotherPasswordIsRefused()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    string location = form.Get<string>("strKSLocation");
                    // The store file is deleted so that the sign-in below must create it.
                    File.Delete(location);
                    // The front door offers no password of its own.
                    form.Get<TextBox>("txtUserName").Text = FormAccess.UserName;
                    // A user name with an empty master password is refused before any store file
                    // is written.
                    form.Press("btnOK");
                    Assert.Equal("Please enter a Username and Password.", boxes.Last);
                    Assert.False(File.Exists(location));
                    form.SignIn();
                    // Sign-in adds no message, so the earlier warning is still the only text, and
                    // it leaves the master password box empty.
                    Assert.Single(boxes.Texts);
                    Assert.True(File.Exists(location));
                    Assert.Equal("", form.Get<TextBox>("txtMasterPassword").Text);

                    int attempts = form.Get<int>("_attempts");
                    // A different password for the same user is refused, counts one more attempt
                    // and leaves strPassword empty.
                    form.SignIn(FormAccess.UserName, "another password");
                    Assert.Equal("Sorry, but the Username or Password is not correct. Please try again.", boxes.Last);
                    Assert.Equal(attempts + 1, form.Get<int>("_attempts"));
                    Assert.Equal("", form.Get<string>("strPassword"));

                    form.Get<TextBox>("txtMasterPassword").Text = "one";
                    // textBox3 is compared with the master password box, and differing values are
                    // refused.
                    form.Get<TextBox>("textBox3").Text = "other";
                    form.Press("btnOK");
                    Assert.Equal("Passwords do not match", boxes.Last);
                }
            });
        }

        [Fact]
        public void TheKeyListShowsEachKeyWithItsHexIdInColumnTwo()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                {
                    form.SignIn();
                    KeyPairInformation key = AddKey(form, "List Test <list@example.com>");
                    form.Call("RefreshKeys");
                    // Column 3 holds the user id and column 2 the hex id, which must find the same
                    // key in the store; the sub key list also carries the primary key's hex id in
                    // column 2.
                    ListViewItem row = form.Get<ListView>("listKeys").Items.Cast<ListViewItem>().Single(i => i.SubItems[3].Text == key.UserId);
                    Assert.Equal(key.KeyIdHex, row.SubItems[2].Text);
                    Assert.Equal(key.UserId, form.Store().GetKey(row.SubItems[2].Text).UserId);
                    Assert.Contains(form.Get<ListView>("listSubKeys").Items.Cast<ListViewItem>(), i => i.SubItems[2].Text == key.KeyIdHex);
                }
            });
        }

        [Fact]
        public void ClickingAColumnSortsByItAndClickingAgainReverses()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                {
                    form.SignIn();
                    AddKey(form, "Zed <z@example.com>");
                    AddKey(form, "Abe <a@example.com>");
                    form.Call("RefreshKeys");
                    ListView list = form.Get<ListView>("listKeys");
                    Assert.NotEqual(System.IntPtr.Zero, list.Handle); // Mono sorts only a list that has its window, as a shown one has
                    // Column 3, the user id, is sorted by the form's click handler; the list is
                    // compared with a sorted copy of itself, ascending case-insensitively under
                    // the current culture after the first click and descending after the second.
                    form.Call("listKeys_ColumnClick", list, new ColumnClickEventArgs(3));
                    var names = list.Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text).ToList();
                    Assert.Equal(names.OrderBy(n => n, System.StringComparer.CurrentCultureIgnoreCase), names);
                    form.Call("listKeys_ColumnClick", list, new ColumnClickEventArgs(3));
                    names = list.Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text).ToList();
                    Assert.Equal(names.OrderByDescending(n => n, System.StringComparer.CurrentCultureIgnoreCase), names);
                }
            });
        }
    }
}
