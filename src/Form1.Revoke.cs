/*
 * Revokes an OpenPGP key pair given as a public and a private .asc key file, with a reason taken
 * from cbReason and the user's confirmation. Both browse buttons go through BrowseAscKeyFile,
 * which passes a configured open dialog and the target text box to Browse. The revoke handler
 * opens the key store, checks the inputs in turn, and maps the reason text to a RevocationCode
 * through RevocationReasons. It then calls RevokeKey and refreshes the key list, and any failure
 * ends in a message box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DidiSoft.Pgp;
using DidiSoft.Pgp.Exceptions;

namespace quaravio
{
    public partial class Form1 : Form
    {
        /// <summary>The reason codes of cbReason's items, by their text.</summary>
        private static readonly Dictionary<string, RevocationCode> RevocationReasons = new Dictionary<string, RevocationCode>
        {
            { "No Reason", RevocationCode.NoReason },
            { "Key Superseded", RevocationCode.KeySuperseded },
            { "Compromised key", RevocationCode.KeyCompromised },
            { "Key No Longer Used", RevocationCode.KeyRetired },
            { "User No Longer Used", RevocationCode.UserNoLongerValid }
        };

        private void btnGetPubKey_Click(object sender, EventArgs e)
        {
            BrowseAscKeyFile(txtGetPubKey, "Public ASC File");
        }

        private void btnGetPriKey_Click(object sender, EventArgs e)
        {
            BrowseAscKeyFile(txtGetPriKey, "Private ASC File");
        }

        /// <summary>
        /// Both browse buttons share one filter that lists .asc files first but still allows any
        /// file to be chosen.
        /// </summary>
        private static void BrowseAscKeyFile(TextBox path, string title)
        {
            Browse(new OpenFileDialog { Title = title, Filter = "ASC Key Files (*.asc)|*.asc|All Files (*.*)|*.*" }, path);
        }

        private void chboxShowPassword_CheckedChanged(object sender, EventArgs e)
        {
            // The password shows in clear only while the box is checked; unchecking it brings back
            // the system mask character.
            txtPriPassword.UseSystemPasswordChar = !chboxShowPassword.Checked;
        }

        private void btnRevoke_Click(object sender, EventArgs e)
        {
            try
            {
                KeyStore keyStore = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
                keyStore.AsciiVersionHeader = ShowVersion();
                RevocationCode reason;
                // The checks run in a fixed order and stop at the first failure, focusing the
                // control that needs input: public key file, private key file, password, reason,
                // then confirmation. File.Exists is false for an empty or missing path.
                if (!File.Exists(txtGetPubKey.Text))
                {
                    MessageBox.Show("Please select the Public ASC Key file.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    btnGetPubKey.Focus();
                    return;
                }
                if (!File.Exists(txtGetPriKey.Text))
                {
                    MessageBox.Show("Please select the Private ASC Key file.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    btnGetPriKey.Focus();
                    return;
                }
                if (txtPriPassword.Text.Length < 1)
                {
                    MessageBox.Show("Please enter the Private Key Password.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtPriPassword.Focus();
                    return;
                }
                // The lookup matches cbReason's text exactly, case included, so an empty box or
                // typed text that is not a key counts as no reason chosen. For example,
                // "Compromised key" gives KeyCompromised, but "Compromised Key" finds nothing.
                if (!RevocationReasons.TryGetValue(cbReason.Text, out reason))
                {
                    MessageBox.Show("Please select a Reason for the revocation.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cbReason.Focus();
                    return;
                }
                if (MessageBox.Show("This will permanently revoke the key. Do you want to do that?", "Confirmation", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                // The wait cursor is set only after every check has passed, and the finally block
                // still resets the cursor after the early returns above, because they run inside
                // the try.
                Cursor = Cursors.WaitCursor;
                // RevokeKey gets both key file paths, the password and the reason code. Any
                // exception lands in the catch blocks below, which go from the most specific type
                // to Exception.
                keyStore.RevokeKey(txtGetPubKey.Text, txtGetPriKey.Text, txtPriPassword.Text, reason);
                // The key list is refreshed only after RevokeKey has returned without throwing.
                RefreshKeys();
                MessageBox.Show("The key has been revoked. Please send the revoked Public Key to everyone who uses it.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (WrongPasswordException)
            {
                MessageBox.Show("Sorry, but you entered the wrong password. Please try again.", "PASSWORD ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (NonPGPDataException)
            {
                MessageBox.Show("Wrong data supplied. Please supply an OpenPGP key.", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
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
    }
}
