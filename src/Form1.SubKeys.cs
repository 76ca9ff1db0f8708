/*
 * Handles the sub key panel: its view toggles, adding a sub key (and, optionally, a User ID) to a
 * key, and removing a sub key. Both buttons open the key store afresh through KeyStoreOpenDoor
 * with the strKSLocation, strUserName and strPassword fields, change it, and call RefreshKeys.
 * Each then checks the store again to report whether the change took effect. Add expects a key
 * chosen into txtpnSubKeyUserID. Remove reads its ids from the selected row of listSubKeys.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DidiSoft.Pgp;
using DidiSoft.Pgp.Exceptions;

namespace quaravio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Leave also fires when a key is picked in the key list or the sub-key list, outside this
        /// panel, so nothing is hidden or cleared here.
        /// </summary>
        private void pnSubKey_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>The bottom strip shows the sub keys of every key instead of the key list.</summary>
        private void cbSubKeyShowKS_CheckedChanged(object sender, EventArgs e)
        {
            // The two panels are switched as a pair, so exactly one of them shows for either
            // checkbox state.
            pnSubKeysKS.Visible = cbSubKeyShowKS.Checked;
            pnKeyStore.Visible = !cbSubKeyShowKS.Checked;
        }

        private void comboSubKeyAlgorithm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 of the algorithm list takes a curve instead of a key size, so only the list
            // that applies is enabled.
            bool ec = comboSubKeyAlgorithm.SelectedIndex == 2;
            lstEcCurve.Enabled = ec;
            lstKeySize.Enabled = !ec;
        }

        private void cbShowpnSubkeyPassword_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box unmasks the password; unchecking masks it again.
            txtSubKeyPriKeyPassword.UseSystemPasswordChar = !cbShowpnSubkeyPassword.Checked;
        }

        /// <summary>
        /// Adds a sub key of the chosen algorithm to the selected key and, when "Add New User-ID"
        /// is filled, that User ID too.
        /// </summary>
        private void btnAddSubKey_Click(object sender, EventArgs e)
        {
            try
            {
                // The radio button must be on the add option before the button acts.
                if (!rbAddSubKey.Checked)
                {
                    MessageBox.Show("Please select \"Add Sub Key\" first.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (txtpnSubKeyUserID.Text.Length < 1)
                {
                    MessageBox.Show("Please select a key. Right-click the key in the Key Store and choose \"Select User-ID\".", "NO KEY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                bool ec = comboSubKeyAlgorithm.SelectedIndex == 2;
                // The ternary picks which list needs a selection; for example, algorithm index 2
                // with no curve selected is refused, while a key size selection is not required in
                // that case.
                if (comboSubKeyAlgorithm.SelectedIndex < 0 || (ec ? lstEcCurve : lstKeySize).SelectedIndex < 0)
                {
                    MessageBox.Show("Please select an Algorithm and a " + (ec ? "Curve." : "Key Size."), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (txtSubKeyPriKeyPassword.TextLength < 1)
                {
                    MessageBox.Show("Please enter the Private Key Password.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtSubKeyPriKeyPassword.Focus();
                    return;
                }
                // The store is opened again on each click rather than kept between clicks.
                KeyStore keyStore1 = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
                keyStore1.AsciiVersionHeader = ShowVersion();
                KeyPairInformation keyPair = keyStore1.GetKey(txtpnSubKeyUserID.Text);
                // A key is accepted only when lookup by User ID succeeds and the store also holds
                // its long hex id, which is the id the later calls use.
                if (keyPair == null || !keyStore1.ContainsKey(keyPair.KeyIdLongHex))
                {
                    MessageBox.Show("Sorry, but I'm having a problem finding this key.");
                    return;
                }
                if (keyPair.Revoked)
                {
                    MessageBox.Show("Cannot add a Sub Key to a Revoked Key");
                    return;
                }
                if (!keyPair.HasPrivateKey)
                {
                    MessageBox.Show("A Private Key is needed to add a Sub Key.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Checking the password here means a wrong password gets this message before
                // AddSubKey is attempted.
                if (!keyPair.CheckPassword(txtSubKeyPriKeyPassword.Text))
                {
                    MessageBox.Show("Sorry, but it seems that the password is not correct for the key you selected. Please try again.", "WRONG PASSWORD", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The wait cursor is set only after all checks pass; the finally block restores
                // the default cursor on every exit, including the early returns above.
                Cursor = Cursors.WaitCursor;
                // The algorithm and curve lists are in the order of KeyAlgorithm and EcCurve.
                KeyPairInformation changed = keyStore1.AddSubKey(keyPair.KeyIdLongHex, txtSubKeyPriKeyPassword.Text, (KeyAlgorithm)comboSubKeyAlgorithm.SelectedIndex,
                    ec ? 0 : int.Parse(lstKeySize.Text), (EcCurve)Math.Max(0, lstEcCurve.SelectedIndex));
                string newUserId = txtSubkeyUserID.Text.Trim();
                if (newUserId.Length > 0)
                {
                    // The User ID is added with the same password, after the sub key, and only
                    // when the trimmed text is non-empty.
                    keyStore1.AddUserId(keyPair.KeyIdLongHex, newUserId, txtSubKeyPriKeyPassword.Text);
                }
                RefreshKeys();
                // Success is judged by comparing the sub key count of the key AddSubKey returned
                // with the count on the key read before the call.
                if (changed.SubKeys.Length > keyPair.SubKeys.Length)
                {
                    // The User ID line is included only when the store now finds a key by that new
                    // User ID.
                    MessageBox.Show("A Sub Key has been added to the key: \"" + keyPair.UserId + "\"."
                        + (newUserId.Length > 0 && keyStore1.ContainsKey(newUserId) ? "\n\nThe User ID \"" + newUserId + "\" has been added to it." : ""), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The inputs are cleared only on success, so after a failure they stay for a
                    // retry.
                    txtSubKeyPriKeyPassword.Clear();
                    txtSubkeyUserID.Clear();
                }
                else
                {
                    MessageBox.Show("The Sub Key was not added.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (WrongPasswordException)
            {
                MessageBox.Show("Sorry, but you entered the wrong password. Please try again.", "PASSWORD ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (PGPException ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>Removes the sub key selected in the sub-key list from its key.</summary>
        private void btnRemoveSubKey_Click(object sender, EventArgs e)
        {
            try
            {
                if (!rbRemoveSubKey.Checked)
                {
                    MessageBox.Show("Please select \"Remove Sub Key\" first.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The sub key strip must be showing, and a row must be selected, because the ids
                // come from that list.
                if (!cbSubKeyShowKS.Checked || listSubKeys.SelectedItems.Count < 1)
                {
                    MessageBox.Show("Please check \"Show SubKey Key Store\" and select the Sub Key to remove.", "NO KEY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Column 1 of the row holds the sub key id, and column 2 holds the id of its
                // owning key.
                string subKeyId = listSubKeys.SelectedItems[0].SubItems[1].Text;
                string keyId = listSubKeys.SelectedItems[0].SubItems[2].Text;
                if (MessageBox.Show("This will permanently delete the selected Sub Key. Do you want to do that?", "Confirmation", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                KeyStore keyStore1 = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
                keyStore1.DeleteSubKey(keyId, subKeyId);
                RefreshKeys();
                // The key is read again after the delete; finding a sub key whose hex id still
                // equals the row's text means the removal did not happen.
                if (keyStore1.GetKey(keyId).SubKeys.Any(s => s.KeyIdHex == subKeyId))
                {
                    MessageBox.Show("The Sub Key \"" + subKeyId + "\" was not removed.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("The Sub Key \"" + subKeyId + "\" has been removed.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (PGPException ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
