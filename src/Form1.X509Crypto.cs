/*
 * Encrypts a file for a recipient's certificate and decrypts it with a .pfx, both as CMS enveloped
 * data, and lets the user pick the recipient from a certificate store. btnX509KeyStoreSearch_Click
 * fills lvX509KeyStore with a store's certificates kept in each item's Tag. Find copies the
 * selected certificate's thumbprint into txtCertPubKey, and btnCertEncrypt_Click matches that text
 * against the listed items before treating it as a file path. Output is either raw DER or Base64
 * between the armor lines, and decryption accepts both. Each handler validates its inputs before
 * reading any file, and may securely delete its input only once the output file is seen to exist.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;

namespace quaravio
{
    public partial class Form1 : Form
    {
        /// <summary>The "ASCII" form of an encrypted file: the CMS enveloped data in Base64 between these lines.</summary>
        private const string CmsArmorBegin = "-----BEGIN PKCS7-----";
        /// <summary>
        /// Decryption looks for these exact lines at the start and end of the trimmed text.
        /// </summary>
        private const string CmsArmorEnd = "-----END PKCS7-----";

        private void btnCertPubKey_Click(object sender, EventArgs e)
        {
            Browse(new OpenFileDialog { Title = "Load the recipient's certificate", Filter = "Certificates (*.cer;*.crt;*.der;*.pem)|*.cer;*.crt;*.der;*.pem|All files (*.*)|*.*" }, txtCertPubKey);
        }

        private void btnInputForCert_Click(object sender, EventArgs e)
        {
            Browse(new OpenFileDialog { Title = "Load the file to encrypt" }, txtInputForCert);
        }

        private void btnOutputForCert_Click(object sender, EventArgs e)
        {
            Browse(new SaveFileDialog { Title = "Save the encrypted file" }, txtOutputForCert);
        }

        /// <summary>
        /// Encrypts the input file to the recipient's certificate as CMS enveloped data (AES-256).
        /// txtCertPubKey holds a certificate file, or the thumbprint of a certificate "Find" took from the store list.
        /// </summary>
        private void btnCertEncrypt_Click(object sender, EventArgs e)
        {
            // Compares the text exactly with each listed certificate's thumbprint, which .NET
            // gives as upper-case hex without spaces. A thumbprint from Find therefore works only
            // while the list still holds that store. After searching another store, no item
            // matches and the file check below fails.
            X509Certificate2 recipient = lvX509KeyStore.Items.Cast<ListViewItem>().Select(item => (X509Certificate2)item.Tag).FirstOrDefault(c => c.Thumbprint == txtCertPubKey.Text);
            // A file path is accepted only when no listed certificate matched. The recipient is
            // checked before the input and output boxes.
            if (recipient == null && !File.Exists(txtCertPubKey.Text))
            {
                MessageBox.Show("Please load the recipient's .cer certificate.", "NO CERTIFICATE", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!File.Exists(txtInputForCert.Text))
            {
                MessageBox.Show("Please load the file to encrypt.", "NO FILE SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txtOutputForCert.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please select the save file location.", "NO FILE SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The whole input file is read into memory and wrapped as plain data content. The
                // OID names the content cipher given in the summary.
                EnvelopedCms envelope = new EnvelopedCms(new ContentInfo(File.ReadAllBytes(txtInputForCert.Text)), new AlgorithmIdentifier(new Oid("2.16.840.1.101.3.4.1.42")));
                // EnvelopedCms wraps its generated content key with the certificate's public key,
                // so a .cer without a private key is enough here.
                envelope.Encrypt(new CmsRecipient(recipient ?? new X509Certificate2(txtCertPubKey.Text)));
                // Encode returns the DER bytes that the binary option writes unchanged.
                byte[] encrypted = envelope.Encode();
                if (cbX509ASCII.Checked)
                {
                    // Base64 with a line break every 76 characters, framed by the armor lines. The
                    // CRLF after the end line is removed again by the Trim in decryption.
                    File.WriteAllText(txtOutputForCert.Text, CmsArmorBegin + "\r\n" + Convert.ToBase64String(encrypted, Base64FormattingOptions.InsertLineBreaks) + "\r\n" + CmsArmorEnd + "\r\n");
                }
                else
                {
                    File.WriteAllBytes(txtOutputForCert.Text, encrypted);
                }
                // The input is securely deleted only when the output file exists and
                // cbX509SecureDelete is ticked.
                if (File.Exists(txtOutputForCert.Text))
                {
                    MessageBox.Show("The file was encrypted successfully.\n\n" + txtOutputForCert.Text, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    if (cbX509SecureDelete.Checked)
                    {
                        SecureDeleteFile(txtInputForCert.Text);
                    }
                }
                else
                {
                    MessageBox.Show("OOPS! Sorry, but something went wrong. The file was not encrypted.", "OOPS!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (CryptographicException ex)
            {
                // Certificate and encryption failures get this message; other errors, such as I/O,
                // fall through to the general handler below.
                MessageBox.Show("Sorry, but the file could not be encrypted with this certificate.\n\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Restores the cursor on every exit from the try, including the failure messages.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Lists the certificates of the store chosen in comboStoreLocation (the items of comboStorePeek:
        /// My and Root, each for the current user and the local machine), each item carrying its certificate.
        /// </summary>
        private void btnX509KeyStoreSearch_Click(object sender, EventArgs e)
        {
            // Same index scheme as btnStorePeek_Click, applied to comboStoreLocation: 0 is
            // My/CurrentUser, 1 My/LocalMachine, 2 Root/CurrentUser and 3 Root/LocalMachine.
            int index = comboStoreLocation.SelectedIndex;
            if (index < 0)
            {
                MessageBox.Show("Please select a store to search.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                using (X509Store store = new X509Store(index < 2 ? StoreName.My : StoreName.Root, index % 2 == 0 ? StoreLocation.CurrentUser : StoreLocation.LocalMachine))
                {
                    store.Open(OpenFlags.ReadOnly);
                    // The list is cleared only after Open succeeds, so a store that cannot be
                    // opened leaves the previous list in place.
                    lvX509KeyStore.Items.Clear();
                    foreach (X509Certificate2 certificate in store.Certificates)
                    {
                        // The certificate goes in Tag, which SelectedStoreCertificate and
                        // btnCertEncrypt_Click cast back. The two columns show subject and
                        // thumbprint.
                        lvX509KeyStore.Items.Add(new ListViewItem(new[] { certificate.Subject, certificate.Thumbprint }) { Tag = certificate });
                    }
                }
                // Counted after the using block has closed the store; the items keep their
                // certificates in Tag.
                if (lvX509KeyStore.Items.Count < 1)
                {
                    MessageBox.Show("There are no certificates in this store.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Returns the Tag of the first selected item. If nothing is selected it shows a message
        /// and returns null, and both callers then do nothing.
        /// </summary>
        private X509Certificate2 SelectedStoreCertificate()
        {
            // Mono's SelectedItems stays empty while the list is hidden (it is, unless the program shows it): read the items.
            ListViewItem selected = lvX509KeyStore.Items.Cast<ListViewItem>().FirstOrDefault(item => item.Selected);
            if (selected == null)
            {
                MessageBox.Show("Please select a certificate from the list.", "NO CERTIFICATE", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            return (X509Certificate2)selected.Tag;
        }

        private void btnX509Find_Click(object sender, EventArgs e)
        {
            X509Certificate2 certificate = SelectedStoreCertificate();
            if (certificate != null)
            {
                // The thumbprint goes into the box instead of a path; btnCertEncrypt_Click
                // recognises it by matching the list.
                txtCertPubKey.Text = certificate.Thumbprint;
            }
        }

        private void btnPeek_Click(object sender, EventArgs e)
        {
            X509Certificate2 certificate = SelectedStoreCertificate();
            if (certificate != null)
            {
                X509Certificate2UI.DisplayCertificate(certificate);
            }
        }

        private void btnDecryptCertPubKey_Click(object sender, EventArgs e)
        {
            Browse(new OpenFileDialog { Title = "Load your .pfx private certificate", Filter = "PFX files (*.pfx;*.p12)|*.pfx;*.p12|All files (*.*)|*.*" }, txtDecryptCertPrivKey);
        }

        private void btnDecryptInputForCert_Click(object sender, EventArgs e)
        {
            Browse(new OpenFileDialog { Title = "Load the encrypted file" }, txtDecryptInputForCert);
        }

        private void btnDecryptOutputForCert_Click(object sender, EventArgs e)
        {
            Browse(new SaveFileDialog { Title = "Save the decrypted file" }, txtDecryptOutputForCert);
        }

        /// <summary>
        /// Decrypts a file encrypted by btnCertEncrypt_Click, ASCII or binary, with the private key of the .pfx
        /// (Mono's certificate store keeps no private keys, so the .pfx file itself is read).
        /// </summary>
        private void btnDecryptCertEncrypt_Click(object sender, EventArgs e)
        {
            // Checks run in order: key file, encrypted input, output location, password. The first
            // one missing is reported and stops the run.
            if (!File.Exists(txtDecryptCertPrivKey.Text))
            {
                MessageBox.Show("Please load your .pfx private certificate.", "NO CERTIFICATE", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!File.Exists(txtDecryptInputForCert.Text))
            {
                MessageBox.Show("Please load the encrypted file.", "NO FILE SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txtDecryptOutputForCert.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please select the save file location.", "NO FILE SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // An empty password is refused here, so a .pfx without a password cannot be used.
            if (txtX509PriPW.TextLength < 1)
            {
                MessageBox.Show("Please enter the certificate password.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtX509PriPW.Focus();
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                X509Certificate2 certificate;
                try
                {
                    // Loads the certificate and its private key straight from the file, not from a
                    // store.
                    certificate = new X509Certificate2(txtDecryptCertPrivKey.Text, txtX509PriPW.Text);
                }
                catch (CryptographicException)
                {
                    // The text of a wrong password differs between platforms: every load failure is reported as one.
                    MessageBox.Show("Sorry, but you entered the wrong password. Please try again.", "PASSWORD ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // A file that loads but holds only a certificate cannot decrypt anything.
                if (!certificate.HasPrivateKey)
                {
                    MessageBox.Show("This certificate has no private key.", "DECRIPT ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                byte[] data = File.ReadAllBytes(txtDecryptInputForCert.Text);
                EnvelopedCms envelope = new EnvelopedCms();
                try
                {
                    // The bytes are read as ASCII only to test for the armor, and Trim removes the
                    // CRLF written after the end line. Example: for "-----BEGIN
                    // PKCS7-----\r\nQUJD\r\n-----END PKCS7-----", Substring skips 21 characters at
                    // the front and 19 at the end. FromBase64String then ignores the remaining
                    // line breaks. Text without both markers is decoded as binary DER.
                    string text = Encoding.ASCII.GetString(data).Trim();
                    envelope.Decode(text.StartsWith(CmsArmorBegin) && text.EndsWith(CmsArmorEnd)
                        ? Convert.FromBase64String(text.Substring(CmsArmorBegin.Length, text.Length - CmsArmorBegin.Length - CmsArmorEnd.Length))
                        : data);
                }
                catch (Exception)
                {
                    // Bad Base64 and bytes that are not CMS both end here with the same message.
                    MessageBox.Show("Sorry, but this file is not a certificate-encrypted (CMS) file.", "DECRIPT ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                try
                {
                    // Decrypt needs a recipient entry in the file that matches this certificate; a
                    // file encrypted for another certificate throws CryptographicException.
                    envelope.Decrypt(new X509Certificate2Collection(certificate));
                }
                catch (CryptographicException)
                {
                    MessageBox.Show("This file was not encrypted for this certificate.", "DECRIPT ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Content is the original file's bytes as they were wrapped in ContentInfo at
                // encryption.
                File.WriteAllBytes(txtDecryptOutputForCert.Text, envelope.ContentInfo.Content);
                // As in encryption, the input is deleted only after the output is seen on disk and
                // only if its box is ticked.
                if (File.Exists(txtDecryptOutputForCert.Text))
                {
                    MessageBox.Show("The file was decrypted successfully.\n\n" + txtDecryptOutputForCert.Text, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    if (cbSecurelyDeleteDecryptFile.Checked)
                    {
                        SecureDeleteFile(txtDecryptInputForCert.Text);
                    }
                }
                else
                {
                    MessageBox.Show("OOPS! Sorry, but something went wrong. The file was not decrypted.", "OOPS!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
