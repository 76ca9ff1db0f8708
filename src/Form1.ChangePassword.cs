using System;
using System.Windows.Forms;
using DidiSoft.Pgp;
using DidiSoft.Pgp.Exceptions;

namespace quaravio
{
    public partial class Form1 : Form
    {
        private void btnChangePrivPW_Click(object sender, EventArgs e)
        {
            try
            {
                KeyStore keyStore1 = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
                keyStore1.AsciiVersionHeader = ShowVersion();
                if (txtChangePWUserID.Text.Length < 1)
                {
                    MessageBox.Show("Please select a key.", "NO KEY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (txtCurrentPrivPW.TextLength < 1 || txtNewPrivPW.TextLength < 1)
                {
                    MessageBox.Show("Please enter the current and the new Private Key Password.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    (txtCurrentPrivPW.TextLength < 1 ? txtCurrentPrivPW : txtNewPrivPW).Focus();
                    return;
                }
                if (txtNewPrivPW.Text != txtConfirmPrivPW.Text)
                {
                    MessageBox.Show("The new password and the confirm password do not match.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtConfirmPrivPW.Focus();
                    return;
                }
                KeyPairInformation keyPair = keyStore1.GetKey(txtChangePWUserID.Text);
                // The key must also be present under its long hex ID, the ID every later call
                // uses.
                if (keyPair == null || !keyStore1.ContainsKey(keyPair.KeyIdLongHex))
                {
                    MessageBox.Show("Sorry, but I'm having a problem finding this key.");
                    return;
                }
                if (!keyPair.HasPrivateKey)
                {
                    MessageBox.Show("This key does not have a Private Key.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (keyPair.Revoked)
                {
                    MessageBox.Show("Cannot change the password of a Revoked Key");
                    return;
                }
                // A wrong password is caught here with its own message. The WrongPasswordException
                // handler still covers a failure inside the library call.
                if (!keyPair.CheckPassword(txtCurrentPrivPW.Text))
                {
                    MessageBox.Show("Sorry, but it seems that the password is not correct for the key you selected. Please try again.", "WRONG PASSWORD", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The wait cursor is set only after all checks pass. The finally block restores
                // the default cursor on every exit, early returns included.
                Cursor = Cursors.WaitCursor;
                keyStore1.ChangePrivateKeyPassword(keyPair.KeyIdLongHex, txtCurrentPrivPW.Text, txtNewPrivPW.Text);
                RefreshKeys();
                // The key is read back from the store and checked with the new password, so
                // success is reported only if the store really holds the change.
                if (keyStore1.GetKey(keyPair.KeyIdLongHex).CheckPassword(txtNewPrivPW.Text))
                {
                    MessageBox.Show("The Private Key password has been successfully changed.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("The Private Key password was not successfully changed.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                txtCurrentPrivPW.Clear();
                txtNewPrivPW.Clear();
                txtConfirmPrivPW.Clear();
                // Unchecking this disables the button through rbChangePrivPW_CheckedChanged, so
                // another change needs a fresh selection.
                rbChangePrivPW.Checked = false;
            }
            catch (WrongPasswordException)
            {
                // This comes ahead of PGPException so the specific wrong-password message wins
                // over the general one.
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

        private void rbChangePrivPW_CheckedChanged(object sender, EventArgs e)
        {
            // The button can be used only while its radio button is selected.
            btnChangePrivPW.Enabled = rbChangePrivPW.Checked;
        }

        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box shows the password in plain text.
            txtCurrentPrivPW.UseSystemPasswordChar = !checkBox7.Checked;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            txtNewPrivPW.UseSystemPasswordChar = !checkBox1.Checked;
        }

        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            txtConfirmPrivPW.UseSystemPasswordChar = !checkBox6.Checked;
        }

        private void btnChangePrivateKeyUserID_Click(object sender, EventArgs e)
        {
            try
            {
                KeyStore keyStore1 = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
                keyStore1.AsciiVersionHeader = ShowVersion();
                if (txtChangePrivateKeyUserID.Text.Length < 1 && txtChangeOldUserID.Text.Length < 1)
                {
                    MessageBox.Show("Please select a key. Right-click the key in the Key Store and choose \"Select User-ID\".", "NO KEY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (txtChangePrivateKeyPW.TextLength < 1)
                {
                    MessageBox.Show("Please enter the Private Key Password.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtChangePrivateKeyPW.Focus();
                    return;
                }
                string newUserId = txtChangeNewUserID.Text.Trim();
                if (newUserId.Length < 1)
                {
                    MessageBox.Show("Please enter the new User ID.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtChangeNewUserID.Focus();
                    return;
                }
                KeyPairInformation keyPair = keyStore1.GetKey(txtChangePrivateKeyUserID.Text) ?? keyStore1.GetKey(txtChangeOldUserID.Text);
                if (keyPair == null || !keyStore1.ContainsKey(keyPair.KeyIdLongHex))
                {
                    MessageBox.Show("Sorry, but I'm having a problem finding this key.");
                    return;
                }
                if (keyPair.Revoked)
                {
                    MessageBox.Show("Cannot change the User ID of a Revoked Key");
                    return;
                }
                if (!keyPair.CheckPassword(txtChangePrivateKeyPW.Text))
                {
                    MessageBox.Show("Sorry, but it seems that the password is not correct for the key you selected. Please try again.", "WRONG PASSWORD", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // A typed old user ID wins; otherwise the key's own UserId is the one replaced.
                string oldUserId = txtChangeOldUserID.Text.Length > 0 ? txtChangeOldUserID.Text : keyPair.UserId;
                Cursor = Cursors.WaitCursor;
                keyStore1.ChangeUserId(keyPair.KeyIdLongHex, oldUserId, newUserId, txtChangePrivateKeyPW.Text);
                RefreshKeys();
                // Success is judged by looking the key up under the new user ID after the change.
                if (keyStore1.ContainsKey(newUserId))
                {
                    MessageBox.Show("The User ID has been changed from \"" + oldUserId + "\" to \"" + newUserId + "\".", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The new ID becomes the old one, so a later change starts from the current
                    // value.
                    txtChangeOldUserID.Text = newUserId;
                    txtChangeNewUserID.Clear();
                    txtChangePrivateKeyPW.Clear();
                }
                else
                {
                    MessageBox.Show("The User ID was not successfully changed.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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

        private void cbChangePrivKeyPassword_CheckedChanged(object sender, EventArgs e)
        {
            txtChangePrivateKeyPW.UseSystemPasswordChar = !cbChangePrivKeyPassword.Checked;
        }

        /// <summary>
        /// Saves the key store under the password made from the new user name and password, and
        /// signs the form in with them, so every job opens the store as before.
        /// </summary>
        private void btnChangeKSPW_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtChangeKSUserID.Text.Length < 1 || txtCurrentKSPW.TextLength < 1)
                {
                    MessageBox.Show("Please enter the Key Store Login User ID and the current password.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    (txtChangeKSUserID.Text.Length < 1 ? txtChangeKSUserID : txtCurrentKSPW).Focus();
                    return;
                }
                // A new user ID is required only when the user opted to change it. Otherwise the
                // current one is kept.
                if (cbChangeKSUserID.Checked && txtNewKSUserID.Text.Length < 1)
                {
                    MessageBox.Show("Please enter the new User ID.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNewKSUserID.Focus();
                    return;
                }
                if (txtNewKSPW.TextLength < 1)
                {
                    MessageBox.Show("Please enter the new password.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNewKSPW.Focus();
                    return;
                }
                if (txtNewKSPW.Text != txtConfirmKSPW.Text)
                {
                    MessageBox.Show("The new password and the confirm password do not match.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtConfirmKSPW.Focus();
                    return;
                }
                // The typed credentials are checked against the ones the form signed in with, so a
                // mismatch is caught before the store is touched.
                if (txtChangeKSUserID.Text != strUserName || txtCurrentKSPW.Text != strPassword)
                {
                    MessageBox.Show("Sorry, but the User ID or the current password is not correct. Please try again.", "WRONG PASSWORD", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Asked only after every input check has passed, so the user never confirms a
                // change that would then be rejected.
                if (MessageBox.Show("This will change the Key Store password. Do you want to do that?", "Confirmation", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                string newUserName = cbChangeKSUserID.Checked ? txtNewKSUserID.Text : txtChangeKSUserID.Text;
                // The derived key takes the user name as well as the password, so changing only
                // the user ID still re-keys the store.
                string newPassword = Sha256FromStringToBase64(newUserName, txtNewKSPW.Text);
                Cursor = Cursors.WaitCursor;
                // The store is opened with the key derived from the current user name and password
                // and re-keyed to the new one. This must run before strUserName and strPassword
                // change, because the open re-derives its key from those fields.
                this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword)).ChangePassword(newPassword);
                // Read back: the store must open with the new password before the form uses it.
                this.KeyStoreOpenDoor(strKSLocation, newPassword);
                strUserName = newUserName;
                // The plain new password is kept, not the derived newPassword, because every open
                // passes strUserName and strPassword through Sha256FromStringToBase64 again.
                // Storing the derived value would make later opens fail.
                strPassword = txtNewKSPW.Text;
                MessageBox.Show("The Key Store password has been changed.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtCurrentKSPW.Clear();
                txtNewKSPW.Clear();
                txtConfirmKSPW.Clear();
                cbChangeKSUserID.Checked = false;
                // Unchecking this disables btnChangeKSPW through rbChangeKSPW_CheckedChanged.
                rbChangeKSPW.Checked = false;
            }
            catch (PGPException ex)
            {
                MessageBox.Show("The Key Store password was not changed.\n\n" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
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

        private void rbChangeKSPW_CheckedChanged(object sender, EventArgs e)
        {
            btnChangeKSPW.Enabled = rbChangeKSPW.Checked;
        }

        private void cbChangeKSUserID_CheckedChanged(object sender, EventArgs e)
        {
            txtNewKSUserID.Enabled = cbChangeKSUserID.Checked;
            if (!cbChangeKSUserID.Checked)
            {
                txtNewKSUserID.Clear();
            }
        }

        private void cbShowKSPW_CheckedChanged(object sender, EventArgs e)
        {
            txtCurrentKSPW.UseSystemPasswordChar = !cbShowKSPW.Checked;
        }

        private void cbShowNewPassword_CheckedChanged(object sender, EventArgs e)
        {
            txtNewKSPW.UseSystemPasswordChar = !cbShowNewPassword.Checked;
        }

        private void cbShowKSConfirmPW_CheckedChanged(object sender, EventArgs e)
        {
            txtConfirmKSPW.UseSystemPasswordChar = !cbShowKSConfirmPW.Checked;
        }
    }
}
