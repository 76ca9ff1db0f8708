/*
 * Creates and checks OpenPGP detached signatures for files and for typed messages, and paints the
 * signature tab strip. File work runs on four BackgroundWorkers. Each button handler checks its
 * inputs, starts a progress gradient, disables its button and passes paths to its worker as a
 * string array. The DoWork method calls PGPLib with the key store or a key file, then a completion
 * handler or a BeginInvoke callback re-enables the button and shows the outcome.
 * strPrivateKeyDetachedPW carries the store-signing password to its worker, VerifySignatureCheck
 * holds the latest verification result, and message signing and verifying run directly on the UI
 * thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DidiSoft.Pgp;
using DidiSoft.Pgp.Exceptions;

namespace quaravio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Used for both saving and opening signatures. The .asc choice matters because IsArmored
        /// picks the output format from the file extension.
        /// </summary>
        private const string SignatureFilter = "OpenPGP signature (*.sig)|*.sig|ASCII armored signature (*.asc)|*.asc|All files (*.*)|*.*";
        private const string AnyFileFilter = "All files (*.*)|*.*";

        private void tabControlSignature_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Each tab is painted by hand: the selected tab in RoyalBlue and the others in
            // LightSkyBlue, with the tab's text centred in white across its rectangle.
            Rectangle bounds = tabControlSignature.GetTabRect(e.Index);
            // The brush and the format are created for each tab and disposed by the using blocks;
            // Brushes.White is a shared system brush and is not disposed.
            using (Brush back = new SolidBrush(e.Index == tabControlSignature.SelectedIndex ? Color.RoyalBlue : Color.LightSkyBlue))
            using (StringFormat centred = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                e.Graphics.FillRectangle(back, bounds);
                e.Graphics.DrawString(tabControlSignature.TabPages[e.Index].Text, e.Font, Brushes.White, bounds, centred);
            }
        }

        private void tabControlSignature_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void tabControlSignature_Selecting(object sender, TabControlCancelEventArgs e)
        {
        }

        /// <summary>Shows the file dialog and puts the chosen path into the box; Cancel leaves the box as it was.</summary>
        private void btnGetInputFile_Click(object sender, EventArgs e)
        {
            Browse(new OpenFileDialog { Title = "Select the file to sign", Filter = AnyFileFilter }, txtDataFile);
        }

        private void btnOutputSigFile_Click(object sender, EventArgs e)
        {
            Browse(new SaveFileDialog { Title = "Save the detached signature", Filter = SignatureFilter }, txtSignatureOutputFile);
        }

        private void cbDetachedSig_CheckedChanged(object sender, EventArgs e)
        {
            // Checked masks the password with '*', while '\0' turns masking off and shows it in
            // clear.
            txtCreatePriPW.PasswordChar = cbDetachedSig.Checked ? '*' : '\0';
        }

        private void btnCreateDetachedSignature_Click(object sender, EventArgs e)
        {
            // A second click while the worker runs is ignored, which also keeps
            // strPrivateKeyDetachedPW from being overwritten during a run.
            if (bwCreateDetachedSignature.IsBusy)
            {
                return;
            }
            if (!File.Exists(txtDataFile.Text))
            {
                MessageBox.Show("Please select the Input File to sign.", "NO FILE SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The output path only has to be non-blank after trimming, and the same trimmed value
            // is the path the worker writes to.
            if (txtSignatureOutputFile.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please select where to save the Output Signature File.", "NO FILE SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txtprivateKeyUserId.TextLength < 1)
            {
                MessageBox.Show("Please select your Private Key from the Key Store (right-click the key and choose \"Select User-ID\").", "NO KEY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txtCreatePriPW.TextLength < 1)
            {
                MessageBox.Show("Please enter the Private Key Password.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtCreatePriPW.Focus();
                return;
            }
            // The key and password are checked on the UI thread before the worker starts. A
            // missing, public-only, revoked, expired or wrongly protected key is reported without
            // starting a background run.
            if (!CheckSigningKey(txtprivateKeyUserId.Text, txtCreatePriPW.Text))
            {
                return;
            }
            // The worker reads the password from this field, not from its argument array, and
            // RunWorkerCompleted clears the field again.
            strPrivateKeyDetachedPW = txtCreatePriPW.Text;
            progressBarAdv2.WaitingGradientEnabled = true;
            btnCreateDetachedSignature.Enabled = false;
            // The worker relies on this argument layout: [0] data file, [1] key user ID, [2]
            // output signature path.
            bwCreateDetachedSignature.RunWorkerAsync(new[] { txtDataFile.Text, txtprivateKeyUserId.Text, txtSignatureOutputFile.Text.Trim() });
        }

        /// <summary>
        /// Checks that the key of the store can sign with the password; otherwise says why and
        /// returns false.
        /// </summary>
        private bool CheckSigningKey(string keyId, string password)
        {
            try
            {
                // The store is reopened for each check, and a null from GetKey means the ID is not
                // in it.
                KeyPairInformation keyPair = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword)).GetKey(keyId);
                // The checks run from the most basic to the costliest: the key is found, it has a
                // private part, it is still usable, and the password fits. Each failure shows its
                // message and falls through to return false, as does any exception.
                if (keyPair == null)
                {
                    MessageBox.Show("Sorry, but I'm having a problem finding this key.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (!keyPair.HasPrivateKey)
                {
                    MessageBox.Show("The selected key has no private key. Please select a key pair.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (keyPair.Revoked || keyPair.IsExpired)
                {
                    MessageBox.Show("Sorry, but this Key is Expired or Revoked.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (!keyPair.CheckPassword(password))
                {
                    MessageBox.Show("Sorry, but it seems that the password is not correct for the key you selected. Please try again.", "WRONG PASSWORD", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return false;
        }

        private void bwCreateDetachedSignature_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] files = (string[])e.Argument;
            KeyStore keyStore = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
            // Signs with the private key the store holds under files[1], with the armor flag taken
            // from the output file's extension.
            new PGPLib { AsciiVersionHeader = ShowVersion() }.DetachedSignFile(files[0], keyStore, files[1], strPrivateKeyDetachedPW, files[2], IsArmored(files[2]));
            // A null result means no output file appeared even though nothing was thrown, and
            // ShowSigningResult reports that case separately.
            e.Result = File.Exists(files[2]) ? files[2] : null;
        }

        /// <summary>A signature file named .asc is ASCII armored; any other is binary.</summary>
        private static bool IsArmored(string signatureFile)
        {
            // Only the final extension counts, in any letter case: "out.ASC" is armored, while
            // "out.sig" and "out.asc.bak" are binary.
            return signatureFile.EndsWith(".asc", StringComparison.OrdinalIgnoreCase);
        }

        private void bwCreateDetachedSignature_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBarAdv2.WaitingGradientEnabled = false;
            // The password the worker used is cleared on success and on failure alike.
            strPrivateKeyDetachedPW = null;
            btnCreateDetachedSignature.Enabled = true;
            ShowSigningResult(e);
        }

        private static void ShowSigningResult(RunWorkerCompletedEventArgs e)
        {
            // e.Error is tested before e.Result because reading Result from a worker that threw
            // raises the stored exception. The two specific exception types come before the
            // general message.
            if (e.Error is WrongPasswordException)
            {
                MessageBox.Show("Sorry, but you entered the wrong password. Please try again.", "PASSWORD ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (e.Error is NonPGPDataException)
            {
                MessageBox.Show("Wrong data supplied. Please supply an OpenPGP key.", "DECRIPT ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (e.Result != null)
            {
                MessageBox.Show("The detached signature was created successfully.\n\n" + e.Result, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("OOPS! Sorry, but something went wrong. The detached signature was not created.", "OOPS!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnGetInputFile2_Click(object sender, EventArgs e)
        {
            Browse(new OpenFileDialog { Title = "Select the file to sign", Filter = AnyFileFilter }, txtDataFile2);
        }

        private void btnOutputSigFile2_Click(object sender, EventArgs e)
        {
            Browse(new SaveFileDialog { Title = "Save the detached signature", Filter = SignatureFilter }, txtSignatureOutputFile2);
        }

        private void btnOpenPGPReivateKeyFile2_Click(object sender, EventArgs e)
        {
            Browse(new OpenFileDialog { Title = "Select your OpenPGP Private Key file", Filter = KeyFileFilter }, txtPrivateKey2);
        }

        private void cbDetachedSig2_CheckedChanged(object sender, EventArgs e)
        {
            txtCreatePriPW2.PasswordChar = cbDetachedSig2.Checked ? '*' : '\0';
        }

        private void btnCreateSigningSignature2_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while this worker is busy; it runs independently of the Key Store
            // signing worker.
            if (bwCreateDetachedSignature2.IsBusy)
            {
                return;
            }
            if (!File.Exists(txtDataFile2.Text))
            {
                MessageBox.Show("Please select the Input File to sign.", "NO FILE SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txtSignatureOutputFile2.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please select where to save the Output Signature File.", "NO FILE SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // This path signs with a private key file rather than the store, so CheckSigningKey is
            // not used. Key and password problems only show up when the worker fails, through
            // ShowSigningResult.
            if (!File.Exists(txtPrivateKey2.Text))
            {
                MessageBox.Show("Please select your OpenPGP Private Key file.", "NO KEY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txtCreatePriPW2.TextLength < 1)
            {
                MessageBox.Show("Please enter the Private Key Password.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtCreatePriPW2.Focus();
                return;
            }
            progressBarAdv3.WaitingGradientEnabled = true;
            btnCreateSigningSignature2.Enabled = false;
            // The password goes with the files: both signing workers may run at once.
            bwCreateDetachedSignature2.RunWorkerAsync(new[] { txtDataFile2.Text, txtPrivateKey2.Text, txtSignatureOutputFile2.Text.Trim(), txtCreatePriPW2.Text });
        }

        private void bwCreateDetachedSignature2_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] files = (string[])e.Argument;
            // Argument layout: [0] data, [1] private key file, [2] output, [3] password. The
            // library takes the password before the output path, so the indexes are passed in the
            // order 0, 1, 3, 2.
            new PGPLib { AsciiVersionHeader = ShowVersion() }.DetachedSignFile(files[0], files[1], files[3], files[2], IsArmored(files[2]));
            e.Result = File.Exists(files[2]) ? files[2] : null;
        }

        private void bwCreateDetachedSignature2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBarAdv3.WaitingGradientEnabled = false;
            btnCreateSigningSignature2.Enabled = true;
            ShowSigningResult(e);
        }

        private void btnOriginalSignedFile2_Click(object sender, EventArgs e)
        {
            Browse(new OpenFileDialog { Title = "Select the Original File", Filter = AnyFileFilter }, txtOriginalSignedFile2);
        }

        private void btnGetDetachedSignatureFile2_Click(object sender, EventArgs e)
        {
            Browse(new OpenFileDialog { Title = "Select the Signature File", Filter = SignatureFilter }, txtDetachedPGPSignature2);
        }

        /// <summary>Verifying with the public key in the Key Store.</summary>
        private void btnVerifyingFile2_Click(object sender, EventArgs e)
        {
            // SignatureFilesChosen shows its own message, so a false result just stops here.
            if (bwVerifySignatureKeyStore.IsBusy || !SignatureFilesChosen(txtOriginalSignedFile2, txtDetachedPGPSignature2))
            {
                return;
            }
            progressBarAdv4.WaitingGradientEnabled = true;
            btnVerifyingFile2.Enabled = false;
            bwVerifySignatureKeyStore.RunWorkerAsync(new[] { txtOriginalSignedFile2.Text, txtDetachedPGPSignature2.Text });
        }

        /// <summary>
        /// The original file is checked before the signature file, and the method stops at the
        /// first missing one, so each click shows at most one message.
        /// </summary>
        private static bool SignatureFilesChosen(TextBox originalFile, TextBox signatureFile)
        {
            if (!File.Exists(originalFile.Text))
            {
                MessageBox.Show("Please select the Original File.", "NO FILE SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (!File.Exists(signatureFile.Text))
            {
                MessageBox.Show("Please select the Signature File.", "NO FILE SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        private void bwVerifySignatureKeyStore_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] files = (string[])e.Argument;
            KeyStore keyStore = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
            // The result is also stored in VerifySignatureCheck, a form field that the other
            // verify paths write too; the completion handler uses only e.Result.
            VerifySignatureCheck = new PGPLib().DetachedVerifyFile(files[0], files[1], keyStore);
            e.Result = VerifySignatureCheck;
        }

        private void bwVerifySignatureKeyStore_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBarAdv4.WaitingGradientEnabled = false;
            btnVerifyingFile2.Enabled = true;
            // The handler returns on error before reading e.Result, which would otherwise rethrow
            // the worker's exception.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            SignatureCheckResult result = (SignatureCheckResult)e.Result;
            ShowVerifyResult(VerifyText(result, "the Key Store"), result);
        }

        private static string VerifyText(SignatureCheckResult result, string keySource)
        {
            // Maps a check result to a sentence, where keySource names where the public key came
            // from. Any result not listed falls through to the no-signature text.
            switch (result)
            {
                case SignatureCheckResult.SignatureVerified:
                    return "The signature is valid. It was made with the key in " + keySource + " and the data has not been changed.";
                case SignatureCheckResult.SignatureBroken:
                    return "The signature is NOT valid. The data or the signature has been changed.";
                case SignatureCheckResult.PublicKeyNotMatching:
                    return "The OpenPGP Public Key that made this signature is not in " + keySource + ".";
                default:
                    return "No OpenPGP signature was found.";
            }
        }

        private static void ShowVerifyResult(string text, SignatureCheckResult result)
        {
            // The caption follows the same mapping as VerifyText. Only a verified signature gets
            // the information icon; for example, SignatureBroken gives "SIGNATURE BROKEN" with
            // MessageBoxIcon.Hand.
            string caption = result == SignatureCheckResult.SignatureVerified ? "SIGNATURE VERIFIED"
                : result == SignatureCheckResult.SignatureBroken ? "SIGNATURE BROKEN"
                : result == SignatureCheckResult.PublicKeyNotMatching ? "NO PUBLIC KEY" : "NO SIGNATURE";
            MessageBox.Show(text, caption, MessageBoxButtons.OK, result == SignatureCheckResult.SignatureVerified ? MessageBoxIcon.Asterisk : MessageBoxIcon.Hand);
        }

        private void btnOriginalSignedFile_Click(object sender, EventArgs e)
        {
            Browse(new OpenFileDialog { Title = "Select the Original File", Filter = AnyFileFilter }, txtOriginalSignedFile);
        }

        private void btnGetDetachedSignatureFile_Click(object sender, EventArgs e)
        {
            Browse(new OpenFileDialog { Title = "Select the Signature File", Filter = SignatureFilter }, txtDetachedPGPSignature);
        }

        private void btnSelectPublicKey_Click(object sender, EventArgs e)
        {
            Browse(new OpenFileDialog { Title = "Select the corresponding OpenPGP Public Key", Filter = KeyFileFilter }, txtSigningPubkey);
        }

        /// <summary>Verifying with a public key file, then with the Key Store.</summary>
        private void btnVerifyingFile_Click(object sender, EventArgs e)
        {
            // Same order of checks as the Key Store variant, with the public key file checked
            // last.
            if (bwDetachedVerifyFile.IsBusy || !SignatureFilesChosen(txtOriginalSignedFile, txtDetachedPGPSignature))
            {
                return;
            }
            if (!File.Exists(txtSigningPubkey.Text))
            {
                MessageBox.Show("Please select the corresponding OpenPGP Public Key file.", "NO PUBLIC KEY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            progressBarAdv1.WaitingGradientEnabled = true;
            btnVerifyingFile.Enabled = false;
            bwDetachedVerifyFile.RunWorkerAsync(new[] { txtOriginalSignedFile.Text, txtDetachedPGPSignature.Text, txtSigningPubkey.Text });
        }

        /// <summary>
        /// Two checks: with the public key file, then with the Key Store, into which the file is
        /// imported first when it holds the signing key and the store does not. This worker has no
        /// completion handler: it reports through the form's delegates.
        /// </summary>
        private void bwDetachedVerifyFile_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] files = (string[])e.Argument;
            try
            {
                PGPLib pgp = new PGPLib();
                KeyStore keyStore = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
                // Check 1 uses only the key file and check 2 uses the store. Check 2's result is
                // kept in VerifySignatureCheck because DetachedVerifyFileDone reads it to choose
                // the caption and icon.
                SignatureCheckResult fileCheck = pgp.DetachedVerifyFile(files[0], files[1], files[2]);
                VerifySignatureCheck = pgp.DetachedVerifyFile(files[0], files[1], keyStore);
                // Import only when the file holds the signer's key and the store lacks it: the
                // file gives any result except PublicKeyNotMatching, and the store gives
                // PublicKeyNotMatching. For example, file SignatureVerified with store
                // PublicKeyNotMatching leads to an import and a second store check.
                bool import = fileCheck != SignatureCheckResult.PublicKeyNotMatching && VerifySignatureCheck == SignatureCheckResult.PublicKeyNotMatching;
                if (import)
                {
                    using (Stream input = File.OpenRead(files[2]))
                    {
                        // The key file is read as a stream and imported, and the stream is closed
                        // before the store is checked again.
                        keyStore.ImportPublicKey(input);
                    }
                    // Check 2 is repeated so the report and the caption reflect the store after
                    // the import.
                    VerifySignatureCheck = pgp.DetachedVerifyFile(files[0], files[1], keyStore);
                }
                string report = "Check 1, with the Public Key file: " + VerifyText(fileCheck, "the Public Key file")
                    + "\n\nCheck 2, with the Key Store: " + VerifyText(VerifySignatureCheck, "the Key Store")
                    + (import ? "\n\nThe OpenPGP Public Key was imported into the Key Store." : "");
                // BeginInvoke runs the callback on the UI thread, since this worker thread must
                // not touch controls, and VerifySignatureCheck is already set by the time it runs.
                BeginInvoke(new UpdateLabelTextDelegate(DetachedVerifyFileDone), report);
            }
            catch (Exception ex)
            {
                // Failures go through the second callback, and a NonPGPDataException gets a hint
                // line in front of the library's message.
                BeginInvoke(new UpdateLabelTextDelegate(DetachedVerifyFileFailed), ex is NonPGPDataException ? "Wrong data supplied. Please supply an OpenPGP key and an OpenPGP signature.\n\n" + ex.Message : ex.Message);
            }
        }

        private void DetachedVerifyFileDone(string report)
        {
            progressBarAdv1.WaitingGradientEnabled = false;
            btnVerifyingFile.Enabled = true;
            // Called here because the worker may have added a key to the store.
            RefreshKeys();
            // The caption and icon follow check 2 only, even when check 1 gave a different result.
            ShowVerifyResult(report, VerifySignatureCheck);
        }

        private void DetachedVerifyFileFailed(string message)
        {
            progressBarAdv1.WaitingGradientEnabled = false;
            btnVerifyingFile.Enabled = true;
            MessageBox.Show(message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void cbMessageSigningHidePW_CheckedChanged(object sender, EventArgs e)
        {
            txtMessageSigningPW.PasswordChar = cbMessageSigningHidePW.Checked ? '*' : '\0';
        }

        private void cbClearWriteMessage_CheckedChanged(object sender, EventArgs e)
        {
            // The check box acts as a one-shot button: checking it clears the message and unchecks
            // the box. Unchecking raises this event again, but with Checked false nothing happens.
            if (cbClearWriteMessage.Checked)
            {
                txtSigningStringMessageIn.Text = "";
                cbClearWriteMessage.Checked = false;
            }
        }

        private void cbClearReadMessage_CheckedChanged(object sender, EventArgs e)
        {
            if (cbClearReadMessage.Checked)
            {
                txtSigningStringMessageOut.Text = "";
                cbClearReadMessage.Checked = false;
            }
        }

        private void btnDetachedStringSigning_Click(object sender, EventArgs e)
        {
            if (txtSigningStringMessageIn.TextLength < 1)
            {
                MessageBox.Show("Please write the message to sign.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txtMessageSigningUserID.TextLength < 1)
            {
                MessageBox.Show("Please select the Signing User ID from the Key Store.", "NO KEY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txtMessageSigningPW.TextLength < 1)
            {
                MessageBox.Show("Please enter the Private Key Password.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtMessageSigningPW.Focus();
                return;
            }
            // These fields are set before the key check, so they hold the new values even when the
            // check fails.
            strMessageSigningUserID = txtMessageSigningUserID.Text;
            strplainString = txtSigningStringMessageIn.Text;
            if (!CheckSigningKey(strMessageSigningUserID, txtMessageSigningPW.Text))
            {
                return;
            }
            try
            {
                KeyStore keyStore = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
                // Unlike file signing, this runs on the UI thread, so the form is blocked while
                // the message is signed. The password is read straight from the box and is not
                // kept in a field.
                string signature = new PGPLib { AsciiVersionHeader = ShowVersion() }.DetachedSignString(strplainString, keyStore, strMessageSigningUserID, txtMessageSigningPW.Text);
                // The result is accepted only if it contains the armor header line; otherwise the
                // output box is left unchanged.
                if (!signature.Contains("-----BEGIN PGP SIGNATURE-----"))
                {
                    MessageBox.Show("OOPS! Sorry, but something went wrong. The message was not signed.", "OOPS!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                txtSigningStringMessageOut.Text = signature;
            }
            catch (WrongPasswordException)
            {
                MessageBox.Show("Sorry, but you entered the wrong password. Please try again.", "PASSWORD ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnVerifyDetachedSignedString_Click(object sender, EventArgs e)
        {
            if (txtVarifyPlainMessage.TextLength < 1)
            {
                MessageBox.Show("Please add the signed plain text message on the left.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txtSignedStringSignature.TextLength < 1)
            {
                MessageBox.Show("Please add the OpenPGP signature on the right.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Both armor lines must be present before the library is called, and anything else is
            // turned away with a message.
            if (!txtSignedStringSignature.Text.Contains("-----BEGIN PGP SIGNATURE-----") || !txtSignedStringSignature.Text.Contains("-----END PGP SIGNATURE-----"))
            {
                MessageBox.Show("Sorry, but this doesn't look like an OpenPGP signature.", "NOT OPENPGP SIGNATURE", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                KeyStore keyStore = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
                // The signature is verified against the store only, and VerifySignatureCheck is
                // overwritten with this result.
                VerifySignatureCheck = new PGPLib().DetachedVerifyString(txtVarifyPlainMessage.Text, txtSignedStringSignature.Text, keyStore);
                ShowVerifyResult(VerifyText(VerifySignatureCheck, "the Key Store"), VerifySignatureCheck);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
