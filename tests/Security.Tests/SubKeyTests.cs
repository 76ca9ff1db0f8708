/*
 * Adds a sub key and a second user id to a store key, then removes that sub key by choosing it in
 * the sub key list, and checks that the key is left with its original sub key.
 */
using System.Linq;
using System.Windows.Forms;
using DidiSoft.Pgp;
using quaravio;
using Xunit;

namespace Security.Tests
{
    public class SubKeyTests
    {
        [Fact]
        public void ASubKeyAndAUserIdAreAddedAndTheSubKeyChosenInTheListIsRemoved()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes(DialogResult.OK, DialogResult.OK, DialogResult.Yes))
                {
                    form.Show();
                    form.SignIn();
                    KeyPairInformation key = KeyStoreTests.AddKey(form, "Sub Key <sub@example.com>");
                    form.Get<Button>("btnKeyStore").PerformClick();
                    form.Get<Button>("btnSubMaster1").PerformClick();
                    ComboBox algorithm = form.Get<ComboBox>("comboSubKeyAlgorithm");
                    // Algorithm index 2 switches the form to the curve list and disables key
                    // sizes; index 0 makes key sizes available again.
                    algorithm.SelectedIndex = 2;
                    Assert.True(form.Get<ComboBox>("lstEcCurve").Enabled);
                    Assert.False(form.Get<ComboBox>("lstKeySize").Enabled);
                    algorithm.SelectedIndex = 0;
                    form.Get<ComboBox>("lstKeySize").SelectedIndex = 0;
                    form.Get<TextBox>("txtpnSubKeyUserID").Text = key.KeyIdHex;
                    form.Get<TextBox>("txtSubKeyPriKeyPassword").Text = "key-password";
                    form.Get<TextBox>("txtSubkeyUserID").Text = "Second <second@example.com>";
                    form.Press("btnAddSubKey");
                    Assert.StartsWith("A Sub Key has been added to the key: \"Sub Key <sub@example.com>\".", boxes.Last);
                    // Looking the key up by the new user id returns the same key id, so the user
                    // id was added to the existing key.
                    KeyPairInformation changed = form.Store().GetKey("Second <second@example.com>");
                    Assert.Equal(key.KeyIdHex, changed.KeyIdHex);
                    // The set difference leaves exactly one id, the sub key the add created.
                    string added = changed.SubKeys.Select(s => s.KeyIdHex).Except(key.SubKeys.Select(s => s.KeyIdHex)).Single();

                    form.Press("btnRemoveSubKey");
                    // Removing is refused until the remove option is chosen.
                    Assert.Equal("Please select \"Remove Sub Key\" first.", boxes.Last);
                    form.Get<RadioButton>("rbRemoveSubKey").Checked = true;
                    // Showing the store here swaps the key store strip for the sub key list.
                    form.Get<CheckBox>("cbSubKeyShowKS").Checked = true;
                    Assert.True(form.Get<Panel>("pnSubKeysKS").Visible);
                    Assert.False(form.Get<Panel>("pnKeyStore").Visible);
                    // The sub key list holds the sub key id in its second column.
                    form.Get<ListView>("listSubKeys").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == added).Selected = true;
                    form.Press("btnRemoveSubKey");
                    Assert.Equal("The Sub Key \"" + added + "\" has been removed.", boxes.Last);
                    // The stored key again has a single sub key, the same one it had before the
                    // add.
                    Assert.Equal(key.SubKeys.Single().KeyIdHex, form.Store().GetKey(key.KeyIdHex).SubKeys.Single().KeyIdHex);
                }
            });
        }
    }
}
