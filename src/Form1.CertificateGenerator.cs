/*
 * Builds an X.509 certificate from the form's fields and either previews it or saves it as a PFX
 * file, with optional installation and an optional public-only copy. A new generator is stored in
 * the shared field cert and four Get helpers are called. The first checked radio button then picks
 * one of eight branches. Each branch checks its own required fields and generates the bytes, some
 * after loading a root certificate file with its password. It then previews, or saves, installs
 * and exports in that fixed order. Errors surface only as message boxes, and a finally block
 * restores the wait cursor.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Windows.Forms;

namespace quaravio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The preview flag decides the outcome of every branch. True shows the generated
        /// certificate in the system certificate dialog and writes nothing. False asks for a PFX
        /// path, writes the bytes, and then acts on checkBoxInstall and cbSavePublicCert. The
        /// method returns nothing, so callers learn of failures only through the message boxes it
        /// shows.
        /// </summary>
        private void GenerateCert(bool preview)
        {
            // A new generator replaces whatever the field cert held, so state kept by a previous
            // generator, such as a root loaded in an earlier call, is not reused. It is created
            // before the try, so an exception from this constructor is not caught by the handlers
            // below.
            cert = new X509CertificateGenerator("LICENSE-KEY-PLACEHOLDER");
            try
            {
                // The wait cursor is set first. The finally block at the end puts the default
                // cursor back on every exit from the try, including the early returns that skip
                // their own reset.
                this.Cursor = Cursors.WaitCursor;
                // These four calls run before any field is validated. They therefore run even when
                // a branch later returns for a missing password or CN, and they run the same way
                // for every certificate type.
                GetValidityPeriod();
                GetSubjectName();
                GetAlgorithms();
                GetCertificateExtensions();

                // Holds the PFX path chosen in the save dialog. Several branches later reopen this
                // file from disk to build the public copy.
                string filePathToCert;
                // Only the first checked radio button in this chain is acted on. If none of the
                // eight is checked, no branch runs and the method falls through to the final reset
                // and return without showing any message.
                if (RBCA.Checked == true)
                {

                    // The PFX password is tested on the raw text, before the Trim below. A
                    // password of only spaces, such as "   ", passes this test and then becomes
                    // "", which is the value used with the generated file.
                    if (string.IsNullOrEmpty(textBoxPaswdCert.Text))
                    {
                        MessageBox.Show("The password for PFX file is not set!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        textBoxPaswdCert.Focus();
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    // CN is required in every branch except CSR. TextLength of 0 is the same empty
                    // case that other branches test with string.IsNullOrEmpty.
                    if (textBoxCN.TextLength < 1)
                    {
                        MessageBox.Show("\"CN\" is a mandatory field. Please enter the needed information in \"Issued to (CN=):\" field.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        textBoxCN.Focus();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // E is required only here and in the e-mail branch. The other branches accept
                    // an empty E field.
                    if (textBoxE.TextLength < 1)
                    {
                        MessageBox.Show("\"E\" is a mandatory field. Please enter the needed information in \"Issued to (E=):\" field.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        textBoxE.Focus();
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    // The same trimmed value is passed to the generator and later used to reopen
                    // the result. The two therefore always match, even when the box has leading or
                    // trailing spaces.
                    string aPassword = textBoxPaswdCert.Text.Trim();
                    // This branch and the intermediate branch pass true here, and the self-signed
                    // branch passes false. The remaining branches call the one-argument overload.
                    bool writeKey = true;


                    // Generation happens before the preview/save split, so a preview and a save of
                    // the same inputs go through the same call. The bytes are opened below with
                    // aPassword, so that password must match whatever the generator used.
                    byte[] certificate = cert.GenerateCertificate(aPassword, writeKey);
                    
                    // Preview and save are exclusive. A preview never writes a file, installs, or
                    // offers the public copy.
                    if (preview)
                    {
                        // The X509Certificate2 is built from the bytes only to display it.
                        // Afterwards the branch falls through to the common cursor reset.
                        X509Certificate2UI.DisplayCertificate(new X509Certificate2(certificate, aPassword));
                        this.Cursor = Cursors.Default;
                    }
                    else
                    {
                        // SaveX509PFXFileDialog signals cancel with an empty string, which the
                        // next line checks. At this point the certificate has been generated but
                        // nothing is on disk yet.
                        filePathToCert = SaveX509PFXFileDialog();
                        // On cancel the method returns at once and the generated bytes are
                        // dropped. The finally block resets the cursor that this return leaves as
                        // the wait cursor.
                        if (filePathToCert.Length < 1) { MessageBox.Show("PFX save file canceled.", "NO FLIE CREATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }
                        // WriteAllBytes creates the chosen file or replaces an existing file of
                        // that name. A write error throws and is reported by the outer catch
                        // handlers.
                        File.WriteAllBytes(filePathToCert, certificate);

                        // Installation runs only after the PFX is on disk, so a failed install
                        // leaves the saved file in place.
                        if (checkBoxInstall.Checked == true)
                        {
                            try
                            {
                                // Reopening with the password and taking RawData gives only the
                                // DER-encoded certificate, without the private key. That public
                                // part, not the whole PFX, is what this branch hands to
                                // InstallCertificate.
                                X509Certificate2 publicCert = new X509Certificate2(certificate, aPassword);
                                byte[] publicCertBytes = publicCert.RawData;

                                InstallCertificate(publicCertBytes, aPassword);
                                this.Cursor = Cursors.Default;
                            }
                            catch (Exception ex)
                            {
                                // An install error is shown and ends the method. The public-copy
                                // export below is then skipped even if cbSavePublicCert is
                                // checked, while the PFX written above stays on disk.
                                MessageBox.Show(ex.Message);
                                this.Cursor = Cursors.Default;
                                return;
                            }
                        }

                        // The public copy is offered only when this box is checked and the user
                        // also answers Yes. Answering No falls through with the PFX saved and no
                        // confirmation message shown.
                        if (cbSavePublicCert.Checked)
                        {
                            // The Yes/No prompt comes before the file dialog, so the user can
                            // decline without seeing a dialog.
                            if (MessageBox.Show("Would like to save the PUBLIC Root certificate to a file?", "SAVE CERT FILE", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // This is a second save dialog, for the public certificate. An
                                // empty string again means the user cancelled.
                                string filePathToCertCER = SaveX509CERFileOnlyDialog();
                                // By this point the PFX file has already been written and, if
                                // asked for, installed. Cancelling the public-copy dialog keeps both.
                                if (filePathToCertCER.Length < 1) { MessageBox.Show("CER save file canceled.", "NO FLIE CREATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); this.Cursor = Cursors.Default; return; }

                                // The public copy is read back from the PFX just written rather
                                // than from the bytes in memory. If the file cannot be opened with
                                // aPassword, the exception is handled by the outer catch handlers,
                                // and the PFX stays on disk.
                                File.WriteAllBytes(filePathToCertCER, new X509Certificate2(filePathToCert, aPassword).RawData);



                                // Success is judged only by the file existing after the write.
                                // WriteAllBytes throws on failure, so a write error reaches the
                                // catch handlers rather than this test.
                                if (File.Exists(filePathToCertCER))
                                {
                                    this.Cursor = Cursors.Default;
                                    MessageBox.Show("The certificate was generated successfully.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    // Setting aPassword to "" only replaces the local reference.
                                    // The password text box keeps what the user typed.
                                    aPassword = "";
                                    this.Cursor = Cursors.Default;
                                    return;
                                }

                                this.Cursor = Cursors.Default;
                                MessageBox.Show("The certificate was not generated successfully.", "NO CERT GENERATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                aPassword = "";
                                this.Cursor = Cursors.Default;
                                return;
                            }
                            // Reached when the user answers No to the public-copy prompt.
                            this.Cursor = Cursors.Default;
                        }

                    }

                    // Shared exit for a preview and for saves that wrote no public copy. Execution
                    // continues to the reset and return after the if-chain.
                    this.Cursor = Cursors.Default;

                }
                else if (rbIRC.Checked == true)
                {
                    // The intermediate branch needs two passwords: txtRootPW opens the root
                    // certificate file, and txtUserPW goes with the new PFX. Only CN is required
                    // here, not E.
                    if (string.IsNullOrEmpty(txtRootPW.Text))
                    {
                        MessageBox.Show("The ROOT password has not been entered. Please enter the ROOT password.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtRootPW.Focus();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // TextLength < 1 and string.IsNullOrEmpty reject the same empty input. Neither
                    // rejects whitespace-only text, which Trim later turns into "".
                    if (txtUserPW.TextLength < 1)
                    {
                        MessageBox.Show("The Intermediate Root Certificate password has not been entered. Please enter the password.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtUserPW.Focus();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    if (textBoxCN.TextLength < 1)
                    {
                        MessageBox.Show("\"CN\" is a mandatory field. Please enter the needed information in \"Issued to (CN=):\" field.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        textBoxCN.Focus();
                        // This return skips the local cursor reset; the finally block restores the
                        // cursor.
                        return;
                    }

                    // Both passwords are trimmed the same way as in the CA branch. A root file
                    // whose password really begins or ends with a space cannot be opened from this
                    // branch.
                    string rootPassword = txtRootPW.Text.Trim();
                    string aPassword = txtUserPW.Text.Trim();

                    // The file named in txtLoadRoot is read in full and loaded before
                    // GenerateCertificate, which is the order every root-based branch uses. This
                    // branch does not test the path first. An empty path makes ReadAllBytes throw
                    // ArgumentException, shown by the general catch. A missing file throws
                    // FileNotFoundException, an IOException, which gets the IO ERROR message.
                    cert.LoadRootCertificate(System.IO.File.ReadAllBytes(txtLoadRoot.Text), rootPassword);


                    // Passed as true, the same as in the CA branch.
                    bool writeKey = true;

                    // The result is opened below with aPassword, the intermediate password, never
                    // with the root password.
                    byte[] userCertificate = cert.GenerateCertificate(aPassword, writeKey);
                    
                    // Preview only shows the result, exactly as in the CA branch.
                    if (preview) 
                    {
                        X509Certificate2UI.DisplayCertificate(new X509Certificate2(userCertificate, aPassword));
                        this.Cursor = Cursors.Default;
                    }
                    else
                    {
                    // Same save, install and export sequence as the CA branch, applied to the
                    // intermediate bytes.
                    filePathToCert = SaveX509PFXFileDialog();
                    if (filePathToCert.Length < 1) { MessageBox.Show("Intermediate PFX save file canceled.", "NO FLIE CREATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }
                    // The PFX is written before the install and export steps, so both of those can
                    // fail without losing the saved file.
                    File.WriteAllBytes(filePathToCert, userCertificate);

                    // Installation is optional and happens only after the file is written.
                    if (checkBoxInstall.Checked == true)
                    {
                        try
                        {
                            // As in the CA branch, only the DER public certificate is passed to
                            // InstallCertificate, together with the intermediate password.
                            X509Certificate2 publicCert = new X509Certificate2(userCertificate, aPassword);
                            byte[] publicCertBytes = publicCert.RawData;

                            InstallCertificate(publicCertBytes, aPassword);
                        }
                        catch (Exception ex)
                        {
                            // The install error ends the method, so no public copy is offered
                            // afterwards.
                            MessageBox.Show(ex.Message);
                            return;
                        }
                    }

                    // The public copy needs both the checkbox and a Yes answer.
                    if (cbSavePublicCert.Checked)
                    {
                        if (MessageBox.Show("Would like to save the PUBLIC Intermediate Root certificate to a file?", "SAVE CERT FILE", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                        {
                            string filePathToCertCER = SaveX509CERFileOnlyDialog();
                            if (filePathToCertCER.Length < 1) { MessageBox.Show("Intermediate CER save file canceled.", "NO FLIE CREATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }
                            // Built from the saved PFX reopened with the intermediate password.
                            File.WriteAllBytes(filePathToCertCER, new X509Certificate2(filePathToCert, aPassword).RawData);

                            // WriteAllBytes throws on failure, so the file normally exists here
                            // and the success message is shown.
                            if (File.Exists(filePathToCertCER) == true)
                            {
                                this.Cursor = Cursors.Default;
                                MessageBox.Show("The certificate was generated successfully.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // Both local passwords are cleared on this exit; the text boxes
                                // keep their values.
                                aPassword = "";
                                rootPassword = "";
                                return;
                            }

                            this.Cursor = Cursors.Default;
                            MessageBox.Show("The certificate was not generated successfully.", "NO CERT GENERATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            aPassword = "";
                            rootPassword = "";
                            return;
                        }
                        this.Cursor = Cursors.Default;
                    }

                    }
                    // Reached after a preview, or when no public copy was written.
                    this.Cursor = Cursors.Default;
                }
                else if (rbGeneralCert.Checked == true)
                {
                    // The general branch uses the same single PFX password box as the CA branch,
                    // but requires only CN.
                    if (string.IsNullOrEmpty(textBoxPaswdCert.Text))
                    {
                        MessageBox.Show("The password for PFX file is not set!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        textBoxPaswdCert.Focus();
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    if (textBoxCN.TextLength < 1)
                    {
                        MessageBox.Show("\"CN\" is a mandatory field. Please enter the needed information in \"Issued to (CN=):\" field.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        textBoxCN.Focus();
                        return;
                    }
                    // The password is trimmed after the emptiness check, so "   " is accepted and
                    // becomes "".
                    string aPassword = textBoxPaswdCert.Text.Trim();
                    // Uses the one-argument overload, so no writeKey flag is passed for this type.
                    byte[] certificate = cert.GenerateCertificate(aPassword);

                    // Pumps pending window messages before the result is shown or the save dialog
                    // opens, so the form can repaint. Any input already queued for the form,
                    // including further clicks on its controls, is handled at this point too.
                    System.Windows.Forms.Application.DoEvents();
                    if (preview)
                    {
                        X509Certificate2UI.DisplayCertificate(new X509Certificate2(certificate, aPassword));
                        this.Cursor = Cursors.Default;
                    }
                    else
                    {
                        // Same cancel rule as the other branches: an empty path returns with the
                        // bytes unsaved.
                        filePathToCert = SaveX509PFXFileDialog();
                        if (filePathToCert.Length < 1) { MessageBox.Show("PFX save file canceled.", "NO FLIE CREATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }

                        File.WriteAllBytes(filePathToCert, certificate);
                        // Shows the file name without its folder on the status strip. For example,
                        // Path.GetFileName on "C:\certs\a.pfx" gives "a.pfx".
                        statusStrip.Text = "PFX file: " + System.IO.Path.GetFileName(filePathToCert);

                        // Installation runs only after the PFX is written.
                        if (checkBoxInstall.Checked == true)
                        {
                            // Here the whole PFX byte array is passed to InstallCertificate, not
                            // just the public RawData. There is no local try, so an install
                            // failure goes to the outer catch handlers and the public-copy step is
                            // skipped.
                            InstallCertificate(certificate, aPassword);
                        }

                        // With the box checked, the Yes/No prompt decides the export. With it
                        // unchecked, the else below reports on the PFX file instead.
                        if (cbSavePublicCert.Checked)
                        {
                            if (MessageBox.Show("Would like to save the PUBLIC General certificate to a file?", "SAVE CERT FILE", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                            {
                                string filePathToCertCER = SaveX509CERFileOnlyDialog();
                                // Cancelling the public copy leaves the PFX saved and, if chosen,
                                // installed.
                                if (filePathToCertCER.Length < 1) { MessageBox.Show("PFX save file canceled.", "NO FLIE CREATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); aPassword = ""; return; }

                                // Built from the saved PFX reopened with the trimmed password.
                                File.WriteAllBytes(filePathToCertCER, new X509Certificate2(filePathToCert, aPassword).RawData);
                                
                                if (File.Exists(filePathToCertCER) == true)
                                {
                                    this.Cursor = Cursors.Default;
                                    MessageBox.Show("The PUBLIC General certificate was generated successfully.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    aPassword = "";
                                    return;
                                }

                                this.Cursor = Cursors.Default;
                                MessageBox.Show("The PUBLIC General certificate was not generated successfully.", "NO CERT GENERATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                aPassword = "";
                                return;
                            }
                            this.Cursor = Cursors.Default;
                        }
                        else
                        {
                            // When no public copy is wanted, success is reported from whether the
                            // PFX file exists at the chosen path.
                            if (System.IO.File.Exists(filePathToCert))
                            {
                                MessageBox.Show("The General certificate was successfully created.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.Cursor = Cursors.Default;
                                aPassword = "";
                                return;
                            }

                            MessageBox.Show("The General certificate was not successfully created.", "NO CERT GENERATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.Cursor = Cursors.Default;
                            aPassword = "";
                            return;
                    }
                    }
                    this.Cursor = Cursors.Default;
                }
                else if (rbSelfSignedCertificate.Checked == true)
                {
                    // Self-signed branch: the same single password box and CN requirement as the
                    // general branch.
                    if (string.IsNullOrEmpty(textBoxPaswdCert.Text))
                    {
                        MessageBox.Show("The password for PFX file is not set!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        textBoxPaswdCert.Focus();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    if (textBoxCN.TextLength < 1)
                    {
                        MessageBox.Show("\"CN\" is a mandatory field. Please enter the needed information in \"Issued to (CN=):\" field.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        textBoxCN.Focus();
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    // Trimmed after the emptiness check, as in the other single-password branches.
                    string aPassword = textBoxPaswdCert.Text.Trim();

                    // The only branch that passes false.
                    bool writeKey = false;

                    // The result is opened below with aPassword, both for preview and for the
                    // public export.
                    byte[] certificate = cert.GenerateCertificate(aPassword, writeKey);

                    if (preview)
                    {
                        X509Certificate2UI.DisplayCertificate(new X509Certificate2(certificate, aPassword));
                        this.Cursor = Cursors.Default;
                    }
                    else
                    {
                        // An empty return from the dialog means cancel, and the method ends with
                        // nothing written.
                        filePathToCert = SaveX509PFXFileDialog();
                        if (filePathToCert.Length < 1) { MessageBox.Show("PFX save file canceled.", "NO FLIE CREATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }
                        // The file is written before the install and export steps.
                        File.WriteAllBytes(filePathToCert, certificate);

                        if (checkBoxInstall.Checked == true)
                        {
                            try
                            {
                                // Only the DER public part is installed, as in the CA branch. A
                                // failure here is shown and ends the method.
                                X509Certificate2 publicCert = new X509Certificate2(certificate, aPassword);
                                byte[] publicCertBytes = publicCert.RawData;

                                InstallCertificate(publicCertBytes, aPassword);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                                return;
                            }
                        }

                        // With the box checked, answering No falls through to the reset after the
                        // branch with no message. With the box unchecked, the else reports from
                        // the PFX path.
                        if (cbSavePublicCert.Checked)
                        {
                            if (MessageBox.Show("Would like to save the Public Self-Signed certificate to a file?", "SAVE CERT FILE", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                            {
                                string filePathToCertCER = SaveX509CERFileOnlyDialog();
                                if (filePathToCertCER.Length < 1) { MessageBox.Show("CER save file canceled.", "NO FLIE CREATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); aPassword = ""; return; }

                                // Built from the saved PFX reopened with the trimmed password.
                                File.WriteAllBytes(filePathToCertCER, new X509Certificate2(filePathToCert, aPassword).RawData);
                                
                                if (File.Exists(filePathToCertCER) == true)
                                {
                                    this.Cursor = Cursors.Default;
                                    MessageBox.Show("The Public Self-Signed certificate was generated successfully.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    aPassword = "";
                                    return;
                                }

                                this.Cursor = Cursors.Default;
                                MessageBox.Show("The Public Self-Signed certificate was not generated successfully.", "NO CERT GENERATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                aPassword = "";
                                return;
                            }
                        }
                        else
                        {
                            // Success is judged by the PFX file existing at the path the user
                            // chose.
                            if (System.IO.File.Exists(filePathToCert))
                            {
                                MessageBox.Show("The Self-Signed certificate was successfully created.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.Cursor = Cursors.Default;
                                aPassword = "";
                                return;
                            }

                            MessageBox.Show("The Self-Signed certificate was not successfully created.", "NO CERT GENERATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.Cursor = Cursors.Default;
                            aPassword = "";
                            return;
                        }

                    }
                    this.Cursor = Cursors.Default;

                }
                else if (rbUserCertificateByRoot.Checked == true)
                {
                    // This branch builds a user certificate after loading a root file. It needs
                    // the root password, the user certificate password, CN, and a root file path,
                    // checked in that order.
                    if (string.IsNullOrEmpty(txtRootPW.Text))
                    {
                        MessageBox.Show("The password for PFX file is not set!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtRootPW.Focus();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    if (string.IsNullOrEmpty(txtUserPW.Text))
                    {
                        MessageBox.Show("The password for User Certificate file is not set!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtUserPW.Focus();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    if (textBoxCN.TextLength < 1)
                    {
                        MessageBox.Show("\"CN\" is a mandatory field. Please enter the needed information in \"Issued to (CN=):\" field.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        textBoxCN.Focus();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // Checks only that a root path was entered. Whether that file exists is
                    // discovered when ReadAllBytes runs below; a missing file ends in the IO ERROR
                    // handler.
                    if (txtLoadRoot.TextLength < 1)
                    {
                        MessageBox.Show("Please load a Root of Self Signed certificate.", "NO ROOT LOADED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        textBoxCN.Focus();
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    // The root password is used only to load the root, and the user password only
                    // for the new PFX.
                    string rootPassword = txtRootPW.Text.Trim();
                    string aPassword = txtUserPW.Text.Trim();

                    // The root is loaded before generation, matching the other root-based
                    // branches.
                    cert.LoadRootCertificate(System.IO.File.ReadAllBytes(txtLoadRoot.Text), rootPassword);

                    // Uses the one-argument overload, so no writeKey flag is passed.
                    byte[] certificate = cert.GenerateCertificate(aPassword); 
                                        
                    if (preview)
                    {
                        X509Certificate2UI.DisplayCertificate(new X509Certificate2(certificate, aPassword));
                        this.Cursor = Cursors.Default;
                    }
                    else
                    {
                        // Same save rule as the other branches: an empty path means cancel.
                        filePathToCert = SaveX509PFXFileDialog();

                        if (filePathToCert.Length < 1) { MessageBox.Show("PFX save file canceled.", "NO FLIE CREATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }
                        File.WriteAllBytes(filePathToCert, certificate);

                        if (checkBoxInstall.Checked == true)
                        {
                            // The whole PFX bytes go to InstallCertificate here, with no local
                            // try, so a failure reaches the outer handlers.
                            InstallCertificate(certificate, aPassword);
                        }

                        if (cbSavePublicCert.Checked)
                        {
                            // The public copy needs both the checkbox and a Yes answer.
                            if (MessageBox.Show("Would like to save the PUBLIC user certificate to a file?", "SAVE CERT FILE", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                            {
                                string filePathToCertCER = SaveX509CERFileOnlyDialog();
                                if (filePathToCertCER.Length < 1) { MessageBox.Show("CER save file canceled.", "NO FLIE CREATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); aPassword = ""; return; }

                                // Reopened from disk with the user password, not the root
                                // password.
                                File.WriteAllBytes(filePathToCertCER, new X509Certificate2(filePathToCert, aPassword).RawData);
                                
                                if (File.Exists(filePathToCertCER) == true)
                                {
                                    this.Cursor = Cursors.Default;
                                    MessageBox.Show("The Public user certificate was successfully created.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    aPassword = "";
                                    return;
                                }

                                this.Cursor = Cursors.Default;
                                MessageBox.Show("The Public user certificate was not successfully created.", "NO CERT GENERATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                aPassword = "";
                                return;
                            }
                        }
                        else
                        {
                            if (System.IO.File.Exists(txtLoadRoot.Text))
                            {
                                MessageBox.Show("The Public user certificate was successfully created.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.Cursor = Cursors.Default;
                                aPassword = "";
                                rootPassword = "";
                                return;
                            }

                            MessageBox.Show("The Public user certificate was not successfully created.", "NO CERT GENERATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.Cursor = Cursors.Default;
                            aPassword = "";
                            rootPassword = "";
                            return;
                        }
                    }
                    this.Cursor = Cursors.Default;
                }
                else if (rbCSR.Checked == true)
                {
                    // The CSR branch has its own try so it can give specific messages for path,
                    // null, IO, PGP and web errors before the outer handlers see them.
                    try
                    {
                        // Only the root password is required, because the result is opened without
                        // a password below. The root path in txtLoadRoot is not checked for
                        // emptiness here.
                        if (string.IsNullOrEmpty(txtRootPW.Text))
                        {
                            MessageBox.Show("The password for PFX file is not set!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtRootPW.Focus();
                            this.Cursor = Cursors.Default;
                            return;
                        }
                        // txtCSR holds a file path, not the request text. The check is only that
                        // it is non-empty, and File.ReadAllText below reads the request from that
                        // path.
                        if (string.IsNullOrEmpty(txtCSR.Text))
                        {
                            MessageBox.Show("Sorry, but the CSR cannot be blank. Please load the CSR text file.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            btnCSR.Focus();
                            this.Cursor = Cursors.Default;
                            return;
                        }

                        // Trimmed like the root password in the other root-based branches.
                        string rootPassword = txtRootPW.Text.Trim();
                        
                        // The root is loaded before GenerateCertificateFromCSR, the same order the
                        // other root-based branches use.
                        cert.LoadRootCertificate(System.IO.File.ReadAllBytes(txtLoadRoot.Text), rootPassword); 
                        // The whole file is read as text and passed on unchanged. A missing file
                        // throws FileNotFoundException, which this branch's IOException handler
                        // reports.
                        string csr = File.ReadAllText(txtCSR.Text);
                        // The returned bytes are opened below without a password, unlike in every
                        // other branch.
                        byte[] certificate = cert.GenerateCertificateFromCSR(csr);
                        
                        if (preview)
                        {
                            // Preview needs no password, since the result loads from its bytes
                            // alone.
                            X509Certificate2UI.DisplayCertificate(new X509Certificate2(certificate));
                            this.Cursor = Cursors.Default;
                        }
                        else
                        {
                            // Saved through the PFX dialog like the other types. This branch has
                            // no install step, so checkBoxInstall has no effect on CSR
                            // certificates.
                            filePathToCert = SaveX509PFXFileDialog();
                            if (filePathToCert.Length < 1) { MessageBox.Show("PFX save file canceled.", "NO FLIE CREATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }
                            File.WriteAllBytes(filePathToCert, certificate);

                            // With the box checked and Yes answered, the public copy is written.
                            // With No, control falls through with the PFX saved and no message.
                            if (cbSavePublicCert.Checked)
                            {
                                if (MessageBox.Show("Would like to save the PUBLIC user certificate to a file?", "SAVE CERT FILE", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    string filePathToCertCER = SaveX509CERFileOnlyDialog();
                                    if (filePathToCertCER.Length < 1) { MessageBox.Show("CER save file canceled.", "NO FLIE CREATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }

                                    // The public copy comes from the bytes in memory, not from the
                                    // saved file.
                                    File.WriteAllBytes(filePathToCertCER, new X509Certificate2(certificate).RawData);

                                    if (File.Exists(filePathToCertCER) == true)
                                    {
                                        MessageBox.Show("The Public CSR certificate was successfully created.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        this.Cursor = Cursors.Default;
                                        return;
                                    }

                                    MessageBox.Show("The Public CSR certificate was not successfully created.", "NO CERT GENERATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.Cursor = Cursors.Default;
                                    return;
                                }
                            }
                            else
                            {
                                if (System.IO.File.Exists(txtLoadRoot.Text))
                                {
                                    MessageBox.Show("The CSR certificate was successfully created.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.Cursor = Cursors.Default;
                                    rootPassword = "";
                                    return;
                                }

                                MessageBox.Show("The CSR certificate was not successfully created.", "NO CERT GENERATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.Cursor = Cursors.Default;
                                rootPassword = "";
                                return;
                            }
                        }
                        this.Cursor = Cursors.Default;
                    }
                    catch (PathTooLongException PTLline)
                    {
                        // PathTooLongException derives from IOException, so this handler must come
                        // before the IOException handler below or the code does not compile. It
                        // sets Cursor.Current rather than this.Cursor, and the finally block still
                        // resets the form's cursor.
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(PTLline.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    catch (NullReferenceException)
                    {
                        // A NullReferenceException anywhere in this branch is reported as a
                        // problem with the CSR.
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("Please check the CSR.", "Null", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    catch (System.IO.IOException ioLine)
                    {
                        // This handler and the PGP one do not return. Control leaves the branch
                        // and reaches the reset and return after the if-chain, and the outer
                        // handlers do not run because the exception is already handled.
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(ioLine.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    catch (DidiSoft.Pgp.PGPException PGPLine)
                    {
                        // PGP exceptions of the type named here are shown with their own message.
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(PGPLine.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    catch (WebException WebLine)
                    {
                        // Web errors are shown with their message and end the method.
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(WebLine.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                else if (rbOutLook.Checked == true)
                {
                    // E-mail branch: requires the root password, user password, E, CN and a root
                    // path, checked in that order, so the first missing field is the one reported.
                    if (string.IsNullOrEmpty(txtRootPW.Text))
                    {
                        MessageBox.Show("The password for PFX file is not set!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtRootPW.Focus();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    if (string.IsNullOrEmpty(txtUserPW.Text))
                    {
                        MessageBox.Show("The password for User Certificate file is not set!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtUserPW.Focus();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // E is required here, as in the CA branch.
                    if (string.IsNullOrEmpty(textBoxE.Text))
                    {
                        MessageBox.Show("The eMail address is Mandatory. Please enter your eMail address.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        textBoxE.Focus();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    if (string.IsNullOrEmpty(textBoxCN.Text))
                    {
                        MessageBox.Show("Issued to is Mandatory. Please enter who this certificate is issued to.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        textBoxE.Focus();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // Only tests that a root path was typed. Whether the file exists is discovered
                    // when ReadAllBytes runs below.
                    if (string.IsNullOrEmpty(txtLoadRoot.Text))
                    {
                        MessageBox.Show("Please load the Root CA Certificate.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtLoadRoot.Focus();
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    string rootPassword = txtRootPW.Text.Trim();
                    string aPassword = txtUserPW.Text.Trim();

                    // The root is loaded before generation, as in the other root-based branches.
                    cert.LoadRootCertificate(System.IO.File.ReadAllBytes(txtLoadRoot.Text), rootPassword);

                    // Uses the one-argument overload; the result is opened below with the user
                    // password.
                    byte[] certificate = cert.GenerateCertificate(aPassword);

                    if (preview)
                    {
                        X509Certificate2UI.DisplayCertificate(new X509Certificate2(certificate, aPassword));
                        this.Cursor = Cursors.Default;
                    }
                    else
                    {
                        filePathToCert = SaveX509PFXFileDialog();
                        if (filePathToCert.Length < 1) { MessageBox.Show("PFX save file canceled.", "NO FLIE CREATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }
                        // The PFX is written before the install and export steps.
                        File.WriteAllBytes(filePathToCert, certificate);

                        if (checkBoxInstall.Checked == true)
                        {
                            // The whole PFX bytes go to InstallCertificate, with no local try.
                            InstallCertificate(certificate, aPassword);
                        }

                        if (cbSavePublicCert.Checked)
                        {
                            if (MessageBox.Show("Would like to save the PUBLIC eMail certificate to a file?", "SAVE CERT FILE", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                            {
                                string filePathToCertCER = SaveX509CERFileOnlyDialog();
                                if (filePathToCertCER.Length < 1) { MessageBox.Show("CER save file canceled.", "NO FLIE CREATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }
                                // The public copy comes from the bytes in memory, opened with the
                                // user password, not from the saved file.
                                File.WriteAllBytes(filePathToCertCER, new X509Certificate2(certificate, aPassword).RawData);
                                
                                if (File.Exists(filePathToCertCER) == true)
                                {
                                    MessageBox.Show("The PUBLIC eMail certificate was successfully created.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.Cursor = Cursors.Default;
                                    aPassword = "";
                                    rootPassword = "";
                                    return;
                                }

                                MessageBox.Show("The PUBLIC eMail certificate was not successfully created.", "NO CERT GENERATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.Cursor = Cursors.Default;
                                aPassword = "";
                                rootPassword = "";
                                return;
                            }
                        }
                        else
                        {
                            if (System.IO.File.Exists(txtLoadRoot.Text))
                            {
                                MessageBox.Show("The PUBLIC eMail certificate was successfully created.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.Cursor = Cursors.Default;
                                aPassword = "";
                                rootPassword = "";
                                return;
                            }

                            MessageBox.Show("The PUBLIC eMail certificate was not successfully created.", "NO CERT GENERATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.Cursor = Cursors.Default;
                            aPassword = "";
                            rootPassword = "";
                            return;
                        }
                    }
                }
                else if (rbCodeSigning.Checked == true)
                {
                    // Code-signing branch: the same checks as the e-mail branch, except that E is
                    // not required.
                    if (string.IsNullOrEmpty(txtRootPW.Text))
                    {
                        MessageBox.Show("The password for PFX file is not set!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtRootPW.Focus();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    if (string.IsNullOrEmpty(txtUserPW.Text))
                    {
                        MessageBox.Show("The password for User Certificate file is not set!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtUserPW.Focus();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    if (string.IsNullOrEmpty(textBoxCN.Text))
                    {
                        MessageBox.Show("Issued to is Mandatory. Please enter who this certificate is issued to.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        textBoxE.Focus();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // Only tests that a root path was typed.
                    if (string.IsNullOrEmpty(txtLoadRoot.Text))
                    {
                        MessageBox.Show("Please load the Root CA Certificate.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtLoadRoot.Focus();
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    string rootPassword = txtRootPW.Text.Trim();
                    string aPassword = txtUserPW.Text.Trim();

                    // The root is loaded before generation, as in the other root-based branches.
                    cert.LoadRootCertificate(System.IO.File.ReadAllBytes(txtLoadRoot.Text), rootPassword);
                    // Uses the one-argument overload, so no writeKey flag is passed.
                    byte[] certificate = cert.GenerateCertificate(aPassword);

                    if (preview)
                    {
                        X509Certificate2UI.DisplayCertificate(new X509Certificate2(certificate, aPassword));
                        this.Cursor = Cursors.Default;
                    }
                    else
                    {
                        // An empty path means cancel, and nothing is written.
                        filePathToCert = SaveX509PFXFileDialog();
                        if (filePathToCert.Length < 1) { MessageBox.Show("PFX save file canceled.", "NO FLIE CREATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }
                        File.WriteAllBytes(filePathToCert, certificate);

                        if (checkBoxInstall.Checked == true)
                        {
                            // The whole PFX bytes are installed, with no local try.
                            InstallCertificate(certificate, aPassword);
                        }

                        // The public copy needs both the checkbox and a Yes answer.
                        if (cbSavePublicCert.Checked)
                        {
                            if (MessageBox.Show("Would like to save the PUBLIC Signing certificate to a file?", "SAVE CERT FILE", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                            {
                                string filePathToCertCER = SaveX509CERFileOnlyDialog();
                                if (filePathToCertCER.Length < 1) { MessageBox.Show("CER save file canceled.", "NO FLIE CREATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }
                                // The public copy comes from the bytes in memory, opened with the
                                // user password.
                                File.WriteAllBytes(filePathToCertCER, new X509Certificate2(certificate, aPassword).RawData);
                               
                                if (File.Exists(filePathToCertCER) == true)
                                {
                                    MessageBox.Show("The PUBLIC Signing certificate was successfully created.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.Cursor = Cursors.Default;
                                    aPassword = "";
                                    rootPassword = "";
                                    return;
                                }

                                MessageBox.Show("The PUBLIC eMail certificate was not successfully created.", "NO CERT GENERATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.Cursor = Cursors.Default;
                                aPassword = "";
                                rootPassword = "";
                                return;
                            }
                        }
                        else
                        {
                            if (System.IO.File.Exists(txtLoadRoot.Text))
                            {
                                MessageBox.Show("The Signing certificate was successfully created.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.Cursor = Cursors.Default;
                                aPassword = "";
                                rootPassword = "";
                                return;
                            }

                            MessageBox.Show("The Signing certificate was not successfully created.", "NO CERT GENERATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.Cursor = Cursors.Default;
                            aPassword = "";
                            rootPassword = "";
                            return;
                        }
                    }

                }




                // Common exit for branches that finish without their own return. That includes the
                // CSR handlers that do not return and the case where no radio button is checked.
                this.Cursor = Cursors.Default;
                return;
            }
            catch (System.IO.IOException)
            {
                // Any IOException not handled inside the CSR branch, such as a missing root file,
                // ends here with the same fixed text, whichever file or step failed.
                this.Cursor = Cursors.Default;
                MessageBox.Show("Sorry, but there seems to be a problem. Please check the password.", "IO ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            catch (Exception e)
            {
                // Every other exception is shown with its own message, including ArgumentException
                // from an empty root path and errors raised while opening or generating
                // certificates.
                this.Cursor = Cursors.Default;
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            finally
            {
                // Runs on every exit from the try, including the returns inside it and inside the
                // handlers, so the form's default cursor is restored.
                this.Cursor = Cursors.Default;
            }
        }
    }
}
