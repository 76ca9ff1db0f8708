/*
 * Handles the context-menu commands for the key list. Each handler opens the key store through
 * KeyStoreOpenDoor with the form's strKSLocation, strUserName and strPassword, reads a user id
 * mostly from column 2 of the first selected listKeys row, and acts on that key. Depending on the
 * item, it writes the id into the text box of the visible panel, copies an armored public key to
 * the clipboard, deletes the pair, encrypts or decrypts clipboard text, or sets an owner-trust
 * level. The delete and trust handlers call RefreshKeys after changing the store, and every
 * handler reports exceptions in a message box rather than rethrowing.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Messaging;
using System.Security;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using DidiSoft.Pgp;
using DidiSoft.Pgp.Exceptions;
using LogicNP.CryptoLicensing;
using quaravio.Clipboard;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Sec;
using Org.BouncyCastle.Asn1.TeleTrust;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Bcpg.OpenPgp;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Signers;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using PasswordStrengthControlLib;

namespace quaravio {
    public partial class Form1 : Form {
        /// <summary>
        /// The mode comes from the text of the context menu's first item. "Select User-ID" routes
        /// the selected key into the panel on screen, and "Copy Public Key" puts its armored public
        /// key on the clipboard. With any other text the method only opens the store and sets its
        /// header.
        /// </summary>
        private void CopyPublicKeyToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                // The store is opened before the selection is checked, so a failure to open it
                // reaches the catch block even when no row is selected.
                KeyStore keyStore1 = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
                // This version header applies to every armored export made later in the method
                // from this store instance, including the QR public-key text.
                keyStore1.AsciiVersionHeader = ShowVersion();
                string userid;
                if (CopyPubKeyContextMenuStrip.Items[0].Text == "Select User-ID") {
                    // Every branch below reads SelectedItems[0], so an empty selection must stop
                    // here. When several rows are selected, only the first is used.
                    if (listKeys.SelectedItems.Count < 1) {
                        MessageBox.Show("Please select a key.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // This test stands on its own and is not part of the else-if chain that starts
                    // with pnFileEncryption, so that chain is still evaluated when the
                    // export-public-key panel is showing.
                    if (pnExportPublicKey.Visible) {
                        userid = listKeys.SelectedItems[0].SubItems[2].Text;
                        // The box is emptied before the id is written, so it passes through an
                        // empty value even when the same id is picked twice; each branch below
                        // repeats this pattern.
                        txtKSExportUser.Text = "";
                        txtKSExportUser.Text = userid;
                    }
                    // From here at most one branch runs: the first one whose panel is visible.
                    // Panel order therefore decides the target if more than one panel is visible.
                    if (pnFileEncryption.Visible) {
                        userid = listKeys.SelectedItems[0].SubItems[2].Text;
                        txtFileEncryptUserID.Text = "";
                        txtFileEncryptUserID.Text = userid;
                    } else if (pnExportPrivateKey.Visible) {
                        userid = listKeys.SelectedItems[0].SubItems[2].Text;
                        txtKSExportPrivUser.Text = "";
                        txtKSExportPrivUser.Text = userid;
                    } else if (pnExportKeyPair.Visible) {
                        userid = listKeys.SelectedItems[0].SubItems[2].Text;
                        txtKSExportKeyPairUser.Text = "";
                        txtKSExportKeyPairUser.Text = userid;
                    } else if (pnSubKey.Visible) {
                        userid = listKeys.SelectedItems[0].SubItems[2].Text;
                        txtpnSubKeyUserID.Text = "";
                        txtpnSubKeyUserID.Text = userid;
                    } else if (pnChangePassword.Visible) {
                        // On the change-password panel, the target box depends on the selected tab
                        // of tabChangeControl. A tab that matches neither name leaves every box
                        // unchanged.
                        if (tabChangeControl.SelectedTab.Name == tabChangePrivateKeyPassword.Name) {
                            userid = listKeys.SelectedItems[0].SubItems[2].Text;
                            txtChangePWUserID.Text = "";
                            txtChangePWUserID.Text = userid;
                        }
                        if (tabChangeControl.SelectedTab.Name == tabChangeUserID.Name) {
                            // The user-id tab reads other columns: column 1 goes to
                            // txtChangePrivateKeyUserID and column 3 to txtChangeOldUserID,
                            // instead of the column 2 used everywhere else.
                            userid = listKeys.SelectedItems[0].SubItems[1].Text;
                            txtChangePrivateKeyUserID.Text = "";
                            txtChangePrivateKeyUserID.Text = userid;

                            userid = listKeys.SelectedItems[0].SubItems[3].Text;
                            txtChangeOldUserID.Text = "";
                            txtChangeOldUserID.Text = userid;
                        }
                    } else if (pnFolderEncryption.Visible) {
                        userid = listKeys.SelectedItems[0].SubItems[2].Text;
                        txtEncryptDirUserID.Text = "";
                        txtEncryptDirUserID.Text = userid;
                    } else if (pnFolderDecryption.Visible) {
                        userid = listKeys.SelectedItems[0].SubItems[2].Text;
                        txtDecryptDirUserID.Text = "";
                        txtDecryptDirUserID.Text = userid;
                    } else if (pnTextEncryption.Visible) {
                        userid = listKeys.SelectedItems[0].SubItems[2].Text;
                        txtRecipientKeyUserId.Text = "";
                        txtRecipientKeyUserId.Text = userid;
                    } else if (pnClearTextSigning.Visible) {
                        userid = listKeys.SelectedItems[0].SubItems[2].Text;
                        txtSigningKeyUserId.Text = "";
                        txtSigningKeyUserId.Text = userid;
                    } else if (pnVerifySignature.Visible) {
                        // On the signature panel, the id goes to the detached-signature box or the
                        // string-signing box according to the selected tab, and any other tab gets
                        // nothing.
                        if (tabControlSignature.SelectedTab.Name == tabProduceDetachedSignature.Name) {
                            userid = listKeys.SelectedItems[0].SubItems[2].Text;
                            txtprivateKeyUserId.Text = "";
                            txtprivateKeyUserId.Text = userid;
                        }
                        if (tabControlSignature.SelectedTab.Name == tabDetachedSigningString.Name) {
                            userid = listKeys.SelectedItems[0].SubItems[2].Text;
                            txtMessageSigningUserID.Text = "";
                            txtMessageSigningUserID.Text = userid;
                        }
                    } else if (pnHTTPKeyServer.Visible) {
                        userid = listKeys.SelectedItems[0].SubItems[2].Text;
                    } else if (pnSignAndEncryptString.Visible) {
                        // The same row can serve as signer or recipient, so the user is asked. Yes
                        // fills the signing user-id box, No fills the recipient box, and Cancel
                        // leaves both as they are.
                        var dialogResult = MessageBox.Show("Would like to select the Signing User-ID? If no, then the Recipient Key will be selected and cancel to quit.", "Confirmation", MessageBoxButtons.YesNoCancel);
                        if (dialogResult == DialogResult.Yes) {
                            userid = listKeys.SelectedItems[0].SubItems[2].Text;
                            txtSignAndEncryptUserID.Text = "";
                            txtSignAndEncryptUserID.Text = userid;
                        } else if (dialogResult == DialogResult.No) {
                            userid = listKeys.SelectedItems[0].SubItems[2].Text;
                            txtSAERecipientPublicKey.Text = "";
                            txtSAERecipientPublicKey.Text = userid;
                        }
                    } else if (pnSignAndEncryptFiles.Visible) {
                        // The same three-way choice applies to file sign-and-encrypt: Yes writes
                        // the id to txtSEFPrivateKey, No to txtSEFPublicKey, and Cancel writes
                        // nothing.
                        var dialogResult = MessageBox.Show("Would like to select the Signing User-ID? If no, then the Recipient Key will be selected and cancel to quit.", "Confirmation", MessageBoxButtons.YesNoCancel);
                        if (dialogResult == DialogResult.Yes) {
                            userid = listKeys.SelectedItems[0].SubItems[2].Text;
                            txtSEFPrivateKey.Text = "";
                            txtSEFPrivateKey.Text = userid;
                        } else if (dialogResult == DialogResult.No) {
                            userid = listKeys.SelectedItems[0].SubItems[2].Text;
                            txtSEFPublicKey.Text = "";
                            txtSEFPublicKey.Text = userid;
                        }
                    } else if (pnQr.Visible && rbQr.Checked) {
                        userid = listKeys.SelectedItems[0].SubItems[2].Text;
                        // GetKey turns the row's user id into the key record whose fingerprint,
                        // UserId and KeyIdHex are used below.
                        KeyPairInformation keyPairInformation = keyStore1.GetKey(userid);
                        // The fingerprint is upper-cased and prefixed, so a fingerprint of
                        // "a1b2c3" yields "OpenPGP Key Fingerprint: A1B2C3".
                        string fingerprintText = "OpenPGP Key Fingerprint: " + keyPairInformation.Fingerprint.ToUpper();

                        if (rbQrFingerP.Checked) {
                            txtQRCode.Text = "";
                            // SetQrImage(null) runs before the new text is written, so the image
                            // built for the earlier text is cleared rather than left beside the
                            // new one.
                            SetQrImage(null);
                            txtQRCode.Text = fingerprintText;
                        } else if (rbQrPubKey.Checked) {
                            // The key is looked up again by its own UserId to get the name placed
                            // in the first comment header.
                            string name = keyStore1.GetKey(keyPairInformation.UserId).UserId;
                            string fingerprint = keyPairInformation.Fingerprint.ToUpper();
                            // Comment headers must be set on the store before exporting so that
                            // the armored text carries the user name and the upper-cased
                            // fingerprint.
                            keyStore1.AsciiCommentHeaders = new string[]{name, "Fingerprint: " + fingerprint};
                            // The export is keyed on the record's short hex id, not on the row's
                            // user-id text.
                            string publicKey = keyStore1.ExportPublicKeyAsString(keyPairInformation.KeyIdHex).ToString();
                            txtQrPublicKey.Text = "";
                            SetQrImage(null);
                            txtQrPublicKey.Text = publicKey;
                        }
                    }
                } else if (CopyPubKeyContextMenuStrip.Items[0].Text == "Copy Public Key") {
                    // This branch needs its own selection guard because the one above covers only
                    // the Select User-ID mode.
                    if (listKeys.SelectedItems.Count < 1) {
                        MessageBox.Show("Please select a key.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    userid = listKeys.SelectedItems[0].SubItems[2].Text;

                    keyStore1.AsciiVersionHeader = ShowVersion();
                    // Four separate GetKey calls with the same id gather the values for the
                    // comment headers.
                    string userID = keyStore1.GetKey(userid).UserId;
                    string keySize = keyStore1.GetKey(userid).KeySize.ToString();
                    string algorithm = keyStore1.GetKey(userid).Algorithm;
                    string fingerprint = keyStore1.GetKey(userid).Fingerprint;

                    // These headers describe the copied key; for example, a 2048-bit key gives the
                    // line "Key Size: 2048", and the fingerprint is upper-cased as in the QR path.
                    keyStore1.AsciiCommentHeaders = new string[]{userID, "Key Size: " + keySize, "Algorithm: " + algorithm, "Fingerprint: " + fingerprint.ToUpper()};
                    // The clipboard is written only when the store holds the id; otherwise the
                    // user is told that nothing was copied.
                    if (keyStore1.ContainsKey(userid)) {
                        // TrimEnd drops the whitespace and line breaks after the armor's last
                        // line, so pasted text ends exactly at that line.
                        System.Windows.Forms.Clipboard.SetText(keyStore1.ExportPublicKeyAsString(userid).ToString().TrimEnd());
                        MessageBox.Show("The Public Key from User ID: \"" + userid + "\" has been copied to the clipboard.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    } else {
                        MessageBox.Show("The Public Key was not copied for User ID: \"" + userid + "\".", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

            } catch (Exception ex) {
                // Any failure, including one from KeyStoreOpenDoor or GetKey, ends here with only
                // the exception message shown.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the key pair named by column 2 of the first selected row after a Yes/No
        /// confirmation, then reloads the list. Answering No leaves the store untouched.
        /// </summary>
        private void deleteKeyToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                KeyStore keyStore = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));     

                // SelectedIndices is tested here while SelectedItems is read below; both reflect
                // the same selection. Only the first selected row is deleted when several are
                // selected.
                if(listKeys.SelectedIndices.Count > 0)
                {
                    DialogResult dialogResult = MessageBox.Show("This will permanently delete the selected key. Do you want to do that?", "Confirmation", MessageBoxButtons.YesNo);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // Deletion is keyed on the user-id text, not on a key id.
                        keyStore.DeleteKeyPair(listKeys.SelectedItems[0].SubItems[2].Text);                       
                        // RefreshKeys runs only after a confirmed delete, so the list stops
                        // showing the removed row.
                        RefreshKeys();
                    }
                }
                else
                {
                    MessageBox.Show("Please select a Key first.");                  
                }                
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Encrypts clipboard text for the recipient in column 2 of the selected row by calling
        /// EncryptClipboardOnly. The outcome is judged by searching the returned string for an
        /// expired-or-revoked marker, an armored-message header, or neither.
        /// </summary>
        private void EncryptClipboardToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                if (listKeys.SelectedItems.Count > 0) {
                    // Only the Text format counts. A clipboard holding only images or files takes
                    // the "No Clipboard Text" branch.
                    if (System.Windows.Forms.Clipboard.ContainsText(TextDataFormat.Text)) 
                    {
                        string strClipRecipientKey = listKeys.SelectedItems[0].SubItems[2].Text;
                        // A selected row whose id cell is empty is rejected before any encryption
                        // is attempted.
                        if (strClipRecipientKey.Length < 1)
                        {
                            MessageBox.Show("Please select a Recipient Public Key from the list.", "NO PGP KEY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        // This handler only inspects the string that EncryptClipboardOnly returns;
                        // it never writes to the clipboard itself.
                        string strEncryptClipboardOnly = EncryptClipboardOnly(strClipRecipientKey);
                        // The expiry check comes first because the result is matched by its
                        // content, not by an error code.
                        if (strEncryptClipboardOnly.Contains("Key is Expired or Revoked."))
                        {
                            MessageBox.Show("Sorry, but this Key is Expired or Revoked.");
                            return;
                        }
                        // The loop adds a pause of at least 100 ms before the result message.
                        for (int i = 0; i < 100; i++)
                        {
                            Thread.Sleep(1);
                        }
                        // Success means the armored header appears anywhere in the returned
                        // string. Anything else, including an empty string, gets the failure
                        // message.
                        if (strEncryptClipboardOnly.Contains("-----BEGIN PGP MESSAGE-----"))
                        {
                            MessageBox.Show("Content is now encrypted and on your Clipboard. You can now paste the content.", "CONTENT ON CLIPBOARD", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        else
                        {
                            MessageBox.Show("OOPS! Sorry, but something went wrong. I wasn't able to encrypt the Clipboard content.", "OOPS!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    } else {
                        MessageBox.Show("No Clipboard Text");
                        return;
                    }
                } else {
                    MessageBox.Show("Please select a Recipients Public Key for encryption.", "NO PUBLIC KEY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            } catch(Exception ex) {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Asks for the decryption password through the modal frmClipboard dialog and checks it
        /// against the selected key. It then decrypts the clipboard text with PGPLib and replaces
        /// the clipboard with the plaintext. The catch blocks map known library errors to specific
        /// messages.
        /// </summary>
        private void DecryptClipboardToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                frmClipboard objRead = new frmClipboard();
                if (objRead != null)
                {
                    objRead.Dispose();
                    objRead = new frmClipboard();
                }
                // ShowDialog blocks until the dialog closes, and SecureClipboardDecryptPassword is
                // read only after that. The key selection is also checked only after the dialog,
                // so the password is asked for before the user learns that no key is selected.
                objRead.ShowDialog();
                objRead.Dispose();
                PGPLib objPGPLib = new PGPLib();
                objPGPLib.IntegrityProtectArchives = true;
                objPGPLib.AsciiVersionHeader = ShowVersion();
                KeyStore keyStore1 = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
                keyStore1.AsciiVersionHeader = ShowVersion();
                if (listKeys.SelectedItems.Count < 1)
                {
                    MessageBox.Show("Please select a Key to use for Decryption.", "NO KEY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string txtClipKeyID = listKeys.SelectedItems[0].SubItems[2].Text;
                // GetKey resolves the user id to its key record. That record's long hex id is then
                // checked against the store as a second lookup.
                KeyPairInformation KeyPair = keyStore1.GetKey(txtClipKeyID);
                if (!keyStore1.ContainsKey(KeyPair.KeyIdLongHex))
                {
                    MessageBox.Show("Sorry, but something seems to be wrong with the selected user id.", "USER ISSUE", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // CheckPassword tests the password against the selected key before decryption
                // starts, so a wrong password is caught here with its own message.
                if (!KeyPair.CheckPassword(TheSecureString.SecureStringToString(SecureClipboardDecryptPassword)))
                {
                    MessageBox.Show("Sorry, but it seems that the password is not correct for the key you selected. Please try again.", "WRONG PASSWORD", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The clipboard is read only after the key and password checks pass.
                string clipboardText = System.Windows.Forms.Clipboard.GetText();
                // An armored header without its end line means the copied text is cut off, so
                // decryption is not attempted. Text with neither line goes on to DecryptString,
                // and a NonPGPDataException from it is caught below.
                if (clipboardText.Contains("-----BEGIN PGP MESSAGE-----") && !clipboardText.Contains("-----END PGP MESSAGE-----"))
                {
                    MessageBox.Show("Sorry, but it looks like I couldn't decrypt content.\n\nThis may not be in an OpenPGP format.", "NOT OPENPGP MESSAGE", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // DecryptString receives the whole opened store rather than only the selected key
                // record.
                var decryptedString = objPGPLib.DecryptString(clipboardText, keyStore1, TheSecureString.SecureStringToString(this.SecurePassData(SecureClipboardDecryptPassword)));
                // If SetText throws after this Clear, the clipboard stays empty and the catch
                // reports the error.
                System.Windows.Forms.Clipboard.Clear();
                System.Windows.Forms.Clipboard.SetText(decryptedString);
                // ContainsText confirms the write. SetText throws on an empty string, so an empty
                // plaintext ends in the general catch instead of reaching this test.
                if (System.Windows.Forms.Clipboard.ContainsText(TextDataFormat.Text))
                {
                    MessageBox.Show("Content is now Decrypted and on your Clipboard. You can now paste the content.", "CONTENT IS DECRYPTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("OOPS! Sorry, but something went wrong. I wasn't able to Decrypt the Clipboard content.", "OOPS!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            } catch(NullReferenceException) {               
                MessageBox.Show("Sorry, I can't find the correct data format.", "DECRIPT ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } catch (WrongPasswordException) {
                MessageBox.Show("Sorry, but you entered the wrong password. Please try again.", "PASSWORD ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } catch (NonPGPDataException)  {
                MessageBox.Show("Wrong data supplied. Please supply an OpenPGP key.", "DECRIPT ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "DECRIPT ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Sets owner trust to Unknown on the selected key. Revoked keys are refused, an unchanged
        /// level returns early, and after SetTrust and RefreshKeys the trust is read back to
        /// confirm. The None, Marginal, Trusted and Ultimate handlers below follow the same steps
        /// with their own level.
        /// </summary>
        private void UnknownToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                KeyStore keyStore1 = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
                if (listKeys.SelectedItems.Count < 1) {
                    MessageBox.Show("Please select a key.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string userid = listKeys.SelectedItems[0].SubItems[2].Text;
                keyStore1.AsciiVersionHeader = ShowVersion();
                // The key is found by user id, and its long hex id is then tested with
                // ContainsKey; a false result leads to the can't-find message.
                if (keyStore1.ContainsKey(keyStore1.GetKey(userid).KeyIdLongHex)) {
                    KeyPairInformation keyPairInformation = keyStore1.GetKey(userid);
                    if (!keyPairInformation.Revoked) {
                        // Trust is compared through ToString(), so the check relies on the
                        // TrustLevel name, here "Unknown".
                        if (keyStore1.GetTrust(keyPairInformation.KeyIdLongHex).ToString() == "Unknown") {
                            MessageBox.Show("Unknown Trust already set.", "NO ACTION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        keyStore1.SetTrust(keyPairInformation.KeyIdLongHex, TrustLevel.Unknown);
                        // RefreshKeys redraws the list before the confirming read, so the list
                        // already shows the new level when the message appears.
                        RefreshKeys();
                        // Reading the trust back verifies that the store kept the change, rather
                        // than assuming SetTrust succeeded.
                        if (keyStore1.GetTrust(keyPairInformation.KeyIdLongHex).ToString() == "Unknown") {
                            MessageBox.Show("Unknown Trust successfully set.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        } else {
                            MessageBox.Show("Unknown Trust was not successfully set.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        } 
                   }                  
                    else {
                        MessageBox.Show("Cannot set Trust on Revoked Key");
                        return;
                    }
                } else {
                    MessageBox.Show("Sorry, but I'm having a problem finding this key.");
                }
            } catch (PGPException ex) {
                // Both catch blocks show the same message box, so library errors and other errors
                // look the same to the user.
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same flow as the Unknown handler, with TrustLevel.None; its name "None" drives both the
        /// early exit and the confirming comparison.
        /// </summary>
        private void NoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                KeyStore keyStore1 = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
                if (listKeys.SelectedItems.Count < 1)
                {
                    MessageBox.Show("Please select a key.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string userid = listKeys.SelectedItems[0].SubItems[2].Text;
                keyStore1.AsciiVersionHeader = ShowVersion();
                // The key must resolve by user id and then be found by its long hex id before any
                // trust is read or written.
                if (keyStore1.ContainsKey(keyStore1.GetKey(userid).KeyIdLongHex))
                {
                    KeyPairInformation keyPairInformation = keyStore1.GetKey(userid);
                    if (!keyPairInformation.Revoked)
                    {
                        if (keyStore1.GetTrust(keyPairInformation.KeyIdLongHex).ToString() == "None")
                        {
                            MessageBox.Show("None Trust already set.", "NO ACTION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        keyStore1.SetTrust(keyPairInformation.KeyIdLongHex, TrustLevel.None);
                        RefreshKeys();
                        if (keyStore1.GetTrust(keyPairInformation.KeyIdLongHex).ToString() == "None")
                        {
                            MessageBox.Show("None Trust successfully set.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            MessageBox.Show("None Trust was not successfully set.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Cannot set Trust on Revoked Key");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Sorry, but I'm having a problem finding this key.");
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

        /// <summary>
        /// Same flow with TrustLevel.Marginal. The early exit keeps SetTrust and RefreshKeys from
        /// running when the level is already Marginal.
        /// </summary>
        private void MarginalToolStripMenuItem_Click(object sender, EventArgs e) {
            try {               
                KeyStore keyStore1 = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
                if (listKeys.SelectedItems.Count < 1) {
                    MessageBox.Show("Please select a key.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string userid = listKeys.SelectedItems[0].SubItems[2].Text;
                keyStore1.AsciiVersionHeader = ShowVersion();
                if (keyStore1.ContainsKey(keyStore1.GetKey(userid).KeyIdLongHex)) {
                    KeyPairInformation keyPairInformation = keyStore1.GetKey(userid);
                    if (!keyPairInformation.Revoked) {
                        if (keyStore1.GetTrust(keyPairInformation.KeyIdLongHex).ToString() == "Marginal") {
                            MessageBox.Show("Marginal Trust already set.", "NO ACTION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        keyStore1.SetTrust(keyPairInformation.KeyIdLongHex, TrustLevel.Marginal);
                        RefreshKeys();
                        if (keyStore1.GetTrust(keyPairInformation.KeyIdLongHex).ToString() == "Marginal") {
                            MessageBox.Show("Marginal Trust successfully set.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        } else {
                            MessageBox.Show("Marginal Trust was not successfully set.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        } 
                    }
                    else {
                        MessageBox.Show("Cannot set Trust on Revoked Key");
                        return;

                    }
                } else {
                    MessageBox.Show("Sorry, but I'm having a problem finding this key.");
                }
            } catch (PGPException ex) {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same flow with TrustLevel.Trusted, whose ToString name "Trusted" is what both string
        /// comparisons look for.
        /// </summary>
        private void TrustedToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                KeyStore keyStore1 = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
                if (listKeys.SelectedItems.Count < 1) {
                    MessageBox.Show("Please select a key.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string userid = listKeys.SelectedItems[0].SubItems[2].Text;
                keyStore1.AsciiVersionHeader = ShowVersion();
                if (keyStore1.ContainsKey(keyStore1.GetKey(userid).KeyIdLongHex)) {
                    KeyPairInformation keyPairInformation = keyStore1.GetKey(userid);
                    if (!keyPairInformation.Revoked) {
                        if (keyStore1.GetTrust(keyPairInformation.KeyIdLongHex).ToString() == "Trusted") {
                            MessageBox.Show("Trusted Trust already set.", "NO ACTION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        keyStore1.SetTrust(keyPairInformation.KeyIdLongHex, TrustLevel.Trusted);
                        RefreshKeys();
                        if (keyStore1.GetTrust(keyPairInformation.KeyIdLongHex).ToString() == "Trusted") {
                            MessageBox.Show("Trusted Trust successfully set.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        } else {
                            MessageBox.Show("Trusted Trust was not successfully set.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        } 
                    }                   
                    else {
                        MessageBox.Show("Cannot set Trust on Revoked Key");
                        return;
                    }
                } else {
                    MessageBox.Show("Sorry, but I'm having a problem finding this key.");
                }
            } catch (PGPException ex) {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Sets Ultimate trust with the same steps, but the version header is set before the user
        /// id is read, and the key is tested twice: first by its long hex id, then by the user-id
        /// text.
        /// </summary>
        private void UltimateToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                KeyStore keyStore1 = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
                if (listKeys.SelectedItems.Count < 1) {
                    MessageBox.Show("Please select a key.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                keyStore1.AsciiVersionHeader = ShowVersion();
                string userid = listKeys.SelectedItems[0].SubItems[2].Text;
                // There is no else branch at this level, so when the long hex id is not found the
                // handler ends without a message. The can't-find message below covers only the
                // user-id test.
                if (keyStore1.ContainsKey(keyStore1.GetKey(userid).KeyIdLongHex)) {
                    if (keyStore1.ContainsKey(userid)) {
                        KeyPairInformation keyPairInformation = keyStore1.GetKey(userid);
                        if (!keyPairInformation.Revoked) {
                            if (keyStore1.GetTrust(keyPairInformation.KeyIdLongHex).ToString() == "Ultimate") {
                                MessageBox.Show("Ultimate Trust already set.", "NO ACTION", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            // Trust is written under the long hex id, the same id used for the
                            // before and after comparisons.
                            keyStore1.SetTrust(keyPairInformation.KeyIdLongHex, TrustLevel.Ultimate);
                            RefreshKeys();
                            if (keyStore1.GetTrust(keyPairInformation.KeyIdLongHex).ToString() == "Ultimate") {
                                MessageBox.Show("Ultimate Trust successfully set.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            } else {
                                MessageBox.Show("Ultimate Trust was not successfully set.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            } 
                        }
                        else {
                            MessageBox.Show("Cannot set Trust on Revoked Key");
                            return;
                        }
                    } else {
                        MessageBox.Show("Sorry, but I'm having a problem finding this key.");
                    }
                }
            } catch (PGPException ex) {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            } catch (Exception ex) {
             MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
