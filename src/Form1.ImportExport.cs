/*
 * Imports keys into the key store from a chosen file or a pasted key block, and exports a public
 * key, private key or key pair either as text in a display box or to a file. Both import paths
 * hand ImportKeys a delegate. ImportKeys opens the store, runs the delegate, refreshes the key
 * list and reports the imported User IDs. Each export button passes its own controls and two
 * delegates to ExportKey, which checks the input, looks the key up, sets the armor headers and
 * then runs the file delegate or the string delegate. The CheckedChanged handlers enable only the
 * controls that belong to the chosen mode.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DidiSoft.Pgp;
using DidiSoft.Pgp.Exceptions;

namespace quaravio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Used by the import dialog whenever X.509 is not chosen, and by the export save dialog;
        /// each pair is a label followed by its patterns.
        /// </summary>
        private const string KeyFileFilter = "OpenPGP keys (*.asc;*.pgp;*.gpg;*.key)|*.asc;*.pgp;*.gpg;*.key|All files (*.*)|*.*";

        /// <summary>
        /// Picks a key file and imports it as File Controls say: public key, private key, both, or the
        /// key pair of an X.509 private key file (.pfx) opened with its password.
        /// </summary>
        private void BtnLocateKeys_Click(object sender, EventArgs e)
        {
            // The password is checked before the dialog opens, so no file is picked for a PKCS#12
            // import that could not be opened.
            if (rbX509PrivateKey.Checked && txtX509PrivateKeyPassword.TextLength < 1)
            {
                MessageBox.Show("Please enter the X.509 Private Key password.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtX509PrivateKeyPassword.Focus();
                return;
            }
            // The filter follows the X.509 radio button: .pfx and .p12 for PKCS#12, the key
            // extensions otherwise.
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = rbX509PrivateKey.Checked ? "PFX files (*.pfx;*.p12)|*.pfx;*.p12|All files (*.*)|*.*" : KeyFileFilter })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The chosen path is kept in txtImportPGP and read back inside the import delegate
                // below.
                txtImportPGP.Text = dialog.FileName;
            }
            // The delegate runs inside ImportKeys' try block, so a failure to open the file or
            // parse the key is reported there.
            ImportKeys(keyStore =>
            {
                using (Stream input = File.OpenRead(txtImportPGP.Text))
                {
                    // X.509 is tested first, then private key, then key ring, and public key is
                    // the fallback. ImportPkcs12 yields a single record, which is wrapped in an
                    // array so every branch returns KeyPairInformation[].
                    return rbX509PrivateKey.Checked ? new[] { keyStore.ImportPkcs12(input, txtX509PrivateKeyPassword.Text) }
                        : rbImportPriKey.Checked ? keyStore.ImportPrivateKey(input)
                        : rbImportKeyRing.Checked ? keyStore.ImportKeyRing(input) : keyStore.ImportPublicKey(input);
                }
            });
        }

        private void btnPGPBlock_Click(object sender, EventArgs e)
        {
            // Trim makes text that is only whitespace count as empty.
            if (txtPGPBlockk.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please paste an OpenPGP key block.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtPGPBlockk.Focus();
                return;
            }
            ImportKeys(keyStore =>
            {
                // The trimmed text is turned into UTF-8 bytes so the library can read it as a
                // stream; the stream is disposed when the import returns.
                using (Stream input = new MemoryStream(Encoding.UTF8.GetBytes(txtPGPBlockk.Text.Trim())))
                {
                    // Any choice other than private key imports the block as a public key.
                    return rbPrivateKey.Checked ? keyStore.ImportPrivateKey(input) : keyStore.ImportPublicKey(input);
                }
            });
        }

        /// <summary>
        /// The import delegate must return the imported key records, because their User IDs build
        /// the success message.
        /// </summary>
        private void ImportKeys(Func<KeyStore, KeyPairInformation[]> import)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // A new KeyStore is opened at strKSLocation for each import, with a credential
                // derived from strUserName and strPassword.
                KeyPairInformation[] keys = import(this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword)));
                // The list is refreshed before the message box, so the new keys already show while
                // the message is up.
                RefreshKeys();
                // For example, keys with User IDs A and B give The key for User ID: "A", "B" has
                // been imported; an empty array gives User ID: "".
                MessageBox.Show("The key for User ID: \"" + string.Join("\", \"", keys.Select(k => k.UserId)) + "\" has been imported.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (NonPGPDataException)
            {
                // Non-PGP data and a wrong password get their own messages. Other library errors,
                // and then any other exception, show the exception message.
                MessageBox.Show("Wrong data supplied. Please supply an OpenPGP key.", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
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
                // The cursor is reset in finally, so it comes back even after an error.
                this.Cursor = Cursors.Default;
            }
        }

        private void rbFileImport_CheckedChanged(object sender, EventArgs e)
        {
            bool file = rbFileImport.Checked;
            // File mode and paste mode are mutually exclusive: one set of controls is enabled
            // exactly when the other is disabled.
            txtImportPGP.Enabled = BtnLocateKeys.Enabled = groupBox5.Enabled = file;
            txtPGPBlockk.Enabled = btnPGPBlock.Enabled = !file;
        }

        private void rbX509PrivateKey_CheckedChanged(object sender, EventArgs e)
        {
            // The password label and box can be used only while X.509 is selected.
            lblX509PriPW.Enabled = txtX509PrivateKeyPassword.Enabled = rbX509PrivateKey.Checked;
        }

        private void cbShowKeyStore_CheckedChanged(object sender, EventArgs e)
        {
            ShowWorkPanel(pnImportPKIKeys, cbShowKeyStore.Checked);
        }

        private void BtnExportKeys_Click(object sender, EventArgs e)
        {
            // The string delegate returns the armored text. The file delegate writes to the path
            // and passes cbExportPubASCII's value as the third argument.
            ExportKey("Public Key", txtKSExportUser, rbExportPubFile.Checked, txtExportTo, txtExpotDisplay, cbCopyExportKey.Checked,
                (keyStore, id) => keyStore.ExportPublicKeyAsString(id), (keyStore, id, path) => keyStore.ExportPublicKey(path, id, cbExportPubASCII.Checked));
        }

        private void BtnExportPrivKeys_Click(object sender, EventArgs e)
        {
            // The private key export passes cbExportPubASCII2 in that same position.
            ExportKey("Private Key", txtKSExportPrivUser, rbExportPrivFile.Checked, txtExportPrivTo, txtExportPrivDisplay, cbCopyPrivToClipboard.Checked,
                (keyStore, id) => keyStore.ExportPrivateKeyAsString(id), (keyStore, id, path) => keyStore.ExportPrivateKey(path, id, cbExportPubASCII2.Checked));
        }

        private void BtnExportKeyPairKeys_Click(object sender, EventArgs e)
        {
            // The key pair export always passes true in that position, whatever the checkboxes
            // say.
            ExportKey("Key Pair", txtKSExportKeyPairUser, rbExportKeyPairFile.Checked, txtExportKeyPairTo, txtExportKeyPairDisplay, cbCopyKeyPairToClipboard.Checked,
                (keyStore, id) => keyStore.ExportKeyRingAsString(id), (keyStore, id, path) => keyStore.ExportKeyRing(path, id, true));
        }

        /// <summary>
        /// Exports the key in the key field as a block into the display (copied to the clipboard
        /// when asked) or into the file in the path box.
        /// </summary>
        private void ExportKey(string what, TextBox keyField, bool toFile, TextBox pathBox, TextBox display, bool copy,
            Func<KeyStore, string, string> asString, Action<KeyStore, string, string> toFileAction)
        {
            // The key field holds the User ID; an empty field stops the export before the key
            // store is opened.
            string userid = keyField.Text;
            if (userid.Length < 1)
            {
                MessageBox.Show("Please select a key. Right-click the key in the Key Store and choose \"Select User-ID\".", "NO KEY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The path is checked only in file mode; block mode ignores the path box.
            if (toFile && pathBox.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please select the file to export to.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                pathBox.Focus();
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                KeyStore keyStore = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
                // The headers are set on this fresh store object before any export so they go into
                // the armored output.
                keyStore.AsciiVersionHeader = ShowVersion();
                KeyPairInformation key = keyStore.GetKey(userid);
                // The key is found by User ID and then checked again by its long hex ID; a failure
                // of either step gives the same message.
                if (key == null || !keyStore.ContainsKey(key.KeyIdLongHex))
                {
                    MessageBox.Show("Sorry, but I'm having a problem finding this key.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Any kind other than "Public Key" (private key or key pair) needs the key to hold
                // a private key.
                if (what != "Public Key" && !key.HasPrivateKey)
                {
                    MessageBox.Show("This key does not have a Private Key to export.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The comment headers carry the User ID, size, algorithm and uppercased
                // fingerprint of the key being exported.
                keyStore.AsciiCommentHeaders = new string[] { key.UserId, "Key Size: " + key.KeySize, "Algorithm: " + key.Algorithm, "Fingerprint: " + key.Fingerprint.ToUpper() };
                if (toFile)
                {
                    string path = pathBox.Text.Trim();
                    toFileAction(keyStore, userid, path);
                    // Success is judged by whether a file exists at the path after the write.
                    if (File.Exists(path))
                    {
                        MessageBox.Show("The " + what + " from User ID: \"" + userid + "\" has been exported to \"" + path + "\".", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("The " + what + " was not exported for User ID: \"" + userid + "\".", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // Returning here leaves the display box and the clipboard untouched in file
                    // mode.
                    return;
                }
                // TrimEnd removes trailing whitespace, so the display box and the clipboard end at
                // the armor's last line.
                string block = asString(keyStore, userid).TrimEnd();
                display.Text = block;
                if (copy)
                {
                    // The copy flag is the checkbox value captured when the button was clicked.
                    System.Windows.Forms.Clipboard.SetText(block);
                }
                // For example, "Key Pair" with copy set reads: The Key Pair from User ID: "x" has
                // been exported and copied to the clipboard.
                MessageBox.Show("The " + what + " from User ID: \"" + userid + "\" has been exported" + (copy ? " and copied to the clipboard." : "."), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                // The cursor is reset in finally, including on the early returns inside the try
                // block.
                this.Cursor = Cursors.Default;
            }
        }

        private void BtnExportToLoad_Click(object sender, EventArgs e)
        {
            ChooseExportFile(txtExportTo);
        }

        private void BtnExportPrivToLoad_Click(object sender, EventArgs e)
        {
            ChooseExportFile(txtExportPrivTo);
        }

        private void BtnExportKeyPairToLoad_Click(object sender, EventArgs e)
        {
            ChooseExportFile(txtExportKeyPairTo);
        }

        /// <summary>
        /// The three browse buttons share this method; the path box changes only on OK, so Cancel
        /// keeps the earlier path.
        /// </summary>
        private void ChooseExportFile(TextBox pathBox)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = KeyFileFilter })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    pathBox.Text = dialog.FileName;
                }
            }
        }

        private void rbExportPubPGPBlock_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons of a pair call the same handler, so the state is worked out from
            // the File button whichever one fires.
            rbExportPubFile_CheckedChanged(sender, e);
        }

        /// <summary>The file controls serve the file export only, the copy box the block only.</summary>
        private void rbExportPubFile_CheckedChanged(object sender, EventArgs e)
        {
            Label118.Enabled = txtExportTo.Enabled = BtnExportToLoad.Enabled = cbExportPubASCII.Enabled = rbExportPubFile.Checked;
            cbCopyExportKey.Enabled = !rbExportPubFile.Checked;
        }

        private void rbExportPrivPGPBlock_CheckedChanged(object sender, EventArgs e)
        {
            rbExportPrivFile_CheckedChanged(sender, e);
        }

        private void rbExportPrivFile_CheckedChanged(object sender, EventArgs e)
        {
            label37.Enabled = txtExportPrivTo.Enabled = BtnExportPrivToLoad.Enabled = cbExportPubASCII2.Enabled = rbExportPrivFile.Checked;
            cbCopyPrivToClipboard.Enabled = !rbExportPrivFile.Checked;
        }

        private void rbExportKeyPairPGPBlock_CheckedChanged(object sender, EventArgs e)
        {
            rbExportKeyPairFile_CheckedChanged(sender, e);
        }

        private void rbExportKeyPairFile_CheckedChanged(object sender, EventArgs e)
        {
            // The key pair has no ASCII checkbox to enable here, in line with the fixed true it
            // passes to the file export.
            label35.Enabled = txtExportKeyPairTo.Enabled = BtnExportKeyPairToLoad.Enabled = rbExportKeyPairFile.Checked;
            cbCopyKeyPairToClipboard.Enabled = !rbExportKeyPairFile.Checked;
        }

        private void cbCopyExportKey_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbCopyKeyPairToClipboard_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
