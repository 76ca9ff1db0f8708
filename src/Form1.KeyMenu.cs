/*
 * Context menu handlers for the key lists. The first item's text switches between selecting a User
 * ID and copying a public key, according to which panels are visible. Other items put a key's
 * fingerprint or a sub key's hex ID on the clipboard. EncryptClipboardOnly replaces the clipboard
 * text with its encryption to a given key. SecurePassData keeps the clipboard decryption password
 * in SecureClipboardDecryptPassword and disposes the one it replaces.
 */
using System;
using System.ComponentModel;
using System.Security;
using System.Windows.Forms;
using DidiSoft.Pgp;

namespace quaravio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The first item selects the key into the open panel while a panel that takes a key from
        /// the list is shown, and copies the public key otherwise.
        /// </summary>
        private void CopyPubKeyContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // Any one of these panels being visible is enough; the QR panel counts only while rbQr
            // is checked.
            bool selectUserId = pnExportPublicKey.Visible || pnFileEncryption.Visible || pnExportPrivateKey.Visible
                || pnExportKeyPair.Visible || pnSubKey.Visible || pnChangePassword.Visible || pnFolderEncryption.Visible
                || pnFolderDecryption.Visible || pnTextEncryption.Visible || pnClearTextSigning.Visible
                || pnVerifySignature.Visible || pnHTTPKeyServer.Visible || pnSignAndEncryptString.Visible
                || pnSignAndEncryptFiles.Visible || (pnQr.Visible && rbQr.Checked);
            // Only the item's text is changed here, when the menu opens.
            CopyPubKeyContextMenuStrip.Items[0].Text = selectUserId ? "Select User-ID" : "Copy Public Key";
        }

        private void getFingerprintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The store is opened before the selection is checked, so a failure to open it is
                // reported by the catch block even when nothing is selected.
                KeyStore keyStore1 = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
                if (listKeys.SelectedItems.Count < 1)
                {
                    MessageBox.Show("Please select a key.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Only the first selected row is used, and its third column is the value passed to
                // GetKey.
                KeyPairInformation keyPairInformation = keyStore1.GetKey(listKeys.SelectedItems[0].SubItems[2].Text);
                if (keyPairInformation == null)
                {
                    MessageBox.Show("Sorry, but I'm having a problem finding this key.");
                    return;
                }
                // The fingerprint is uppercased, which matches the form used in the export comment
                // headers.
                string fingerprint = keyPairInformation.Fingerprint.ToUpper();
                System.Windows.Forms.Clipboard.SetText(fingerprint);
                MessageBox.Show("The Fingerprint of User ID: \"" + keyPairInformation.UserId + "\" is\n\n" + fingerprint + "\n\nIt has been copied to the clipboard.", "FINGERPRINT", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void subKeyHexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listSubKeys.SelectedItems.Count < 1)
            {
                MessageBox.Show("Please select a sub key.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The second column of the first selected sub key row is copied exactly as shown.
            string subKeyHex = listSubKeys.SelectedItems[0].SubItems[1].Text;
            System.Windows.Forms.Clipboard.SetText(subKeyHex);
            MessageBox.Show("The Sub Key Hex \"" + subKeyHex + "\" has been copied to the clipboard.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Encrypts the clipboard text to the key and puts the armored message on the clipboard.
        /// Returns the message, "" when the key is not found, or a text saying the key is expired
        /// or revoked.
        /// </summary>
        private string EncryptClipboardOnly(string userId)
        {
            KeyStore keyStore1 = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
            // A key that is not found returns an empty string and leaves the clipboard unchanged.
            KeyPairInformation keyPairInformation = keyStore1.GetKey(userId);
            if (keyPairInformation == null)
            {
                return string.Empty;
            }
            // Revoked or expired keys are refused with a message text in place of ciphertext, so
            // callers must tell the results apart by their content.
            if (keyPairInformation.Revoked || keyPairInformation.IsExpired)
            {
                return "Key is Expired or Revoked.";
            }
            PGPLib objPGPLib = new PGPLib();
            objPGPLib.AsciiVersionHeader = ShowVersion();
            // The clipboard is read as plain text and encrypted to userId's key in the same store,
            // with the version header from ShowVersion.
            string encrypted = objPGPLib.EncryptString(System.Windows.Forms.Clipboard.GetText(TextDataFormat.Text), keyStore1, userId);
            // The clipboard is cleared so the plaintext is gone before the ciphertext is placed.
            System.Windows.Forms.Clipboard.Clear();
            System.Windows.Forms.Clipboard.SetText(encrypted);
            return encrypted;
        }

        /// <summary>
        /// Keeps the password that frmClipboard hands over for the clipboard decryption, and
        /// returns the one kept.
        /// </summary>
        public SecureString SecurePassData(SecureString password)
        {
            // Null leaves the kept password as it is, so passing null just reads it. The same
            // instance is not disposed; any other kept instance is disposed, and the form then
            // owns the new one.
            if (password != null && password != SecureClipboardDecryptPassword)
            {
                SecureClipboardDecryptPassword?.Dispose();
                SecureClipboardDecryptPassword = password;
            }
            return SecureClipboardDecryptPassword;
        }
    }
}
