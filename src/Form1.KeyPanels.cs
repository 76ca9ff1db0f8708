/*
 * Handles the key list panel: deleting the selected keys after a confirmation, clearing the
 * selection, filling the property labels and sub key box from the selected key, and copying the
 * key store file to a backup. Each step that needs keys opens the store at strKSLocation with the
 * credential derived from strUserName and strPassword. After a deletion or a cleared selection,
 * listKeys_SelectedIndexChanged is called directly so the views that depend on the selection catch
 * up.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DidiSoft.Pgp;

namespace quaravio
{
    public partial class Form1 : Form
    {
        private void btnTrashKeyPanel_Click(object sender, EventArgs e)
        {
            try
            {
                // The store is opened before the selection is checked, so an error opening it
                // reaches the catch block first.
                KeyStore keyStore = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
                if (listKeys.SelectedItems.Count < 1)
                {
                    MessageBox.Show("Please select a Key first.", "NO KEY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (MessageBox.Show("This will permanently delete the selected key(s). Do you want to do that?", "Confirmation", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                // The key IDs from the third column are copied into an array before any deletion,
                // so the loop does not depend on the list while the keys change.
                string[] keyIds = listKeys.SelectedItems.Cast<ListViewItem>().Select(item => item.SubItems[2].Text).ToArray();
                foreach (string keyId in keyIds)
                {
                    keyStore.DeleteKeyPair(keyId);
                }
                RefreshKeys();
                // The handler is called directly so the panels that depend on the selection update
                // after the refresh.
                listKeys_SelectedIndexChanged(listKeys, EventArgs.Empty);
                // The count is the number of selected rows taken before the loop.
                MessageBox.Show(keyIds.Length + " key(s) have been deleted.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnClearListView_Click(object sender, EventArgs e)
        {
            listKeys.SelectedItems.Clear();
            // Clearing the selection in code is followed by the same update as a user's change.
            listKeys_SelectedIndexChanged(listKeys, EventArgs.Empty);
        }

        /// <summary>
        /// Fills gbProperties with the values of the key selected in the key list, after the
        /// labels' names; with none selected, the names alone.
        /// </summary>
        private void ShowKeyProperties()
        {
            // labels, names and values are parallel by index. With nothing selected, no key found
            // or an error, values stays all null.
            Label[] labels = { lblUserID, lblHex, lblType, lblKeySize, lblKeyID, lblTrust, lblExpiration, lblRevoked, lblFingerprint, lblHasPrivateKeyOrNot };
            string[] names = { "User-ID:", "Hexadecimal:", "Type:", "Key Size:", "Key ID:", "Trust:", "Expiration:", "Revoked:", "Fingerprint:", "Key:" };
            string[] values = new string[labels.Length];
            // The sub key box is cleared first so lines from the previously shown key do not
            // remain.
            txtSubKeys.Clear();
            try
            {
                if (listKeys.SelectedItems.Count > 0)
                {
                    KeyStore keyStore = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
                    KeyPairInformation key = keyStore.GetKey(listKeys.SelectedItems[0].SubItems[2].Text);
                    if (key != null)
                    {
                        values = new[]
                        {
                            key.UserId, key.KeyIdHex, key.Algorithm, key.KeySize.ToString(), key.KeyIdLongHex, keyStore.GetTrust(key.KeyIdLongHex).ToString(),
                            ValidUntil(key.ExpirationTime), key.Revoked ? "Yes" : "No", key.Fingerprint.ToUpper(), key.HasPrivateKey ? "Public and Private Key" : "Public Key only"
                        };
                        // Each sub key gives one line: hex ID, algorithm, size, then the validity
                        // text from ValidUntil.
                        txtSubKeys.Lines = key.SubKeys.Select(subKey => subKey.KeyIdHex + "  " + subKey.Algorithm + " " + subKey.KeySize + "  " + ValidUntil(subKey.ExpirationTime)).ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            for (int i = 0; i < labels.Length; i++)
            {
                // A null value adds nothing, and TrimEnd drops the spare space: "Trust:" + " " +
                // null becomes "Trust:".
                labels[i].Text = (names[i] + " " + values[i]).TrimEnd();
            }
        }

        /// <summary>Copies the key store file to a file the user chooses.</summary>
        private void BackupKeyStore()
        {
            try
            {
                // Opening the store first means a failure there is reported before the save dialog
                // appears.
                this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Title = "Back up the Key Store";
                    dialog.Filter = "Key Store Files (*.keystore)|*.keystore|All Files (*.*)|*.*";
                    if (dialog.ShowDialog() != DialogResult.OK)
                    {
                        MessageBox.Show("Key Store backup canceled.", "NO FLIE CREATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Overwrite is true, so an existing file at the chosen path is replaced.
                    File.Copy(strKSLocation, dialog.FileName, true);
                    // The message depends on whether the target file exists after the copy.
                    MessageBox.Show(File.Exists(dialog.FileName) ? "The Key Store has been backed up to \"" + dialog.FileName + "\"." : "The Key Store was not backed up.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
