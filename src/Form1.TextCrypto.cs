/*
 * Drives the text panels that encrypt, decrypt, clear-sign, verify, sign and encrypt, and decrypt
 * and verify text with DidiSoft.Pgp. Each handler first checks its inputs and stops with a message
 * on the first problem. It then opens the store through OpenCryptoStore, checks the chosen keys
 * with UsableKey or UsableSigningKey, and runs the operation on a PGPLib built by NewPGPLib.
 * Results are shown with CR LF line breaks. Failures go through EncryptFailed or DecryptFailed.
 * The verifying handlers store their result in the VerifySignatureCheck field before
 * ShowSignatureCheck reads it, so that order is required.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DidiSoft.Pgp;
using DidiSoft.Pgp.Exceptions;

namespace quaravio
{
    public partial class Form1 : Form
    {
        /// <summary>The password boxes of the crypto and revoke panels start masked; their "Show" boxes unmask them.</summary>
        private void MaskCryptoPasswords()
        {
            // The nine boxes cover the crypto panels and the revoke panel, and all of them are
            // masked in a single pass.
            foreach (TextBox password in new[] { txtDecryptPrivPW, txtSigningPrivPW, txtSAEPrivKeyPW,
                txtDecryptPriKey, txtDecryptDirPrivKeyPW, txtSEFPW, txtDVFPrivateKeyPW, txtPriPassword, txtprivateKeyDecryptionPassword })
            {
                password.UseSystemPasswordChar = true;
            }
        }

        private void btnTextEncrypt_Click(object sender, EventArgs e)
        {
            string id = txtRecipientKeyUserId.Text;
            if (id.Length < 1)
            {
                MessageBox.Show("Please select a Recipient Public Key from the list.", "NO PGP KEY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txtPlanString.TextLength < 1)
            {
                MessageBox.Show("Please enter the text you want to encrypt.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtPlanString.Focus();
                return;
            }
            try
            {
                KeyStore keyStore1 = OpenCryptoStore();
                // A missing, revoked or expired recipient key stops encryption here, and UsableKey
                // has already shown the reason.
                if (UsableKey(keyStore1, id) == null)
                {
                    return;
                }
                // The plain text and the comment are also kept in form fields, not just passed to
                // the library.
                strplainString = txtPlanString.Text;
                strCommentLine = txtStringComment.Text;
                string encrypted = NewPGPLib(strCommentLine, cbPGP2Compatible.Checked).EncryptString(strplainString, keyStore1, id);
                ShowArmored(txtEncryptedString, encrypted, "-----BEGIN PGP MESSAGE-----");
            }
            catch (Exception ex)
            {
                EncryptFailed(ex);
            }
        }

        private void btnTextCopy_Click(object sender, EventArgs e)
        {
            CopyOutput(txtEncryptedString, "Encrypted Text");
        }

        private void btnTextDecrypt_Click(object sender, EventArgs e)
        {
            string encrypted = txtEncryptedToDecryptString.Text;
            if (encrypted.Trim().Length < 1)
            {
                MessageBox.Show("Please paste the encrypted text you want to decrypt.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The armor check runs first, and the password check runs only when the armor is
            // whole, so at most one message is shown.
            if (ArmorIsCut(encrypted, "-----BEGIN PGP MESSAGE-----", "-----END PGP MESSAGE-----") || NoPassword(txtDecryptPrivPW))
            {
                return;
            }
            try
            {
                string plain = NewPGPLib("", false).DecryptString(encrypted, OpenCryptoStore(), txtDecryptPrivPW.Text);
                txtPlanDecryptedString.Text = "";
                txtPlanDecryptedString.Text = WindowsLines(plain);
            }
            catch (Exception ex)
            {
                DecryptFailed(ex);
            }
        }

        private void btnTextDecryptCopy_Click(object sender, EventArgs e)
        {
            CopyOutput(txtPlanDecryptedString, "Plain Text");
        }

        private void cbShDecryptPW_CheckedChanged(object sender, EventArgs e)
        {
            txtDecryptPrivPW.UseSystemPasswordChar = !cbShDecryptPW.Checked;
        }

        private void btnClearSign_Click(object sender, EventArgs e)
        {
            string id = txtSigningKeyUserId.Text;
            if (id.Length < 1)
            {
                MessageBox.Show("Please select a Signing Key from the list.", "NO PGP KEY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txtClearTextMessage.TextLength < 1)
            {
                MessageBox.Show("Please enter the message you want to sign.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtClearTextMessage.Focus();
                return;
            }
            if (NoPassword(txtSigningPrivPW))
            {
                return;
            }
            // The typed or selected text must exactly match a listed entry, because Enum.Parse
            // uses that text as a member name of the hash enum; a name it cannot match throws, and
            // the exception goes to EncryptFailed.
            if (!comboHash.Items.Contains(comboHash.Text))
            {
                MessageBox.Show("Please select a HASH algorithm.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                KeyStore keyStore1 = OpenCryptoStore();
                // Signing needs a usable key that also has its private key and accepts the
                // password, and all of that is checked before ClearSignString runs.
                if (!UsableSigningKey(keyStore1, id, txtSigningPrivPW.Text))
                {
                    return;
                }
                strCommentLine = txtSigningComment.Text;
                DidiSoft.Pgp.HashAlgorithm hash = (DidiSoft.Pgp.HashAlgorithm)Enum.Parse(typeof(DidiSoft.Pgp.HashAlgorithm), comboHash.Text);
                string signed = NewPGPLib(strCommentLine, cbSigningCompat.Checked).ClearSignString(txtClearTextMessage.Text, keyStore1, id, txtSigningPrivPW.Text, hash);
                ShowArmored(txtClearTextSigned, signed, "-----BEGIN PGP SIGNED MESSAGE-----");
            }
            catch (Exception ex)
            {
                EncryptFailed(ex);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            CopyOutput(txtClearTextSigned, "Signed Text");
        }

        private void cbShowSignPW_CheckedChanged(object sender, EventArgs e)
        {
            txtSigningPrivPW.UseSystemPasswordChar = !cbShowSignPW.Checked;
        }

        private void btnClearVerification_Click(object sender, EventArgs e)
        {
            string signed = txtClearVerificationEncryptedMessage.Text;
            if (signed.Trim().Length < 1)
            {
                MessageBox.Show("Please paste the signed message you want to verify.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Only the end of a signature armor is checked; text without the signed-message header
            // is passed to the library unchanged.
            if (ArmorIsCut(signed, "-----BEGIN PGP SIGNED MESSAGE-----", "-----END PGP SIGNATURE-----"))
            {
                return;
            }
            try
            {
                PGPLib objPGPLib = NewPGPLib("", false);
                string plain;
                // VerifyString both returns the check result and yields the signed text through
                // plain; the result goes into the shared field that ShowSignatureCheck reads.
                VerifySignatureCheck = objPGPLib.VerifyString(signed, OpenCryptoStore(), out plain);
                txtClearVerificationPlanMessage.Text = "";
                txtClearVerificationPlanMessage.Text = WindowsLines(plain);
                // The prefix is empty because nothing was decrypted; SignerUserId is read from the
                // same PGPLib instance that did the verifying.
                ShowSignatureCheck("", "No signature was found in this message.", objPGPLib.SignerUserId);
            }
            catch (Exception ex)
            {
                DecryptFailed(ex);
            }
        }

        private void btnVerificationCopy_Click(object sender, EventArgs e)
        {
            CopyOutput(txtClearVerificationPlanMessage, "Plain Text");
        }

        private void btnSignAndEncrypt_Click(object sender, EventArgs e)
        {
            string signerId = txtSignAndEncryptUserID.Text;
            string recipientId = txtSAERecipientPublicKey.Text;
            if (signerId.Length < 1)
            {
                MessageBox.Show("Please select the Signing User-ID from the Key list (right-click, Select User-ID, then Yes).", "NO PGP KEY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (recipientId.Length < 1)
            {
                MessageBox.Show("Please select the Recipient Key from the Key list (right-click, Select User-ID, then No).", "NO PGP KEY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txtSignAndEncryptPlanText.TextLength < 1)
            {
                MessageBox.Show("Please enter the text you want to encrypt.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtSignAndEncryptPlanText.Focus();
                return;
            }
            if (NoPassword(txtSAEPrivKeyPW))
            {
                return;
            }
            try
            {
                KeyStore keyStore1 = OpenCryptoStore();
                // The recipient is checked first, and because || short-circuits, the signer is
                // checked only when the recipient passes, so one message at most appears.
                if (UsableKey(keyStore1, recipientId) == null || !UsableSigningKey(keyStore1, signerId, txtSAEPrivKeyPW.Text))
                {
                    return;
                }
                strCommentLine = txtSignAndEncryptComments.Text;
                string encrypted = NewPGPLib(strCommentLine, cbPGPv2Compat.Checked).SignAndEncryptString(txtSignAndEncryptPlanText.Text, keyStore1, signerId, txtSAEPrivKeyPW.Text, recipientId);
                ShowArmored(txtSignAndEncryptEncryptedText, encrypted, "-----BEGIN PGP MESSAGE-----");
            }
            catch (Exception ex)
            {
                EncryptFailed(ex);
            }
        }

        private void btnSignAndEncryptCopy_Click(object sender, EventArgs e)
        {
            CopyOutput(txtSignAndEncryptEncryptedText, "Encrypted Text");
        }

        private void cbSAEShow_CheckedChanged(object sender, EventArgs e)
        {
            txtSAEPrivKeyPW.UseSystemPasswordChar = !cbSAEShow.Checked;
        }

        private void btnDecryptVerify_Click(object sender, EventArgs e)
        {
            string encrypted = txtsignedAndEncryptedString.Text;
            if (encrypted.Trim().Length < 1)
            {
                MessageBox.Show("Please paste the encrypted text you want to decrypt.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (ArmorIsCut(encrypted, "-----BEGIN PGP MESSAGE-----", "-----END PGP MESSAGE-----") || NoPassword(txtprivateKeyDecryptionPassword))
            {
                return;
            }
            try
            {
                PGPLib objPGPLib = NewPGPLib("", false);
                string plain;
                // Decryption and signature check happen in one call, with the private key password
                // from the panel's own box.
                VerifySignatureCheck = objPGPLib.DecryptAndVerifyString(encrypted, OpenCryptoStore(), txtprivateKeyDecryptionPassword.Text, out plain);
                txtDecryptSAEPlainText.Text = "";
                txtDecryptSAEPlainText.Text = WindowsLines(plain);
                // The prefix tells the user that decryption itself succeeded, whatever the
                // signature result turns out to be.
                ShowSignatureCheck("The message was decrypted. ", "The message was decrypted, but it was not signed.", objPGPLib.SignerUserId);
            }
            catch (Exception ex)
            {
                DecryptFailed(ex);
            }
        }

        private void cbDecryptVerify_CheckedChanged(object sender, EventArgs e)
        {
            txtprivateKeyDecryptionPassword.UseSystemPasswordChar = !cbDecryptVerify.Checked;
        }

        private void btnDecryptSAEVerify_Click(object sender, EventArgs e)
        {
            CopyOutput(txtDecryptSAEPlainText, "Plain Text");
        }

        private KeyStore OpenCryptoStore()
        {
            // The store is opened again for each operation, with the same location and credential
            // fields that the sub key panel uses.
            KeyStore keyStore1 = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
            keyStore1.AsciiVersionHeader = ShowVersion();
            return keyStore1;
        }

        /// <summary>A PGPLib with the version header, the comment (none when empty) and the PGP 2.x choice.</summary>
        private PGPLib NewPGPLib(string comment, bool pgp2Compatible)
        {
            PGPLib objPGPLib = new PGPLib();
            // Integrity protection is switched on for every PGPLib built here.
            objPGPLib.IntegrityProtectArchives = true;
            objPGPLib.AsciiVersionHeader = ShowVersion();
            // An empty comment gives an empty header array, so the output has no comment line at
            // all.
            objPGPLib.AsciiCommentHeaders = comment.Length > 0 ? new string[] { comment } : new string[0];
            objPGPLib.Pgp2Compatible = pgp2Compatible;
            return objPGPLib;
        }

        /// <summary>The key for the id when the store has it and it is neither revoked nor expired; else says why and gives null.</summary>
        private KeyPairInformation UsableKey(KeyStore keyStore1, string id)
        {
            // GetKey returning null is treated as "not in the store".
            KeyPairInformation keyPair = keyStore1.GetKey(id);
            if (keyPair == null)
            {
                MessageBox.Show("Sorry, but I'm having a problem finding this key.");
                return null;
            }
            if (keyPair.Revoked || keyPair.IsExpired)
            {
                MessageBox.Show("Sorry, but this Key is Expired or Revoked.");
                return null;
            }
            return keyPair;
        }

        /// <summary>True when the key is usable, has its private key and the password opens it; else says why.</summary>
        private bool UsableSigningKey(KeyStore keyStore1, string id, string password)
        {
            // UsableKey shows its own messages, so a null result here needs no further message.
            KeyPairInformation keyPair = UsableKey(keyStore1, id);
            if (keyPair == null)
            {
                return false;
            }
            if (!keyPair.HasPrivateKey)
            {
                MessageBox.Show("Sorry, but the selected key has no Private Key, so it can't be used for signing.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (!keyPair.CheckPassword(password))
            {
                MessageBox.Show("Sorry, but it seems that the password is not correct for the key you selected. Please try again.", "WRONG PASSWORD", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        private static bool NoPassword(TextBox password)
        {
            // Only an empty box is refused; any non-empty text, even spaces, passes.
            if (password.TextLength > 0)
            {
                return false;
            }
            MessageBox.Show("Please provide a password", "NO PASSWORD ENTERED", MessageBoxButtons.OK, MessageBoxIcon.Information);
            password.Focus();
            return true;
        }

        /// <summary>True, after saying so, when the text has the armor's first line but not its last.</summary>
        private static bool ArmorIsCut(string text, string begin, string end)
        {
            // Example: text with "-----BEGIN PGP MESSAGE-----" but no end line returns true; text
            // without the begin line returns false and goes to the library; text with both lines
            // also returns false.
            if (!text.Contains(begin) || text.Contains(end))
            {
                return false;
            }
            MessageBox.Show("Sorry, but it looks like I couldn't decrypt content.\n\nThis may not be in an OpenPGP format.", "NOT OPENPGP MESSAGE", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return true;
        }

        /// <summary>Puts the armored result into the box, or says it went wrong when it lacks its first line.</summary>
        private static void ShowArmored(TextBox output, string armored, string begin)
        {
            output.Text = "";
            // The box gets the CR LF form of the text, while the check below tests the text
            // exactly as the library returned it.
            output.Text = WindowsLines(armored);
            if (!armored.Contains(begin))
            {
                MessageBox.Show("OOPS! Sorry, but something went wrong. I wasn't able to encrypt the text.", "OOPS!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>Multiline boxes need CR LF; text from elsewhere may have bare LF.</summary>
        private static string WindowsLines(string text)
        {
            // Example: "a\nb\r\nc" becomes "a\r\nb\r\nc"; because the optional \r is matched with
            // the \n, an existing CR LF is not doubled.
            return Regex.Replace(text, "\r?\n", "\r\n");
        }

        private static void CopyOutput(TextBox output, string what)
        {
            // An empty output box means no operation has produced text yet, so nothing is copied.
            if (output.TextLength < 1)
            {
                MessageBox.Show("There is nothing to copy yet.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                System.Windows.Forms.Clipboard.Clear();
                // Trailing whitespace, including the final line break, is removed from the copied
                // text.
                System.Windows.Forms.Clipboard.SetText(output.Text.TrimEnd());
                MessageBox.Show("The " + what + " has been copied to the clipboard.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>Reports VerifySignatureCheck, and who signed, after the prefix.</summary>
        private void ShowSignatureCheck(string prefix, string unsigned, string signer)
        {
            // The signer line is added to the three results that name a key; the default case
            // shows only the unsigned text.
            string by = "\n\nSigner: " + signer;
            switch (VerifySignatureCheck)
            {
                case SignatureCheckResult.SignatureVerified:
                    MessageBox.Show(prefix + "The signature is valid." + by, "SIGNATURE VERIFIED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case SignatureCheckResult.SignatureBroken:
                    MessageBox.Show(prefix + "The signature is NOT valid. The message may have been changed." + by, "SIGNATURE BROKEN", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
                case SignatureCheckResult.PublicKeyNotMatching:
                    MessageBox.Show(prefix + "The signer's Public Key is not in the Key Store. Please import it and try again." + by, "NO MATCHING KEY", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                // Any result other than the three above shows the caller's unsigned message
                // without a prefix.
                default:
                    MessageBox.Show(unsigned, "NO SIGNATURE", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
            }
        }

        /// <summary>The messages of a failed encryption or signing, in the order of Form1.KeyListMenu.cs's catches.</summary>
        private static void EncryptFailed(Exception ex)
        {
            if (ex is WrongPasswordException)
            {
                MessageBox.Show("Sorry, but you entered the wrong password. Please try again.", "PASSWORD ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // Library errors (PGPException) get an empty caption; any other exception is
                // captioned "ERROR".
                MessageBox.Show(ex.Message, ex is PGPException ? "" : "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>The messages of a failed decryption or verification, in the order of Form1.KeyListMenu.cs's catches.</summary>
        private static void DecryptFailed(Exception ex)
        {
            // The specific types are tested before the final branch, so each of them gets its own
            // message instead of the raw exception text.
            if (ex is NullReferenceException)
            {
                MessageBox.Show("Sorry, I can't find the correct data format.", "DECRIPT ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (ex is WrongPasswordException)
            {
                MessageBox.Show("Sorry, but you entered the wrong password. Please try again.", "PASSWORD ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (ex is NonPGPDataException)
            {
                MessageBox.Show("Wrong data supplied. Please supply an OpenPGP key.", "DECRIPT ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                MessageBox.Show(ex.Message, ex is PGPException ? "" : "DECRIPT ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
