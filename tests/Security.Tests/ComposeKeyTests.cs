using System.Linq;
using System.Windows.Forms;
using quaravio;
using Xunit;

namespace Security.Tests
{
    public class ComposeKeyTests
    {
        /// <summary>
        /// Generates a key through the compose tab and returns its row in the key list. For type,
        /// cmbType index 2 takes its choice from the curve list and every other index from the key
        /// size list. Expiry is set to never, so the row's expiry column reads Never.
        /// </summary>
        private static ListViewItem Generate(Form1 form, MessageBoxes boxes, string name, int type, string choice)
        {
            form.Get<TabControl>("TabControlKeyGen").SelectedTab = form.Get<TabPage>("TabPage1");
            form.Get<ComboBox>("cmbType").SelectedIndex = type;
            form.Get<ComboBox>(type == 2 ? "cmbEcCurve" : "CBKeySize2048").SelectedItem = choice;
            form.Get<RadioButton>("rbtNever").Checked = true;
            form.Get<TextBox>("txtComposeUserName").Text = name;
            form.Get<TextBox>("txtUserId").Text = "compose@example.com";
            form.Get<TextBox>("txtPassword").Text = "key-password";
            form.Press("btnCreateKey");
            string userId = name + " <compose@example.com>";
            Assert.Equal("Your OpenPGP Key for User ID: \"" + userId + "\" has been generated. Please check the Key Store.", boxes.Last);
            Assert.True(form.Store().GetKey(userId).CheckPassword("key-password"));
            // Single throws if the user id is in more than one row, so every call needs a distinct
            // name.
            return form.Get<ListView>("listKeys").Items.Cast<ListViewItem>().Single(i => i.SubItems[3].Text == userId);
        }

        [Fact]
        public void GeneratingAKeyAddsItWithTheChosenAlgorithmAndSize()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    form.SignIn();
                    ListViewItem rsa = Generate(form, boxes, "Rsa Compose", 0, "1024");
                    Assert.Equal(new[] { "RSA", "1024", "Never" }, new[] { rsa.SubItems[4].Text, rsa.SubItems[5].Text, rsa.SubItems[8].Text });
                    ListViewItem ec = Generate(form, boxes, "Ec Compose", 2, "Curve P-384");
                    Assert.Equal(new[] { "ECDSA", "384" }, new[] { ec.SubItems[4].Text, ec.SubItems[5].Text });
                    // The ElGamal key is checked in the subkey list: a row there carries the
                    // primary's key id in column 2 along with ELGAMAL and 2048.
                    ListViewItem elGamal = Generate(form, boxes, "ElGamal Compose", 1, "2048");
                    Assert.Contains(form.Get<ListView>("listSubKeys").Items.Cast<ListViewItem>(),
                        i => i.SubItems[2].Text == elGamal.SubItems[2].Text && i.SubItems[4].Text == "ELGAMAL" && i.SubItems[5].Text == "2048");
                }
            });
        }

        [Fact]
        public void MissingFieldsAreRefused()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes())
                {
                    form.SignIn();
                    int keys = form.Store().GetKeys().Length;
                    // Each field is emptied in turn while the earlier ones are filled. The three
                    // messages must arrive in this order, and no key may be created.
                    form.Get<TextBox>("txtComposeUserName").Text = "";
                    form.Press("btnCreateKey");
                    form.Get<TextBox>("txtComposeUserName").Text = "Name";
                    form.Get<TextBox>("txtUserId").Text = "";
                    form.Press("btnCreateKey");
                    form.Get<TextBox>("txtUserId").Text = "name@example.com";
                    form.Get<TextBox>("txtPassword").Text = "";
                    form.Press("btnCreateKey");
                    Assert.Equal(new[] { "Please enter a Name.", "Please enter an Email.", "Please enter the Private Key Password." }, boxes.Texts);
                    Assert.Equal(keys, form.Store().GetKeys().Length);
                }
            });
        }

        [Fact]
        public void TheGeneratedPasswordStaysWithinMinAndMax()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                {
                    form.Get<TextBox>("txtMin").Text = "12";
                    form.Get<TextBox>("txtMax").Text = "14";
                    // The generated length varies between presses, so the range 12 to 14 inclusive
                    // is checked over 30 presses.
                    for (int i = 0; i < 30; i++)
                    {
                        form.Press("btnGeneratePassword");
                        Assert.InRange(form.Get<TextBox>("txtPassword").TextLength, 12, 14);
                    }
                    // The character count box must match the length of the last generated
                    // password.
                    Assert.Equal(form.Get<TextBox>("txtPassword").TextLength.ToString(), form.Get<TextBox>("txtChrCount").Text);
                }
            });
        }
    }
}
