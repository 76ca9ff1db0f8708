/*
 * Drives the main form through its menus and checks, after each click, which panel is the single
 * visible control in the top half of the split container and which strip, if any, is visible in
 * its bottom half. Clicks made before sign-in must leave the front door in place. After SignIn,
 * every master menu entry, every numbered sub menu entry of each task menu, and the QR and X509
 * buttons are walked in turn, and locking returns to the front door.
 */
using System.Linq;
using System.Windows.Forms;
using quaravio;
using Xunit;

namespace Security.Tests
{
    public class NavigationTests
    {
        /// <summary>
        /// Every click and visibility check goes through this lookup by the form's member name.
        /// </summary>
        private static Control Field(Form1 form, string name) => form.Get<Control>(name);

        [Fact]
        public void EveryMenuButtonShowsItsPanelAndTheLockReturnsToTheFrontDoor()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (new MessageBoxes())
                {
                    form.Show();
                    // Lets the newly shown form process its queued window messages before the
                    // first visibility check.
                    Application.DoEvents();
                    var split = (SplitContainer)Field(form, "splitContainer1");
                    void Click(string button) => ((Button)Field(form, button)).PerformClick();
                    void Shows(string panel, string strip)
                    {
                        // The sequence must be exactly one name long, so two visible panels in the
                        // top half fail as surely as the wrong one.
                        Assert.Equal(new[] { panel }, split.Panel1.Controls.Cast<Control>().Where(c => c.Visible).Select(c => c.Name));
                        // A null strip means the bottom half must have no visible control at all.
                        Assert.Equal(strip == null ? new string[0] : new[] { strip }, split.Panel2.Controls.Cast<Control>().Where(c => c.Visible).Select(c => c.Name));
                    }

                    Shows("pnFrontDoorTop", "pnFrontDoorBottom");
                    // Menu buttons clicked while the program is locked must not move away from the
                    // front door.
                    Click("btnLockProgram");
                    Click("btnComposeKey");
                    Click("btnFileTask");
                    Shows("pnFrontDoorTop", "pnFrontDoorBottom");
                    form.SignIn();
                    Shows("pnHoldMenus", "pnKeyStore");
                    var master = new[]
                    {
                        ("btnSetMasterPassword", "pnChangePassword"), ("btnComposeKey", "pnComposeKey"), ("btnImport", "pnImportPKIKeys"),
                        ("btnExportPublicKey", "pnExportPublicKey"), ("btnExportPrivateKey", "pnExportPrivateKey"), ("btnExportKeyPair", "pnExportKeyPair"),
                        ("btnTrashKey", "pnTrashKey"), ("btnProperties", "pnProperties"), ("btnBackup", "pnBackup"),
                        ("btnChangePassword", "pnChangePassword"), ("btnVerifySignature", "pnVerifySignature"),
                    };
                    foreach (var (button, panel) in master)
                    {
                        Click("btnMaster");
                        Assert.True(Field(form, "pnSubMaster").Visible);
                        Click(button);
                        Assert.False(Field(form, "pnSubMaster").Visible);
                        // Compose key, import and backup hide the key store strip, and the other
                        // entries keep it; both password buttons lead to the same panel.
                        Shows(panel, panel == "pnComposeKey" || panel == "pnImportPKIKeys" || panel == "pnBackup" ? null : "pnKeyStore");
                    }

                    var subMenus = new[]
                    {
                        ("btnFileTask", new[] { "pnFileEncryption", "pnFileDecrypt", "pnSignAndEncryptFiles", "pnDecryptAndVerifyFiles" }),
                        ("btnFolderTask", new[] { "pnFolderEncryption", "pnFolderDecryption" }),
                        ("btnStringTask", new[] { "pnTextEncryption", "pnTextDecryption", "pnSignAndEncryptString", "pnDecryptAndVerifyString", "pnClearTextSigning", "pnClearTextVerify" }),
                        ("btnSecureFileWipe", new[] { "pnSecureFileWipe", "pnDirectoryWipe", "pnDirectoryDelete" }),
                        ("btnKeyStore", new[] { "pnSubKey", "pnHTTPKeyServer", "pnPDF" }),
                    };
                    foreach (var (menu, panels) in subMenus)
                    {
                        for (int i = 0; i < panels.Length; i++)
                        {
                            Click(menu);
                            // Opening a task menu shows the menu holder, and only the key store
                            // menu keeps the key store strip below it.
                            Shows("pnHoldMenus", menu == "btnKeyStore" ? "pnKeyStore" : null);
                            // The sub button numbered one past the panel count must stay hidden,
                            // so no menu shows an extra entry: the folder menu, with two panels,
                            // must hide btnSubMaster3.
                            Assert.False(Field(form, "btnSubMaster" + (panels.Length + 1)).Visible);
                            Click("btnSubMaster" + (i + 1));
                            Assert.Equal(panels[i], split.Panel1.Controls.Cast<Control>().Single(c => c.Visible).Name);
                        }
                    }

                    Click("BtnQrBarCode");
                    Shows("pnQr", "pnKeyStore");
                    Click("btnX509");
                    Shows("pnX509Generator", null);
                    Click("btnX509SubMenu1");
                    Shows("pnX509CertificateEncryption", null);
                    // As in the loops above, the second sub menu choice is made after a fresh
                    // click on its menu button.
                    Click("btnX509");
                    Click("btnX509SubMenu2");
                    Shows("pnX509CertificateDecryption", null);

                    Click("btnLockProgram");
                    Shows("pnFrontDoorTop", "pnFrontDoorBottom");
                    form.Close();
                }
            });
        }
    }
}
