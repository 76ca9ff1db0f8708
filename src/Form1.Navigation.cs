/*
 * Switches the form between its panels. Panel1 of splitContainer1 shows one work panel at a time
 * and Panel2 shows either the key list (pnKeyStore) or the front door's lower part; ShowWorkPanel
 * does all switching and sends the user to the front door while strPassword is empty. Main-menu
 * buttons show a panel directly or fill the shared sub-menu through ShowSubMenu, whose buttons
 * carry their target panel in Tag. btnMaster and btnX509 open pop-up panels that hide once the
 * pointer leaves them. Minimizing hides the form behind a tray icon, and locking or closing clears
 * the held passwords.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace quaravio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The panels the key list is shown beside: those whose fields its "Select User-ID" fills
        /// (CopyPublicKeyToolStripMenuItem_Click), and the trash and properties panels, which act
        /// on the selected keys.
        /// </summary>
        private Panel[] KeyListPanels => new Panel[] { pnExportPublicKey, pnFileEncryption, pnExportPrivateKey, pnExportKeyPair, pnSubKey, pnChangePassword, pnFolderEncryption, pnFolderDecryption, pnTextEncryption, pnClearTextSigning, pnVerifySignature, pnHTTPKeyServer, pnSignAndEncryptString, pnSignAndEncryptFiles, pnQr, pnTrashKey, pnProperties };

        /// <summary>
        /// A new array is built on each access; its order is the order in which ShowSubMenu hands
        /// out texts, so a sub-menu holds at most ten entries.
        /// </summary>
        private Button[] SubMenuButtons => new Button[] { btnSubMaster1, btnSubMaster2, btnSubMaster3, btnSubMaster4, btnSubMaster5, btnSubMaster6, btnSubMaster7, btnSubMaster8, btnSubMaster9, btnSubMaster10 };

        /// <summary>
        /// The separators under btnSubMaster1 to btnSubMaster9.
        /// </summary>
        private Panel[] SubMenuSeparators => new Panel[] { panel31, panel30, panel29, panel28, panel27, panel26, panel16, panel4, panel3 };

        private void Form1_Load(object sender, EventArgs e)
        {
            // Attached once here; every sub-menu button shares btnSubMaster_Click, which finds its
            // panel through the Tag that ShowSubMenu sets.
            foreach (Button button in SubMenuButtons)
            {
                button.Click += new System.EventHandler(btnSubMaster_Click);
            }
            MaskCryptoPasswords();
            // The QR panel starts in Fingerprint mode, set before its handlers were attached.
            rbFreehand_CheckedChanged(rbFreehand, EventArgs.Empty);
            ShowFrontDoor();
            // The designer checks rbSingleFile before its handler is attached: the wipe panel's state is applied here.
            rbSingleFile_CheckedChanged(rbSingleFile, EventArgs.Empty);
            rbMultipleFiles_CheckedChanged(rbMultipleFiles, EventArgs.Empty);
            // The X.509 panel opens on its default kind, with the root and user passwords masked.
            rbGeneralCert_CheckedChanged(rbGeneralCert, EventArgs.Empty);
            CBSPW2_CheckedChanged(CBSPW2, EventArgs.Empty);
            CBSPW3_CheckedChanged(CBSPW3, EventArgs.Empty);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Timers are stopped and the passwords cleared before the form closes, and hiding the
            // tray icon keeps it from staying in the notification area.
            timer1.Stop();
            timerAdmin.Stop();
            ForgetPasswords();
            notifyIcon.Visible = false;
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                // Hiding the minimized form removes it from the taskbar; the tray icon brings it
                // back and its balloon is asked to show for 3000 milliseconds.
                Hide();
                notifyIcon.Visible = true;
                notifyIcon.ShowBalloonTip(3000);
            }
        }

        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            RestoreFromTray();
        }

        /// <summary>
        /// This menu item restores the window; it is exitToolStripMenuItem1 that quits.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RestoreFromTray();
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            notifyIcon.Visible = false;
            // Application.Exit closes the open forms, which raises FormClosing and so runs
            // Form1_FormClosing.
            Application.Exit();
        }

        private void RestoreFromTray()
        {
            Show();
            // WindowState is reset after Show so the form comes back from Minimized, and the tray
            // icon is hidden again.
            WindowState = FormWindowState.Normal;
            Activate();
            notifyIcon.Visible = false;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void pnFrontDoorTop_TabIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Panel1 shows only pnFrontDoorTop and Panel2 only pnFrontDoorBottom.
        /// </summary>
        private void ShowFrontDoor()
        {
            // ShowWorkPanel with keyList true would show pnKeyStore in Panel2 and hide everything
            // else there, so the next two lines swap that for pnFrontDoorBottom. Passing
            // pnFrontDoorTop gets past the sign-in check, so this call does not loop back.
            ShowWorkPanel(pnFrontDoorTop, true);
            pnKeyStore.Visible = false;
            pnFrontDoorBottom.Visible = true;
            ActiveControl = txtMasterPassword;
        }

        /// <summary>
        /// Shows one panel of Panel1 and hides the others and the pop-ups, once signed in. With keyList, Panel2
        /// shows the key list below the panel's content; without, Panel2 is collapsed.
        /// </summary>
        private void ShowWorkPanel(Panel panel, bool keyList)
        {
            // Until the user has signed in, every menu leads back to the front door.
            if (strPassword.Length < 1 && panel != pnFrontDoorTop)
            {
                // ShowFrontDoor calls back into this method with pnFrontDoorTop, which passes the
                // check above, so there is no endless recursion.
                ShowFrontDoor();
                return;
            }
            // Both pop-up menus are closed whenever a panel is shown.
            pnSubMaster.Visible = false;
            pnX509SubMenu.Visible = false;
            foreach (Control control in splitContainer1.Panel1.Controls)
            {
                // Only direct children of Panel1 are switched, so a panel must sit directly in
                // Panel1 to be shown this way.
                control.Visible = control == panel;
            }
            panel.BringToFront();
            foreach (Control control in splitContainer1.Panel2.Controls)
            {
                control.Visible = keyList && control == pnKeyStore;
            }
            // Multiple selection is allowed only for the trash panel, which acts on all selected
            // keys.
            listKeys.MultiSelect = panel == pnTrashKey;
            splitContainer1.Panel2Collapsed = !keyList;
            if (keyList)
            {
                // The splitter goes 6 pixels below the lowest child control, capped so the list
                // keeps 150 pixels. Example: lowest bottom 300, container height 700, splitter
                // width 4 gives min(306, 546) = 306; a lowest bottom of 600 gives 546.
                int bottom = 0;
                foreach (Control control in panel.Controls)
                {
                    bottom = Math.Max(bottom, control.Bottom);
                }
                // The list keeps at least 150 pixels, about six rows.
                splitContainer1.SplitterDistance = Math.Min(bottom + 6, splitContainer1.Height - splitContainer1.SplitterWidth - 150);
            }
        }

        private void ShowWorkPanel(Panel panel)
        {
            // Whether the key list is shown follows from membership in KeyListPanels.
            ShowWorkPanel(panel, Array.IndexOf(KeyListPanels, panel) >= 0);
        }

        /// <summary>
        /// The key list large, under the key-store sub-menu.
        /// </summary>
        private void ShowKeyList()
        {
            // Each entry in the first array is paired with the panel at the same index in the
            // second.
            ShowSubMenu(true, new string[] { "Sub Key", "Revoke Key", "Report" }, new Panel[] { pnSubKey, pnHTTPKeyServer, pnPDF });
        }

        /// <summary>
        /// Shows pnSubMasterMenu on pnHoldMenus with one button per text; a button shows the panel
        /// at the same place in panels.
        /// </summary>
        private void ShowSubMenu(bool keyList, string[] texts, Panel[] panels)
        {
            // Both arrays are rebuilt on every access, so they are read once here.
            Button[] buttons = SubMenuButtons;
            Panel[] separators = SubMenuSeparators;
            for (int i = 0; i < buttons.Length; i++)
            {
                // Buttons beyond the number of texts are hidden, and texts beyond ten are ignored.
                // panels needs at least as many entries as texts, or panels[i] throws.
                buttons[i].Visible = i < texts.Length;
                if (i < texts.Length)
                {
                    buttons[i].Text = texts[i];
                    buttons[i].Tag = panels[i];
                }
                if (i < separators.Length)
                {
                    // Separator i lies between button i and button i + 1, so it shows only when
                    // another button follows.
                    separators[i].Visible = i + 1 < texts.Length;
                }
            }
            // Assumes every button and separator has the heights of btnSubMaster1 and panel31.
            // Example: three texts with buttons 30 high and separators 2 high give 3 × 32 − 2 =
            // 94.
            pnSubMasterMenu.Height = texts.Length * (btnSubMaster1.Height + panel31.Height) - panel31.Height;
            pnSubMasterMenu.Visible = true;
            ShowWorkPanel(pnHoldMenus, keyList);
        }

        private void btnSubMaster_Click(object sender, EventArgs e)
        {
            ShowWorkPanel((Panel)((Button)sender).Tag);
        }

        /// <summary>
        /// Shows a pop-up menu beside the main-menu button that opens it.
        /// </summary>
        private void ShowPopUp(Panel popUp, Button button)
        {
            // The pop-up's left edge sits at the right edge of the main menu, level with the top
            // of the button that opened it.
            popUp.Location = new Point(pnMainMenu.Right, button.Top);
            popUp.Visible = true;
            popUp.BringToFront();
        }

        /// <summary>
        /// Hides a pop-up menu once the pointer is neither on it nor on the button that opened it.
        /// </summary>
        private void HidePopUpOnLeave(Panel popUp, Button button)
        {
            // Cursor.Position is in screen coordinates, so it is converted to the form's client
            // area before testing the bounds.
            Point point = PointToClient(Cursor.Position);
            if (!popUp.Bounds.Contains(point) && !button.Bounds.Contains(point))
            {
                popUp.Visible = false;
            }
        }

        private void btnMaster_Click(object sender, EventArgs e)
        {
            // The X.509 pop-up is closed first so only one pop-up is open; a second click on
            // btnMaster closes its own pop-up.
            pnX509SubMenu.Visible = false;
            if (pnSubMaster.Visible)
            {
                pnSubMaster.Visible = false;
            }
            else
            {
                ShowPopUp(pnSubMaster, btnMaster);
            }
        }

        private void btnFileTask_Click(object sender, EventArgs e)
        {
            ShowSubMenu(false, new string[] { "File Encryption", "File Decryption", "Sign and Encrypt Files", "Decrypt and Verify Files" }, new Panel[] { pnFileEncryption, pnFileDecrypt, pnSignAndEncryptFiles, pnDecryptAndVerifyFiles });
        }

        private void btnFolderTask_Click(object sender, EventArgs e)
        {
            ShowSubMenu(false, new string[] { "Folder Encryption", "Folder Decryption" }, new Panel[] { pnFolderEncryption, pnFolderDecryption });
        }

        private void btnStringTask_Click(object sender, EventArgs e)
        {
            ShowSubMenu(false, new string[] { "Text Encryption", "Text Decryption", "Sign and Encrypt String", "Decrypt and Verify String", "Clear Text Signing", "Clear Text Verify" }, new Panel[] { pnTextEncryption, pnTextDecryption, pnSignAndEncryptString, pnDecryptAndVerifyString, pnClearTextSigning, pnClearTextVerify });
        }

        private void btnSecureFileWipe_Click(object sender, EventArgs e)
        {
            ShowSubMenu(false, new string[] { "Secure File Wipe", "Directory Wipe", "Directory Delete" }, new Panel[] { pnSecureFileWipe, pnDirectoryWipe, pnDirectoryDelete });
        }

        private void btnKeyStore_Click(object sender, EventArgs e)
        {
            ShowKeyList();
        }

        private void btnLockProgram_Click(object sender, EventArgs e)
        {
            // With strPassword empty, every later ShowWorkPanel call leads to the front door until
            // the next sign-in.
            ForgetPasswords();
            listKeys.Items.Clear();
            listSubKeys.Items.Clear();
            ShowFrontDoor();
        }

        private void ForgetPasswords()
        {
            strPassword = string.Empty;
            strComparePasswords = string.Empty;
            // The null check and reset let this run twice, as when locking is followed by closing
            // the form.
            if (SecureClipboardDecryptPassword != null)
            {
                SecureClipboardDecryptPassword.Dispose();
                SecureClipboardDecryptPassword = null;
            }
        }

        private void BtnQrBarCode_Click(object sender, EventArgs e)
        {
            ShowWorkPanel(pnQr);
        }

        private void btnX509_Click(object sender, EventArgs e)
        {
            // ShowWorkPanel hides pnX509SubMenu, so the pop-up has to be shown after it.
            ShowWorkPanel(pnX509Generator);
            ShowPopUp(pnX509SubMenu, btnX509);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnX509SubMenu1_Click(object sender, EventArgs e)
        {
            ShowWorkPanel(pnX509CertificateEncryption);
        }

        private void btnX509SubMenu2_Click(object sender, EventArgs e)
        {
            ShowWorkPanel(pnX509CertificateDecryption);
        }

        private void btnX509SubMenu1_MouseLeave(object sender, EventArgs e)
        {
            HidePopUpOnLeave(pnX509SubMenu, btnX509);
        }

        private void btnX509SubMenu2_MouseLeave(object sender, EventArgs e)
        {
            HidePopUpOnLeave(pnX509SubMenu, btnX509);
        }

        private void pnX509SubMenu_MouseLeave(object sender, EventArgs e)
        {
            HidePopUpOnLeave(pnX509SubMenu, btnX509);
        }

        private void panel40_MouseLeave(object sender, EventArgs e)
        {
            HidePopUpOnLeave(pnX509SubMenu, btnX509);
        }

        private void pnSubMaster_MouseLeave(object sender, EventArgs e)
        {
            HidePopUpOnLeave(pnSubMaster, btnMaster);
        }

        private void btnSetMasterPassword_Click(object sender, EventArgs e)
        {
            // The tab is chosen before the panel is shown; btnChangePassword_Click opens the same
            // panel on the private-key tab.
            tabChangeControl.SelectedTab = tabChangeKeyStorePassword;
            ShowWorkPanel(pnChangePassword);
        }

        private void btnComposeKey_Click(object sender, EventArgs e)
        {
            ShowWorkPanel(pnComposeKey);
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The key list under the import panel depends on cbShowKeyStore rather than on
            // KeyListPanels.
            ShowWorkPanel(pnImportPKIKeys, cbShowKeyStore.Checked);
            // The radio-button handlers are run so the panel shows the state of the options
            // already checked.
            rbFileImport_CheckedChanged(sender, e);
            rbX509PrivateKey_CheckedChanged(sender, e);
        }

        private void btnExportPublicKey_Click(object sender, EventArgs e)
        {
            ShowWorkPanel(pnExportPublicKey);
            rbExportPubFile_CheckedChanged(sender, e);
        }

        private void btnExportPrivateKey_Click(object sender, EventArgs e)
        {
            ShowWorkPanel(pnExportPrivateKey);
            rbExportPrivFile_CheckedChanged(sender, e);
        }

        private void btnExportKeyPair_Click(object sender, EventArgs e)
        {
            ShowWorkPanel(pnExportKeyPair);
            rbExportKeyPairFile_CheckedChanged(sender, e);
        }

        private void btnTrashKey_Click(object sender, EventArgs e)
        {
            ShowWorkPanel(pnTrashKey);
        }

        private void btnProperties_Click(object sender, EventArgs e)
        {
            ShowWorkPanel(pnProperties);
            ShowKeyProperties();
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            ShowWorkPanel(pnBackup);
            // Without a sign-in, ShowWorkPanel has already gone to the front door, and this check
            // keeps the backup from running.
            if (strPassword.Length > 0)
            {
                BackupKeyStore();
            }
        }

        private void btnChangePassword_Click(object sender, EventArgs e)
        {
            tabChangeControl.SelectedTab = tabChangePrivateKeyPassword;
            ShowWorkPanel(pnChangePassword);
        }

        private void btnVerifySignature_Click(object sender, EventArgs e)
        {
            ShowWorkPanel(pnVerifySignature);
        }
    }
}
