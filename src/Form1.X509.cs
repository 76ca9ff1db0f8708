/*
 * Gathers the certificate generator's inputs from the form into the cert object and manages the
 * controls around them. Each Get method copies one group of fields (validity, subject, algorithms,
 * extensions) into cert. When a required choice is missing, it throws ArgumentException with a
 * message for the user. The radio-button handlers all go through ShowCertificateKind, which
 * enables only the fields the chosen kind of certificate uses. GetCertificateExtensions depends on
 * that, because it counts only enabled boxes. The rest handles password masking, file dialogs,
 * adding certificates to the current user's stores, extracting and installing the embedded root
 * CA, and an administrator check run on a BackgroundWorker.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Windows.Forms;
using Bc = Org.BouncyCastle.Asn1.X509;

namespace quaravio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Used both as the manifest resource name the certificate is read from and as the file
        /// name it is extracted to and installed from, so the embedded resource must carry exactly
        /// this name.
        /// </summary>
        private const string RootCAFileName = "RootCA.cer";

        private void buttonGeneratePFX_Click(object sender, EventArgs e)
        {
            // Generate and Preview share GenerateCert and differ only in this argument: false
            // here, true for Preview.
            GenerateCert(false);
        }

        private void buttonPreviewCertificate_Click(object sender, EventArgs e)
        {
            GenerateCert(true);
        }

        /// <summary>
        /// Sets cert's validity as the start date at midnight plus the spin-box count, in the unit
        /// picked in comboBoxValidity. Index 0 means days, 1 means months and any other selected
        /// index means years. Example: index 1 with 6 gives ValidFrom plus six months; AddMonths
        /// keeps the day of the month but clamps it to the last day when the target month is
        /// shorter.
        /// </summary>
        private void GetValidityPeriod()
        {
            // Checked before anything is assigned, so a missing unit leaves cert's validity as it
            // was.
            if (comboBoxValidity.SelectedIndex < 0)
            {
                throw new ArgumentException("Please select the validity period: Days, Months or Years.");
            }
            // The cast drops any fractional part of the decimal spin-box value.
            int period = (int)numericUpDownValidity.Value;
            // .Date drops the time of day the picker may carry.
            cert.ValidFrom = dateTimeFrom.Value.Date;
            cert.ValidTo = comboBoxValidity.SelectedIndex == 0 ? cert.ValidFrom.AddDays(period)
                : comboBoxValidity.SelectedIndex == 1 ? cert.ValidFrom.AddMonths(period) : cert.ValidFrom.AddYears(period);
        }

        /// <summary>
        /// Builds cert's subject name, friendly name and DNS names from the text boxes, trimming
        /// each value.
        /// </summary>
        private void GetSubjectName()
        {
            // Pairs each attribute OID with its text box and keeps only the non-blank ones, in
            // this fixed order. For example, with only CN "host" and C "US" filled, the name gets
            // exactly those two attributes, CN first. With every box blank it gets none.
            var parts = new[]
            {
                (Bc.X509Name.CN, textBoxCN), (Bc.X509Name.EmailAddress, textBoxE), (Bc.X509Name.O, textBoxO),
                (Bc.X509Name.L, textBoxL), (Bc.X509Name.ST, txtStateST), (Bc.X509Name.C, textBoxC)
            }.Where(part => part.Item2.Text.Trim().Length > 0).ToList();
            // Both lists are projected from the same filtered list, so each OID stays at the same
            // index as its value.
            cert.Subject = new Bc.X509Name(parts.Select(part => part.Item1).ToList(), parts.Select(part => part.Item2.Text.Trim()).ToList());
            cert.FriendlyName = textBoxF.Text.Trim();
            // Splits on commas and drops blanks between them, so "a.com, ,b.com" gives two names
            // and an empty box gives an empty array.
            cert.DnsNames = textBoxSAN.Text.Split(',').Select(name => name.Trim()).Where(name => name.Length > 0).ToArray();
        }

        /// <summary>
        /// Copies the key size and signature algorithm from the combo boxes.
        /// </summary>
        private void GetAlgorithms()
        {
            // A CSR brings its own key: the key length is not asked for then.
            if (comboBoxRSAKey.Enabled && comboBoxRSAKey.SelectedIndex < 0)
            {
                throw new ArgumentException("Please select the RSA Key Length.");
            }
            if (comboBoxRSASigAlg.SelectedIndex < 0)
            {
                throw new ArgumentException("Please select the Signature algorithm.");
            }
            // KeySize is 0 only when no length is selected. A length picked before the combo was
            // disabled for a CSR is still parsed and stored. The items' text must parse as an int.
            cert.KeySize = comboBoxRSAKey.SelectedIndex < 0 ? 0 : int.Parse(comboBoxRSAKey.SelectedItem.ToString());
            cert.SignatureAlgorithm = comboBoxRSASigAlg.SelectedItem.ToString();
        }

        /// <summary>
        /// Key usages and extended key usages from the ticked boxes that the chosen kind of
        /// certificate offers (boxes disabled by the kind or by "Any Purpose" do not count).
        /// </summary>
        private void GetCertificateExtensions()
        {
            // Each KeyUsage constant is a distinct bit and occurs once in this array, so summing
            // the chosen ones equals OR-ing them. Example: Digital Signature (128) plus Key
            // Encipherment (32) gives 160.
            var usages = new[]
            {
                (checkBoxDS, Bc.KeyUsage.DigitalSignature), (checkBoxNR, Bc.KeyUsage.NonRepudiation), (checkBoxKE, Bc.KeyUsage.KeyEncipherment),
                (checkBoxDE, Bc.KeyUsage.DataEncipherment), (checkBoxCertificateSigning, Bc.KeyUsage.KeyCertSign), (checkBoxCRLSigning, Bc.KeyUsage.CrlSign)
            };
            // In Windows Forms, Enabled reads false for a box inside a disabled group too. Boxes
            // turned off by the chosen kind are therefore left out even while still ticked.
            cert.KeyUsageFlags = usages.Where(usage => usage.Item1.Enabled && usage.Item1.Checked).Sum(usage => usage.Item2);
            cert.KeyUsageCritical = checkBoxKUCritical.Checked;
            // Object identifier strings written into the extended key usage extension; the last
            // one is paired with Any Purpose.
            var purposes = new[]
            {
                (checkBoxSA, "1.3.6.1.5.5.7.3.1"), (checkBoxCA, "1.3.6.1.5.5.7.3.2"), (checkBoxCS, "1.3.6.1.5.5.7.3.3"), (checkBoxSE, "1.3.6.1.5.5.7.3.4"),
                (checkBoxIPSE, "1.3.6.1.5.5.7.3.5"), (checkBoxIPSTT, "1.3.6.1.5.5.7.3.6"), (checkBoxIPSU, "1.3.6.1.5.5.7.3.7"), (checkBoxTS, "1.3.6.1.5.5.7.3.8"),
                (checkBoxOcspSigning, "1.3.6.1.5.5.7.3.9"), (checkBoxSL, "1.3.6.1.4.1.311.20.2.2"), (checkBoxEFS, "1.3.6.1.4.1.311.10.3.4"),
                (checkBoxDocS, "1.3.6.1.4.1.311.10.3.12"), (checkBoxAnyPurpose, "2.5.29.37.0")
            };
            // With Any Purpose ticked, checkBoxAnyPurpose_CheckedChanged disables the other check
            // boxes that sit directly in groupBoxExtKeyUsage, so those drop out here.
            cert.ExtendedKeyUsages = purposes.Where(purpose => purpose.Item1.Enabled && purpose.Item1.Checked).Select(purpose => purpose.Item2).ToArray();
            cert.ExtendedKeyUsageCritical = checkBoxEKUCritical.Checked;
        }

        /// <summary>
        /// Enables the fields the chosen kind of certificate reads (GenerateCert) and disables the
        /// rest: a root to sign with, the CA usages, or a CSR that brings its own subject and key.
        /// </summary>
        private void ShowCertificateKind(object sender, bool rootSigned, bool ca, bool csr)
        {
            // CheckedChanged also fires on the radio button being cleared. Returning for it means
            // only the newly checked kind sets the enabled states, whichever order the two events
            // arrive in.
            if (!((RadioButton)sender).Checked)
            {
                return;
            }
            // A CSR kind turns off the options, key usages, extended key usages and key length
            // together; GetAlgorithms then skips its key length check.
            groupBoxOptions.Enabled = groupBoxKeyUsage.Enabled = groupBoxExtKeyUsage.Enabled = comboBoxRSAKey.Enabled = !csr;
            groupBox31.Enabled = ca;
            // Kinds signed by a loaded root use the root's password fields instead of the
            // certificate password.
            textBoxPaswdCert.Enabled = cbCertShowPW.Enabled = !rootSigned;
            txtLoadRoot.Enabled = btnLoadRoot.Enabled = txtRootPW.Enabled = CBSPW2.Enabled = rootSigned;
            // The user password is asked for only by root-signed kinds that make their own key, so
            // not by the CSR kind.
            txtUserPW.Enabled = CBSPW3.Enabled = rootSigned && !csr;
            gbCSR.Enabled = csr;
        }

        /// <summary>
        /// Flags passed as (rootSigned, ca, csr). RBCA is a standalone CA, and rbIRC is a
        /// root-signed CA. General and self-signed use neither flag. User, Outlook and code signing
        /// are root-signed. CSR is root-signed with its own subject and key.
        /// </summary>
        private void RBCA_CheckedChanged(object sender, EventArgs e)
        {
            ShowCertificateKind(sender, false, true, false);
        }

        private void rbIRC_CheckedChanged(object sender, EventArgs e)
        {
            ShowCertificateKind(sender, true, true, false);
        }

        private void rbGeneralCert_CheckedChanged(object sender, EventArgs e)
        {
            ShowCertificateKind(sender, false, false, false);
        }

        private void rbSelfSignedCertificate_CheckedChanged(object sender, EventArgs e)
        {
            ShowCertificateKind(sender, false, false, false);
        }

        private void rbUserCertificateByRoot_CheckedChanged(object sender, EventArgs e)
        {
            ShowCertificateKind(sender, true, false, false);
        }

        private void rbCSR_CheckedChanged(object sender, EventArgs e)
        {
            ShowCertificateKind(sender, true, false, true);
        }

        private void rbOutLook_CheckedChanged(object sender, EventArgs e)
        {
            ShowCertificateKind(sender, true, false, false);
        }

        private void rbCodeSigning_CheckedChanged(object sender, EventArgs e)
        {
            ShowCertificateKind(sender, true, false, false);
        }

        private void checkBoxAnyPurpose_CheckedChanged(object sender, EventArgs e)
        {
            // Only check boxes placed directly in groupBoxExtKeyUsage are toggled, and the
            // critical flag stays usable. Unticking Any Purpose re-enables the others with their
            // ticks kept.
            foreach (CheckBox box in groupBoxExtKeyUsage.Controls.OfType<CheckBox>().Where(box => box != checkBoxAnyPurpose && box != checkBoxEKUCritical))
            {
                box.Enabled = !checkBoxAnyPurpose.Checked;
            }
        }

        private void CBSPW2_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking a show box turns the password mask off; the other two handlers below do the
            // same for their boxes.
            txtRootPW.UseSystemPasswordChar = !CBSPW2.Checked;
        }

        private void CBSPW3_CheckedChanged(object sender, EventArgs e)
        {
            txtUserPW.UseSystemPasswordChar = !CBSPW3.Checked;
        }

        private void cbCertShowPW_CheckedChanged(object sender, EventArgs e)
        {
            textBoxPaswdCert.UseSystemPasswordChar = !cbCertShowPW.Checked;
        }

        /// <summary>
        /// The three password boxes are cleared whenever focus leaves the generator panel, so
        /// passwords have to be typed again after switching away.
        /// </summary>
        private void pnX509Generator_Leave(object sender, EventArgs e)
        {
            textBoxPaswdCert.Clear();
            txtRootPW.Clear();
            txtUserPW.Clear();
        }

        private void btnLoadRoot_Click(object sender, EventArgs e)
        {
            Browse(new OpenFileDialog { Filter = "PFX files (*.pfx;*.p12)|*.pfx;*.p12|All files (*.*)|*.*" }, txtLoadRoot);
        }

        private void btnCSR_Click(object sender, EventArgs e)
        {
            Browse(new OpenFileDialog { Filter = "CSR files (*.csr;*.req;*.txt)|*.csr;*.req;*.txt|All files (*.*)|*.*" }, txtCSR);
        }

        /// <summary>
        /// Both save dialogs return SaveFileName's result, so an empty string means the user
        /// cancelled and the caller has to check for it.
        /// </summary>
        private string SaveX509PFXFileDialog()
        {
            return SaveFileName("PFX files (*.pfx;*.p12)|*.pfx;*.p12|Certificate files (*.cer)|*.cer");
        }

        private string SaveX509CERFileOnlyDialog()
        {
            return SaveFileName("Certificate files (*.cer)|*.cer");
        }

        /// <summary>The chosen file name, or "" when the dialog is cancelled.</summary>
        private static string SaveFileName(string filter)
        {
            // The using block disposes the dialog only after its FileName has been read.
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = filter })
            {
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : "";
            }
        }

        /// <summary>
        /// Adds a certificate to the current user's store: with its private key to Personal (My),
        /// self-issued to Trusted Root, any other to Intermediate Certification Authorities.
        /// </summary>
        private void InstallCertificate(byte[] certificate, string password)
        {
            // PersistKeySet keeps the private key after this object is gone, and UserKeySet keeps
            // it with the current user, matching the CurrentUser store it is added to. A wrong
            // password or bad data throws here, before any store is opened.
            X509Certificate2 installed = new X509Certificate2(certificate, password, X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.UserKeySet);
            // Names are compared as raw DER bytes, so subject and issuer must match byte for byte
            // to count as self-issued. A certificate with a private key goes to My even when it is
            // self-signed.
            StoreName storeName = installed.HasPrivateKey ? StoreName.My
                : installed.SubjectName.RawData.SequenceEqual(installed.IssuerName.RawData) ? StoreName.Root : StoreName.CertificateAuthority;
            X509Store store = new X509Store(storeName, StoreLocation.CurrentUser);
            // The try starts after Open, so Close runs only for a store that opened. An Add
            // failure still reaches the caller once the store is closed.
            store.Open(OpenFlags.ReadWrite);
            try
            {
                store.Add(installed);
            }
            finally
            {
                store.Close();
            }
        }

        private void btnStorePeek_Click(object sender, EventArgs e)
        {
            if (comboStorePeek.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a store to peek into.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // One index picks both store and location: 0 is My/CurrentUser, 1 My/LocalMachine, 2
            // Root/CurrentUser and 3 Root/LocalMachine. Any index from 2 up is Root, and even
            // indexes are CurrentUser.
            X509Store store = new X509Store(comboStorePeek.SelectedIndex < 2 ? StoreName.My : StoreName.Root,
                comboStorePeek.SelectedIndex % 2 == 0 ? StoreLocation.CurrentUser : StoreLocation.LocalMachine);
            try
            {
                store.Open(OpenFlags.ReadOnly);
                // The finally block closes the store on this early return as well.
                if (store.Certificates.Count < 1)
                {
                    MessageBox.Show("There are no certificates in this store.", comboStorePeek.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // One block per certificate, separated by a blank line, so a large store gives one
                // long message box.
                MessageBox.Show(string.Join("\n\n", store.Certificates.Cast<X509Certificate2>().Select(c => "Subject: " + c.Subject + "\nIssuer: " + c.Issuer
                    + "\nExpires: " + c.NotAfter.ToShortDateString() + "\nThumbprint: " + c.Thumbprint)), comboStorePeek.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                store.Close();
            }
        }

        /// <summary>The program's root CA certificate (PEM), shipped inside the program.</summary>
        private static byte[] RootCACertificate()
        {
            // The name is looked up exactly as given, with no namespace prefix, and the bytes are
            // returned as stored.
            using (Stream resource = Assembly.GetExecutingAssembly().GetManifestResourceStream(RootCAFileName))
            using (MemoryStream bytes = new MemoryStream())
            {
                resource.CopyTo(bytes);
                return bytes.ToArray();
            }
        }

        private void btnExtractCA_Click(object sender, EventArgs e)
        {
            // A cancelled dialog returns before txtRootCA is touched, so the earlier folder is
            // kept.
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The folder is kept in txtRootCA because btnInstallCACertificate builds the same
                // path from it. It is set before the write, so it stays even if writing fails.
                txtRootCA.Text = dialog.SelectedPath;
            }
            string path = Path.Combine(txtRootCA.Text, RootCAFileName);
            try
            {
                File.WriteAllBytes(path, RootCACertificate());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Success is reported only when the file can be seen afterwards.
            if (File.Exists(path))
            {
                MessageBox.Show("The CA certificate was extracted to:\n" + path, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnInstallCACertificate_Click(object sender, EventArgs e)
        {
            string path = Path.Combine(txtRootCA.Text, RootCAFileName);
            // With an empty folder, Path.Combine returns the bare file name, which File.Exists
            // resolves against the working directory. The length check stops a file found there
            // from being installed.
            if (txtRootCA.TextLength < 1 || !File.Exists(path))
            {
                MessageBox.Show("Please extract the CA certificate first (button #: 1).", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            X509Store store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            try
            {
                store.Open(OpenFlags.ReadWrite);
                // Adds the extracted file to the current user's Root store. Failures to read or
                // add it land in the catch with the exception's message.
                store.Add(new X509Certificate2(path));
                MessageBox.Show("The certificate has been installed.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The certificate was not installed.\n\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                store.Close();
            }
        }

        private void btnAdminMode_Click(object sender, EventArgs e)
        {
            // A second click while the check runs is ignored; the button is also disabled below
            // until the check completes.
            if (bwAdminCheck.IsBusy)
            {
                return;
            }
            lblAdmin.Text = "Please Wait...";
            lblAdmin.Visible = true;
            btnAdminMode.Enabled = false;
            timerAdmin.Start();
            // DoWork runs on a pool thread. RunWorkerCompleted comes back on the UI thread, where
            // it stops the timer and re-enables the button.
            bwAdminCheck.RunWorkerAsync();
        }

        /// <summary>Blinks "Please Wait..." while the check runs.</summary>
        private void timerAdmin_Tick(object sender, EventArgs e)
        {
            lblAdmin.Visible = !lblAdmin.Visible;
        }

        private void bwAdminCheck_DoWork(object sender, DoWorkEventArgs e)
        {
            // The boolean travels back as e.Result; an exception thrown here arrives in
            // RunWorkerCompleted as e.Error instead.
            e.Result = new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
        }

        private void bwAdminCheck_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            timerAdmin.Stop();
            btnAdminMode.Enabled = true;
            // The blinking may have stopped with the label hidden, so it is shown again.
            lblAdmin.Visible = true;
            // e.Error is checked first because reading e.Result after a failed DoWork throws.
            if (e.Error != null)
            {
                lblAdmin.Text = "";
                MessageBox.Show(e.Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            lblAdmin.Text = (bool)e.Result ? "Administrator" : "Not Administrator";
        }
    }
}
