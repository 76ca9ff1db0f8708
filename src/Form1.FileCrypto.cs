/*
 * Drives the form's file and folder PGP tabs: plain encryption, decryption, sign-and-encrypt,
 * decrypt-and-verify, folder encryption and archive decryption. Each action handler follows the
 * same order: validate the text boxes and show a message on the first gap, open the key store,
 * check the key where needed, call a PGP library method, then judge success by whether the output
 * exists. The wait cursor is set inside try and reset in finally, so early returns and exceptions
 * inside try still restore it. The Browse, BrowseFolder and ClearBeside helpers at the end serve
 * every tab's picker buttons and "Clear" check boxes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DidiSoft.Pgp;

namespace quaravio
{
    public partial class Form1 : Form
    {
        private void btnBroDataFile_Click(object sender, EventArgs e)
        {
            // No selected item or a "*" entry falls back to AnyFileFilter; otherwise the entry
            // serves as both label and pattern, so "*.txt" gives the filter "*.txt|*.txt".
            string filter = cbEncryptFileExt.SelectedItem == null || cbEncryptFileExt.Text == "*" ? AnyFileFilter : cbEncryptFileExt.Text + "|" + cbEncryptFileExt.Text;
            Browse(new OpenFileDialog { Filter = filter }, txtInputFileToEncrypt);
        }

        private void btnEncFile_Click(object sender, EventArgs e)
        {
            // DefaultExt appends ".pgp" when the typed name has no extension.
            Browse(new SaveFileDialog { Filter = "PGP files (*.pgp)|*.pgp", DefaultExt = "pgp" }, txtEncryptedFile);
        }

        private void btnEncrypt4_Click(object sender, EventArgs e)
        {
            string id = txtFileEncryptUserID.Text;
            // A TextBox's Text is never null, so Length is safe here; unlike the output path
            // below, this value is not trimmed, so a space alone passes this check.
            if (id.Length < 1)
            {
                MessageBox.Show("Please select a Recipient Public Key from the list.", "NO PGP KEY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!File.Exists(txtInputFileToEncrypt.Text))
            {
                MessageBox.Show("Please select the Data File to encrypt.", "NO FILE SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txtEncryptedFile.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please select where to save the Encrypted File.", "NO FILE SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                KeyStore keyStore1 = OpenCryptoStore();
                // A null key ends the handler without a message from this code; the finally block
                // still resets the cursor.
                if (UsableKey(keyStore1, id) == null)
                {
                    return;
                }
                // The arguments are input file, store, recipient user id, output file, ASCII armor
                // (always off here) and integrity check, which is on only when the compatibility
                // box is unchecked.
                NewPGPLib("", cbCompatible.Checked).EncryptFile(txtInputFileToEncrypt.Text, keyStore1, id, txtEncryptedFile.Text, false, !cbCompatible.Checked);
                // Success is judged only by the output file existing after the call.
                if (!File.Exists(txtEncryptedFile.Text))
                {
                    MessageBox.Show("The file was not encrypted.", "NO FLIE CREATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string deleted = "";
                // The && means SecureDeleteFile runs only when the box is checked, and the input
                // path is cleared only if it reports true.
                if (CBASecDel.Checked && SecureDeleteFile(txtInputFileToEncrypt.Text))
                {
                    txtInputFileToEncrypt.Text = "";
                    deleted = "\n\nThe original file was securely deleted.";
                }
                MessageBox.Show("The file was encrypted successfully." + deleted, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                EncryptFailed(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The six "Clear" handlers on the two tabs each pair one check box with the text box
        /// beside it through ClearBeside.
        /// </summary>
        private void cbClear1_CheckedChanged(object sender, EventArgs e)
        {
            ClearBeside(cbClear1, txtFileEncryptUserID);
        }

        private void cbClear2_CheckedChanged(object sender, EventArgs e)
        {
            ClearBeside(cbClear2, txtInputFileToEncrypt);
        }

        private void cbClear3_CheckedChanged(object sender, EventArgs e)
        {
            ClearBeside(cbClear3, txtEncryptedFile);
        }

        private void broswerFileToDecrypt_Click(object sender, EventArgs e)
        {
            // The decrypt pickers take no filter, so any file name can be chosen.
            Browse(new OpenFileDialog(), txtEncryptedFileToDecrypt);
        }

        private void broswerUnencryptedFile_Click(object sender, EventArgs e)
        {
            Browse(new SaveFileDialog(), txtUnencryptedOutput);
        }

        private void btnDecrypt_Click(object sender, EventArgs e)
        {
            // The password is checked before the file paths, so an empty password is reported
            // first.
            if (NoPassword(txtDecryptPriKey))
            {
                return;
            }
            if (!File.Exists(txtEncryptedFileToDecrypt.Text))
            {
                MessageBox.Show("Please select the Encrypted File to decrypt.", "NO FILE SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txtUnencryptedOutput.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please select where to save the Unencrypted Output File.", "NO FILE SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // No key is chosen on this tab; the store and password are handed to the library
                // to find the decrypting key. If no output file exists afterwards, no message is
                // shown unless an exception reached DecryptFailed.
                NewPGPLib("", false).DecryptFile(txtEncryptedFileToDecrypt.Text, OpenCryptoStore(), txtDecryptPriKey.Text, txtUnencryptedOutput.Text);
                if (File.Exists(txtUnencryptedOutput.Text))
                {
                    MessageBox.Show("The file was decrypted successfully.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                DecryptFailed(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void cbDecryptShowPassword_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the "show" box turns off the masking character, and unchecking it restores
            // the mask.
            txtDecryptPriKey.UseSystemPasswordChar = !cbDecryptShowPassword.Checked;
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            ClearBeside(checkBox3, txtDecryptPriKey);
        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            ClearBeside(checkBox5, txtEncryptedFileToDecrypt);
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            ClearBeside(checkBox4, txtUnencryptedOutput);
        }

        private void btnSEFLoad_Click(object sender, EventArgs e)
        {
            Browse(new OpenFileDialog(), txtSEFINPUT);
        }

        private void btnSEFSave_Click(object sender, EventArgs e)
        {
            Browse(new SaveFileDialog(), txtSEFOutput);
        }

        private void btnSignEncrypt_Click(object sender, EventArgs e)
        {
            string signerId = txtSEFPrivateKey.Text;
            string recipientId = txtSEFPublicKey.Text;
            // Checks run in a fixed order (input file, signer, recipient, password, output), so
            // only the first missing item is reported.
            if (!File.Exists(txtSEFINPUT.Text))
            {
                MessageBox.Show("Please select the Data File to encrypt.", "NO FILE SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (signerId.Length < 1)
            {
                MessageBox.Show("Please select your Private Key from the Key list (right-click, Select User-ID, then Yes).", "NO PGP KEY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (recipientId.Length < 1)
            {
                MessageBox.Show("Please select the Recipient's Public Key from the Key list (right-click, Select User-ID, then No).", "NO PGP KEY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (NoPassword(txtSEFPW))
            {
                return;
            }
            if (txtSEFOutput.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please select where to save the Output File.", "NO FILE SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                KeyStore keyStore1 = OpenCryptoStore();
                // The recipient key is checked first; because of ||, the signing key and password
                // are checked only when the recipient key is usable.
                if (UsableKey(keyStore1, recipientId) == null || !UsableSigningKey(keyStore1, signerId, txtSEFPW.Text))
                {
                    return;
                }
                // The arguments are input, store, signer user id, its password, recipient user id,
                // output, ASCII armor flag and integrity-check flag, the last two read straight
                // from their check boxes.
                NewPGPLib("", cbCompatibility.Checked).SignAndEncryptFile(txtSEFINPUT.Text, keyStore1, signerId, txtSEFPW.Text, recipientId, txtSEFOutput.Text, cbSEFASCII.Checked, cbIntegrityCheck.Checked);
                if (File.Exists(txtSEFOutput.Text))
                {
                    MessageBox.Show("The file was signed and encrypted successfully.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                EncryptFailed(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void cbSEFShowPW_CheckedChanged(object sender, EventArgs e)
        {
            txtSEFPW.UseSystemPasswordChar = !cbSEFShowPW.Checked;
        }

        private void btnDVFLoadEncryptedFile_Click(object sender, EventArgs e)
        {
            Browse(new OpenFileDialog(), txtDVFEncryptedFile);
        }

        private void btnDVFSaveFile_Click(object sender, EventArgs e)
        {
            Browse(new SaveFileDialog(), txtDVFSaveFile);
        }

        private void btnDVF_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txtDVFEncryptedFile.Text))
            {
                MessageBox.Show("Please select the Encrypted File to decrypt.", "NO FILE SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (NoPassword(txtDVFPrivateKeyPW))
            {
                return;
            }
            if (txtDVFSaveFile.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please select where to save the Output File.", "NO FILE SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The library object is kept in a local because SignerUserId is read from it after
                // decryption.
                PGPLib objPGPLib = NewPGPLib("", false);
                // The check result goes into the VerifySignatureCheck field, which
                // ShowSignatureCheck is then called right after, together with the signer id from
                // this same call.
                VerifySignatureCheck = objPGPLib.DecryptAndVerifyFile(txtDVFEncryptedFile.Text, OpenCryptoStore(), txtDVFPrivateKeyPW.Text, txtDVFSaveFile.Text);
                if (File.Exists(txtDVFSaveFile.Text))
                {
                    // The two strings are handed to ShowSignatureCheck, the first a prefix and the
                    // second a message that names the unsigned case.
                    ShowSignatureCheck("The file was decrypted. ", "The file was decrypted, but it was not signed.", objPGPLib.SignerUserId);
                }
            }
            catch (Exception ex)
            {
                DecryptFailed(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            txtDVFPrivateKeyPW.UseSystemPasswordChar = !checkBox8.Checked;
        }

        private void btnBrowseDir_Click(object sender, EventArgs e)
        {
            BrowseFolder(txtBrowseDir);
        }

        private void btnBrowseDirSaveTo_Click(object sender, EventArgs e)
        {
            // The dialog's filter and default extension follow the armor box: checked gives "asc",
            // unchecked gives "pgp".
            string extension = cbDirArmor.Checked ? "asc" : "pgp";
            Browse(new SaveFileDialog { Title = "Save the .pgp file", Filter = "PGP files (*." + extension + ")|*." + extension, DefaultExt = extension }, txtBrowseDirSaveTo);
        }

        /// <summary>An output named .pgp becomes .asc with ASCII armor, and back.</summary>
        private void cbDirArmor_CheckedChanged(object sender, EventArgs e)
        {
            // An empty box yields an empty extension, so nothing changes. Lowercasing lets
            // "report.PGP" match, and it becomes "report.asc" once the box is checked.
            string extension = Path.GetExtension(txtBrowseDirSaveTo.Text).ToLowerInvariant();
            if (extension == ".pgp" || extension == ".asc")
            {
                // Any other extension is left alone, so a user-chosen name is not rewritten.
                txtBrowseDirSaveTo.Text = Path.ChangeExtension(txtBrowseDirSaveTo.Text, cbDirArmor.Checked ? ".asc" : ".pgp");
            }
        }

        private void btnEncryptDir_Click(object sender, EventArgs e)
        {
            string id = txtEncryptDirUserID.Text;
            string directory = txtBrowseDir.Text;
            if (id.Length < 1)
            {
                MessageBox.Show("Please select a Recipient Public Key from the list.", "NO PGP KEY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Directory.Exists is checked here, not File.Exists, because the input on this tab is
            // a folder.
            if (!Directory.Exists(directory))
            {
                MessageBox.Show("Please select the Directory to encrypt.", "NO DIRECTORY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txtBrowseDirSaveTo.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please select where to save the .pgp file.", "NO FILE SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                KeyStore keyStore1 = OpenCryptoStore();
                if (UsableKey(keyStore1, id) == null)
                {
                    return;
                }
                // The folder is wrapped in a one-element array and packed into the single output
                // file; only the armor flag comes from the form, and no integrity flag is passed.
                NewPGPLib("", false).EncryptFiles(new string[] { directory }, keyStore1, id, txtBrowseDirSaveTo.Text, cbDirArmor.Checked);
                if (!File.Exists(txtBrowseDirSaveTo.Text))
                {
                    MessageBox.Show("The directory was not encrypted.", "NO FLIE CREATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string deleted = "";
                // The source folder is deleted only after the output file is seen to exist, and
                // only when the box is checked; the folder path is cleared only if deletion
                // reports true.
                if (cbSecurleyDelDir.Checked && SecureDeleteDirectory(directory))
                {
                    txtBrowseDir.Text = "";
                    deleted = "\n\nThe directory was securely deleted.";
                }
                MessageBox.Show("The directory was encrypted successfully." + deleted, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                EncryptFailed(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            Browse(new OpenFileDialog(), txtLoadEncryptedFile);
        }

        private void btnDecryptSave_Click(object sender, EventArgs e)
        {
            BrowseFolder(txtSaveDecryptedDir);
        }

        private void cbShowDecryptPW_CheckedChanged(object sender, EventArgs e)
        {
            txtDecryptDirPrivKeyPW.UseSystemPasswordChar = !cbShowDecryptPW.Checked;
        }

        private void btnDecryptDir_Click(object sender, EventArgs e)
        {
            // This tab, unlike single-file decryption, requires a chosen key so that its password
            // can be checked before the library runs.
            if (txtDecryptDirUserID.Text.Length < 1)
            {
                MessageBox.Show("Please select a Key to use for Decryption.", "NO KEY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (NoPassword(txtDecryptDirPrivKeyPW))
            {
                return;
            }
            if (!File.Exists(txtLoadEncryptedFile.Text))
            {
                MessageBox.Show("Please select the Encrypted File to decrypt.", "NO FILE SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txtSaveDecryptedDir.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please select the Save Directory.", "NO DIRECTORY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                KeyStore keyStore1 = OpenCryptoStore();
                // A key the store lacks is null here and lands in the NullReferenceException message.
                KeyPairInformation KeyPair = keyStore1.GetKey(txtDecryptDirUserID.Text);
                // The key is looked up a second time by its long hex id, which gives a mismatch
                // its own message before the password check.
                if (!keyStore1.ContainsKey(KeyPair.KeyIdLongHex))
                {
                    MessageBox.Show("Sorry, but something seems to be wrong with the selected user id.", "USER ISSUE", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Checking the password first yields the specific wrong-password message instead
                // of a library exception routed to DecryptFailed.
                if (!KeyPair.CheckPassword(txtDecryptDirPrivKeyPW.Text))
                {
                    MessageBox.Show("Sorry, but it seems that the password is not correct for the key you selected. Please try again.", "WRONG PASSWORD", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // DecryptTo returns the paths it wrote into the chosen folder; an empty array
                // means nothing was extracted.
                string[] written = NewPGPLib("", false).DecryptTo(txtLoadEncryptedFile.Text, keyStore1, txtDecryptDirPrivKeyPW.Text, txtSaveDecryptedDir.Text);
                if (written.Length < 1)
                {
                    MessageBox.Show("No file was decrypted.", "NO FLIE CREATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string deleted = "";
                // This deletes the encrypted input, not the output; unlike the encrypt handlers,
                // the input path box keeps its text afterwards.
                if (cbSecDelPGPFile.Checked && SecureDeleteFile(txtLoadEncryptedFile.Text))
                {
                    deleted = "\n\nThe encrypted file was securely deleted.";
                }
                // The count comes from the returned array, so three extracted files read "3
                // file(s) were decrypted to:" followed by the folder.
                MessageBox.Show(written.Length + " file(s) were decrypted to:\n" + txtSaveDecryptedDir.Text + deleted, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                DecryptFailed(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>Shows the file dialog and puts the chosen path into the box; a cancelled dialog leaves it.</summary>
        private static void Browse(FileDialog dialog, TextBox box)
        {
            // Callers pass a newly created dialog, and the using block disposes it here, so a
            // dialog must not be reused after this call.
            using (dialog)
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    box.Text = dialog.FileName;
                }
            }
        }

        private static void BrowseFolder(TextBox box)
        {
            // The folder picker is created and disposed here, and, as in Browse, a cancelled
            // dialog leaves the box unchanged.
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    box.Text = dialog.SelectedPath;
                }
            }
        }

        /// <summary>A "Clear" check box acts as a button: it empties its field and unchecks itself.</summary>
        private static void ClearBeside(CheckBox clear, TextBox field)
        {
            // Setting Checked to false below raises CheckedChanged again; this guard makes that
            // second call do nothing.
            if (clear.Checked)
            {
                field.Text = "";
                clear.Checked = false;
            }
        }
    }
}
