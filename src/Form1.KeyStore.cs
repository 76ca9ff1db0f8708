/*
 * Signs the user in to an encrypted key store and lists its keys. btnOK_Click checks the user name
 * and the password typed twice, derives the store password from both with
 * Sha256FromStringToBase64, and opens the store through KeyStoreOpenDoor. On success it clears the
 * password boxes and shows and fills the key list. The user name and password stay in strUserName
 * and strPassword, and RefreshKeys and other handlers derive the same store password from them to
 * reopen the store, so they rely on a successful sign-in first. Once filled, the key list can be
 * sorted by column, searched and right-clicked.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DidiSoft.Pgp;

namespace quaravio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Opens the key store file with its password, creating the store and its folder on first
        /// use. A wrong password throws.
        /// </summary>
        private KeyStore KeyStoreOpenDoor(string location, string password)
        {
            // CreateDirectory does nothing when the folder already exists, so this can run on
            // every open.
            Directory.CreateDirectory(Path.GetDirectoryName(location));
            return KeyStore.OpenFile(location, password);
        }

        /// <summary>
        /// The key store password: SHA-256 of user name and password, in Base64.
        /// </summary>
        private static string Sha256FromStringToBase64(string userName, string password)
        {
            using (SHA256 sha256 = SHA256.Create())
            {
                // The two strings are joined with no separator before UTF-8 encoding; changing how
                // they are joined or encoded changes the derived password, and existing stores
                // would no longer open.
                return Convert.ToBase64String(sha256.ComputeHash(Encoding.UTF8.GetBytes(userName + password)));
            }
        }

        private string ShowVersion()
        {
            return Application.ProductName + " " + Application.ProductVersion;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            strUserName = txtUserName.Text;
            strPassword = txtMasterPassword.Text;
            // textBox3 is the confirmation box; it must equal the password exactly.
            strComparePasswords = textBox3.Text;
            if (strUserName.Length < 1 || strPassword.Length < 1)
            {
                // strPassword is emptied on each failure because ShowWorkPanel treats an empty
                // strPassword as not signed in and sends every menu back to the front door.
                strPassword = string.Empty;
                MessageBox.Show("Please enter a Username and Password.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (strPassword != strComparePasswords)
            {
                strPassword = string.Empty;
                MessageBox.Show("Passwords do not match", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                // The returned store is not kept: the call only checks that the derived password
                // opens the file, and later methods reopen it from strUserName and strPassword.
                KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
            }
            catch (Exception)
            {
                // Counts consecutive failed sign-ins; a success sets it back to 0 below.
                _attempts++;
                strPassword = string.Empty;
                MessageBox.Show("Sorry, but the Username or Password is not correct. Please try again.", "PASSWORD ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            _attempts = 0;
            // Only the text boxes are cleared; strPassword keeps the password so later store opens
            // can derive the same key.
            txtMasterPassword.Clear();
            textBox3.Clear();
            // ShowKeyList must come after strPassword is set, or ShowWorkPanel would redirect to
            // the front door; RefreshKeys then fills the lists it shows.
            ShowKeyList();
            RefreshKeys();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtUserName.Clear();
            txtMasterPassword.Clear();
            textBox3.Clear();
            txtUserName.Focus();
        }

        private void txtUserName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // SuppressKeyPress keeps the Enter key from reaching the text box, and focus moves
                // on to the password box.
                e.SuppressKeyPress = true;
                txtMasterPassword.Focus();
            }
        }

        private void txtMasterPassword_TextChanged(object sender, EventArgs e)
        {
            RatePassword(txtMasterPassword.Text, passwordStrengthControl2);
        }

        /// <summary>
        /// Rates a password from 0 to 100 by its length and the kinds of characters in it.
        /// </summary>
        private static void RatePassword(string password, PasswordStrengthControlLib.PasswordStrengthControl control)
        {
            // Counts how many of the four character classes (lower case, upper case, digit, other)
            // occur at least once, giving 0 to 4.
            int kinds = new Func<char, bool>[] { char.IsLower, char.IsUpper, char.IsDigit, c => !char.IsLetterOrDigit(c) }
                .Count(kind => password.Any(kind));
            // Five points per character plus 15 for each class beyond the first, capped at 100.
            // Example: "Abc12345" has 8 characters and 3 classes, 40 + 30 = 70, "Strong";
            // "password" gives 40 + 0 = 40, "Medium"; an empty password gives 0, "Weak".
            int strength = Math.Min(100, password.Length * 5 + Math.Max(0, kinds - 1) * 15);
            control.Strength = strength;
            control.StrengthText = strength < 40 ? "Weak" : strength < 70 ? "Medium" : "Strong";
        }

        /// <summary>
        /// Fills the key list with the keys in the store, and the sub-key list with their sub keys.
        /// </summary>
        private void RefreshKeys()
        {
            // Reopens the store with the credentials kept since sign-in; no exception is caught
            // here, so a failure to open reaches the caller.
            KeyStore keyStore = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
            // BeginUpdate holds back redrawing of both lists until the EndUpdate calls at the end.
            listKeys.BeginUpdate();
            listSubKeys.BeginUpdate();
            listKeys.Items.Clear();
            listSubKeys.Items.Clear();
            foreach (KeyPairInformation key in keyStore.GetKeys())
            {
                // Sub keys below take their parent's type and trust, since both are computed once
                // per key.
                string type = key.HasPrivateKey ? "Pair" : "Public";
                string trust = keyStore.GetTrust(key.KeyIdLongHex).ToString();
                // Columns: 0 row number, 1 long key ID, 2 short key ID, 3 User ID, 4 algorithm, 5
                // size, 6 type, 7 created, 8 valid until, 9 trust. KeyListSorter treats columns 0
                // and 5 as numbers and btnSearch_Click searches columns 1 to 3, so moving columns
                // affects both.
                listKeys.Items.Add(new ListViewItem(new[]
                {
                    (listKeys.Items.Count + 1).ToString(), key.KeyIdLongHex, key.KeyIdHex, key.UserId, key.Algorithm,
                    key.KeySize.ToString(), type, key.CreationTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm"), ValidUntil(key.ExpirationTime), trust
                }));
                foreach (KeyPairInformation.SubKey subKey in key.SubKeys)
                {
                    // The sub-key row number counts across all keys, and column 2 holds the
                    // parent's short key ID, not the sub key's.
                    listSubKeys.Items.Add(new ListViewItem(new[]
                    {
                        (listSubKeys.Items.Count + 1).ToString(), subKey.KeyIdHex, key.KeyIdHex, key.UserId, subKey.Algorithm,
                        subKey.KeySize.ToString(), type, ValidUntil(subKey.ExpirationTime), trust
                    }));
                }
            }
            listSubKeys.EndUpdate();
            listKeys.EndUpdate();
        }

        private static string ValidUntil(DateTime expirationTime)
        {
            // DateTime.MaxValue stands for a key without expiry and is shown as "Never"; other
            // times are converted to local time.
            return expirationTime == DateTime.MaxValue ? "Never" : expirationTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm");
        }

        private void listKeys_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            KeyListSorter sorter = listKeys.ListViewItemSorter as KeyListSorter;
            // Ascending unless the same column is already sorted ascending. Example: clicking
            // column 3 three times sorts ascending, descending, then ascending again.
            bool ascending = sorter == null || sorter.Column != e.Column || !sorter.Ascending;
            // Column and Ascending are read-only, so each click installs a new sorter; assigning
            // ListViewItemSorter and calling Sort reorders the rows.
            listKeys.ListViewItemSorter = new KeyListSorter(e.Column, ascending);
            listKeys.Sort();
        }

        private void listKeys_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The full and empty trash pictures follow the selection only while the trash panel is
            // showing.
            if (pnTrashKey.Visible)
            {
                pictureBoxTrashFull.Visible = listKeys.SelectedItems.Count > 0;
                pictureBoxTrachEmpty.Visible = listKeys.SelectedItems.Count < 1;
            }
            if (pnProperties.Visible)
            {
                ShowKeyProperties();
            }
        }

        private void listKeys_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A right click selects the row under the pointer, so the context menu acts on it.
        /// </summary>
        private void listKeys_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            // HitTest gives a null Item over empty space, and the selection is then left as it
            // was.
            ListViewItem item = listKeys.HitTest(e.Location).Item;
            if (item != null)
            {
                // Clearing first matters when MultiSelect is on (trash panel): only the clicked
                // row stays selected.
                listKeys.SelectedItems.Clear();
                item.Selected = true;
                item.Focused = true;
                listKeys.Focus();
            }
        }

        /// <summary>
        /// Selects the next key after the selected one whose User ID or key ID contains the
        /// search text.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string text = txtSearch.Text.Trim();
            if (text.Length < 1)
            {
                MessageBox.Show("Please enter a User ID or Key ID to search for.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The search starts just after the first selected row and wraps around. Example: five
            // rows with index 2 selected visits 3, 4, 0, 1, 2, so repeated clicks step through
            // matches and the selected row itself is checked last. An empty list skips the loop
            // and shows the not-found message.
            int start = listKeys.SelectedIndices.Count > 0 ? listKeys.SelectedIndices[0] + 1 : 0;
            for (int n = 0; n < listKeys.Items.Count; n++)
            {
                ListViewItem item = listKeys.Items[(start + n) % listKeys.Items.Count];
                // Columns 1, 2 and 3 are the long key ID, short key ID and User ID; the match is a
                // case-insensitive substring.
                if (new[] { 1, 2, 3 }.Any(column => item.SubItems[column].Text.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0))
                {
                    listKeys.SelectedItems.Clear();
                    item.Selected = true;
                    item.EnsureVisible();
                    return;
                }
            }
            MessageBox.Show("No key found for \"" + text + "\".", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Orders the key list by one column: "#" and "Size" by value, the rest as text.
        /// </summary>
        private class KeyListSorter : IComparer
        {
            public KeyListSorter(int column, bool ascending)
            {
                Column = column;
                Ascending = ascending;
            }

            public int Column { get; }
            public bool Ascending { get; }

            public int Compare(object x, object y)
            {
                string a = ((ListViewItem)x).SubItems[Column].Text;
                string b = ((ListViewItem)y).SubItems[Column].Text;
                int numberA, numberB;
                // Columns 0 and 5 compare as integers when both cells parse, since as text "10"
                // would sort before "9"; otherwise the cells compare as text ignoring case, which
                // still orders the yyyy-MM-dd dates correctly.
                int order = (Column == 0 || Column == 5) && int.TryParse(a, out numberA) && int.TryParse(b, out numberB)
                    ? numberA.CompareTo(numberB)
                    : string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);
                // Negating the comparison reverses the order for descending sorts.
                return Ascending ? order : -order;
            }
        }
    }
}
