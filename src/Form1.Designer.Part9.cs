/*
 * Configures the remaining menus, tray icon, background workers and panels, then resumes form
 * layout.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace quaravio
{
    public partial class Form1 : Form
    {

        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.NoneToolStripMenuItem.Name = "NoneToolStripMenuItem";
            this.NoneToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.NoneToolStripMenuItem.Text = "None";
            this.NoneToolStripMenuItem.Click += new System.EventHandler(this.NoneToolStripMenuItem_Click);
            this.MarginalToolStripMenuItem.Name = "MarginalToolStripMenuItem";
            this.MarginalToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.MarginalToolStripMenuItem.Text = "Marginal";
            this.MarginalToolStripMenuItem.Click += new System.EventHandler(this.MarginalToolStripMenuItem_Click);
            this.TrustedToolStripMenuItem.Name = "TrustedToolStripMenuItem";
            this.TrustedToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.TrustedToolStripMenuItem.Text = "Trusted";
            this.TrustedToolStripMenuItem.Click += new System.EventHandler(this.TrustedToolStripMenuItem_Click);
            this.UltimateToolStripMenuItem.Name = "UltimateToolStripMenuItem";
            this.UltimateToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.UltimateToolStripMenuItem.Text = "Ultimate";
            this.UltimateToolStripMenuItem.Click += new System.EventHandler(this.UltimateToolStripMenuItem_Click);
            this.EncryptClipboardToolStripMenuItem.Name = "EncryptClipboardToolStripMenuItem";
            this.EncryptClipboardToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.EncryptClipboardToolStripMenuItem.Text = "Encrypt Clipboard";
            this.EncryptClipboardToolStripMenuItem.Click += new System.EventHandler(this.EncryptClipboardToolStripMenuItem_Click);
            this.DecryptClipboardToolStripMenuItem.Name = "DecryptClipboardToolStripMenuItem";
            this.DecryptClipboardToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.DecryptClipboardToolStripMenuItem.Text = "Decrypt Clipboard";
            this.DecryptClipboardToolStripMenuItem.Click += new System.EventHandler(this.DecryptClipboardToolStripMenuItem_Click);
            // 
            // deleteKeyToolStripMenuItem
            // 
            this.deleteKeyToolStripMenuItem.Name = "deleteKeyToolStripMenuItem";
            this.deleteKeyToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.deleteKeyToolStripMenuItem.Text = "Delete Key";
            this.deleteKeyToolStripMenuItem.Click += new System.EventHandler(this.deleteKeyToolStripMenuItem_Click);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.getFingerprintToolStripMenuItem});
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.propertiesToolStripMenuItem.Text = "Properties";
            // 
            // getFingerprintToolStripMenuItem
            // 
            this.getFingerprintToolStripMenuItem.Name = "getFingerprintToolStripMenuItem";
            this.getFingerprintToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.getFingerprintToolStripMenuItem.Text = "Get Fingerprint";
            this.getFingerprintToolStripMenuItem.Click += new System.EventHandler(this.getFingerprintToolStripMenuItem_Click);
            // 
            // pnSubKeysKS
            // 
            this.pnSubKeysKS.Controls.Add(this.listSubKeys);
            this.pnSubKeysKS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnSubKeysKS.Location = new System.Drawing.Point(0, 0);
            this.pnSubKeysKS.Name = "pnSubKeysKS";
            this.pnSubKeysKS.Size = new System.Drawing.Size(990, 49);
            this.pnSubKeysKS.TabIndex = 7;
            // 
            // listSubKeys
            // 
            this.listSubKeys.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colNumber,
            this.colSubKeysHex,
                this.colKeyHex,
            this.colSubKeyUserID,
            this.colSubKeyAlg,
            this.colSubKeySize,
            this.colSubKeyType,
            this.colSubKeyValid,
            this.colSubKeyTrust});
            this.listSubKeys.ContextMenuStrip = this.contextMenuSubKeys;
            this.listSubKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listSubKeys.FullRowSelect = true;
            this.listSubKeys.GridLines = true;
            this.listSubKeys.HideSelection = false;
            this.listSubKeys.Location = new System.Drawing.Point(0, 0);
            this.listSubKeys.MultiSelect = false;
            this.listSubKeys.Name = "listSubKeys";
            this.listSubKeys.Size = new System.Drawing.Size(990, 49);
            this.listSubKeys.TabIndex = 7;
            this.listSubKeys.UseCompatibleStateImageBehavior = false;
            this.listSubKeys.View = System.Windows.Forms.View.Details;
            // 
            // colNumber
            // 
            this.colNumber.Text = "#";
            this.colNumber.Width = 40;
            // 
            // colSubKeysHex
            // 
            this.colSubKeysHex.Text = "Sub Keys (Hex)";
            this.colSubKeysHex.Width = 128;
            // 
            // colKeyHex
            // 
            this.colKeyHex.Text = "Key ID (Hex)";
            this.colKeyHex.Width = 75;
            // 
            // colSubKeyUserID
            // 
            this.colSubKeyUserID.Text = "User ID";
            this.colSubKeyUserID.Width = 240;
            // 
            // colSubKeyAlg
            // 
            this.colSubKeyAlg.Text = "Key";
            this.colSubKeyAlg.Width = 55;
            // 
            // colSubKeySize
            // 
            this.colSubKeySize.Text = "Size";
            this.colSubKeySize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSubKeySize.Width = 45;
            // 
            // colSubKeyType
            // 
            this.colSubKeyType.Text = "Type";
            this.colSubKeyType.Width = 55;
            // 
            // colSubKeyValid
            // 
            this.colSubKeyValid.Text = "Valid Until";
            this.colSubKeyValid.Width = 135;
            // 
            // colSubKeyTrust
            // 
            this.colSubKeyTrust.Text = "Trust";
            this.colSubKeyTrust.Width = 70;
            // 
            // contextMenuSubKeys
            // 
            this.contextMenuSubKeys.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.subKeyHexToolStripMenuItem});
            this.contextMenuSubKeys.Name = "contextMenuSubKeys";
            this.contextMenuSubKeys.Size = new System.Drawing.Size(140, 26);
            // 
            // subKeyHexToolStripMenuItem
            // 
            this.subKeyHexToolStripMenuItem.Name = "subKeyHexToolStripMenuItem";
            this.subKeyHexToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.subKeyHexToolStripMenuItem.Text = "Sub Key Hex";
            this.subKeyHexToolStripMenuItem.Click += new System.EventHandler(this.subKeyHexToolStripMenuItem_Click);
            // 
            // pnFrontDoorBottom
            // 
            this.pnFrontDoorBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnFrontDoorBottom.Location = new System.Drawing.Point(0, 0);
            this.pnFrontDoorBottom.Name = "pnFrontDoorBottom";
            this.pnFrontDoorBottom.Size = new System.Drawing.Size(990, 49);
            this.pnFrontDoorBottom.TabIndex = 7;
            // 
            // pnCoverBottom
            // 
            this.pnCoverBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnCoverBottom.Location = new System.Drawing.Point(0, 0);
            this.pnCoverBottom.Name = "pnCoverBottom";
            this.pnCoverBottom.Size = new System.Drawing.Size(990, 49);
            this.pnCoverBottom.TabIndex = 7;
            this.pnCoverBottom.Visible = false;
            // 
            // notifyIcon
            // 
            this.notifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon.BalloonTipText = "NextGen Widget Encryption is in the System Tray";
            this.notifyIcon.BalloonTipTitle = "NextGen Widget Software";
            this.notifyIcon.ContextMenuStrip = this.contextMenuSystray;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "NextGen Widget Encryption ";
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // contextMenuSystray
            // 
            this.contextMenuSystray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem,
            this.exitToolStripMenuItem1});
            this.contextMenuSystray.Name = "contextMenuSystray";
            this.contextMenuSystray.Size = new System.Drawing.Size(104, 48);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.exitToolStripMenuItem.Text = "Open";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(103, 22);
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pnX509SubMenu
            // 
            this.pnX509SubMenu.BackColor = System.Drawing.Color.LightSkyBlue;
            this.pnX509SubMenu.Controls.Add(this.panel40);
            this.pnX509SubMenu.Controls.Add(this.btnX509SubMenu2);
            this.pnX509SubMenu.Controls.Add(this.panel41);
            this.pnX509SubMenu.Controls.Add(this.btnX509SubMenu1);
            this.pnX509SubMenu.Location = new System.Drawing.Point(0, 0);
            this.pnX509SubMenu.Name = "pnX509SubMenu";
            this.pnX509SubMenu.Size = new System.Drawing.Size(196, 81);
            this.pnX509SubMenu.TabIndex = 7;
            this.pnX509SubMenu.Visible = false;
            this.pnX509SubMenu.MouseLeave += new System.EventHandler(this.pnX509SubMenu_MouseLeave);
            // 
            // panel40
            // 
            this.panel40.BackColor = System.Drawing.Color.Gainsboro;
            this.panel40.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel40.Location = new System.Drawing.Point(0, 79);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(196, 1);
            this.panel40.TabIndex = 9;
            this.panel40.MouseLeave += new System.EventHandler(this.panel40_MouseLeave);
            // 
            // btnX509SubMenu2
            // 
            this.btnX509SubMenu2.BackColor = System.Drawing.Color.Transparent;
            this.btnX509SubMenu2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnX509SubMenu2.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnX509SubMenu2.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnX509SubMenu2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
            this.btnX509SubMenu2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnX509SubMenu2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnX509SubMenu2.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            this.btnX509SubMenu2.ForeColor = System.Drawing.Color.White;
            this.btnX509SubMenu2.Location = new System.Drawing.Point(0, 40);
            this.btnX509SubMenu2.Name = "btnX509SubMenu2";
            this.btnX509SubMenu2.Size = new System.Drawing.Size(196, 39);
            this.btnX509SubMenu2.TabIndex = 8;
            this.btnX509SubMenu2.Text = "X509 Decryption";
            this.btnX509SubMenu2.UseVisualStyleBackColor = false;
            this.btnX509SubMenu2.Click += new System.EventHandler(this.btnX509SubMenu2_Click);
            this.btnX509SubMenu2.MouseLeave += new System.EventHandler(this.btnX509SubMenu2_MouseLeave);
            // 
            // panel41
            // 
            this.panel41.BackColor = System.Drawing.Color.Gainsboro;
            this.panel41.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel41.Location = new System.Drawing.Point(0, 39);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(196, 1);
            this.panel41.TabIndex = 7;
            // 
            // btnX509SubMenu1
            // 
            this.btnX509SubMenu1.BackColor = System.Drawing.Color.Transparent;
            this.btnX509SubMenu1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnX509SubMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnX509SubMenu1.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnX509SubMenu1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
            this.btnX509SubMenu1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnX509SubMenu1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnX509SubMenu1.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            this.btnX509SubMenu1.ForeColor = System.Drawing.Color.White;
            this.btnX509SubMenu1.Location = new System.Drawing.Point(0, 0);
            this.btnX509SubMenu1.Name = "btnX509SubMenu1";
            this.btnX509SubMenu1.Size = new System.Drawing.Size(196, 39);
            this.btnX509SubMenu1.TabIndex = 28;
            this.btnX509SubMenu1.Text = "X509 Encryption";
            this.btnX509SubMenu1.UseVisualStyleBackColor = false;
            this.btnX509SubMenu1.Click += new System.EventHandler(this.btnX509SubMenu1_Click);
            this.btnX509SubMenu1.MouseLeave += new System.EventHandler(this.btnX509SubMenu1_MouseLeave);
            // 
            // bwDetachedVerifyFile
            // 
            this.bwDetachedVerifyFile.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwDetachedVerifyFile_DoWork);
            // 
            // bwCreateDetachedSignature
            // 
            this.bwCreateDetachedSignature.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwCreateDetachedSignature_DoWork);
            this.bwCreateDetachedSignature.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwCreateDetachedSignature_RunWorkerCompleted);
            // 
            // bwCreateDetachedSignature2
            // 
            this.bwCreateDetachedSignature2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwCreateDetachedSignature2_DoWork);
            this.bwCreateDetachedSignature2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwCreateDetachedSignature2_RunWorkerCompleted);
            // 
            // bwVerifySignatureKeyStore
            // 
            this.bwVerifySignatureKeyStore.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwVerifySignatureKeyStore_DoWork);
            this.bwVerifySignatureKeyStore.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwVerifySignatureKeyStore_RunWorkerCompleted);
            // 
            // timerAdmin
            // 
            this.timerAdmin.Tick += new System.EventHandler(this.timerAdmin_Tick);
            // 
            // bwAdminCheck
            // 
            this.bwAdminCheck.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwAdminCheck_DoWork);
            this.bwAdminCheck.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwAdminCheck_RunWorkerCompleted);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1190, 686);
            this.Controls.Add(this.pnSubMaster);
            this.Controls.Add(this.pnX509SubMenu);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.pnTopHorizontalDivider);
            this.Controls.Add(this.pnTopStrip);
            this.Controls.Add(this.pnMainMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NextGen Widget Encrypt - (QUARAVIO) ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.pnMainMenu.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnTopStrip.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.pnSubMaster.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnChangePassword.ResumeLayout(false);
            this.tabChangeControl.ResumeLayout(false);
            this.tabChangePrivateKeyPassword.ResumeLayout(false);
            this.tabChangePrivateKeyPassword.PerformLayout();
            this.gbChangePrivPW.ResumeLayout(false);
            this.gbChangePrivPW.PerformLayout();
            this.tabChangeUserID.ResumeLayout(false);
            this.tabChangeUserID.PerformLayout();
            this.tabChangeKeyStorePassword.ResumeLayout(false);
            this.tabChangeKeyStorePassword.PerformLayout();
            this.groupBox38.ResumeLayout(false);
            this.groupBox38.PerformLayout();
            this.gbChangeKSPW.ResumeLayout(false);
            this.gbChangeKSPW.PerformLayout();
            this.pnVerifySignature.ResumeLayout(false);
            this.tabControlSignature.ResumeLayout(false);
            this.tabProduceDetachedSignature.ResumeLayout(false);
            this.tabProduceDetachedSignature.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarAdv2)).EndInit();
            this.tabProduceDetachedSignature2.ResumeLayout(false);
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarAdv3)).EndInit();
            this.tabVerifySignatureKeyStore.ResumeLayout(false);
            this.tabVerifySignatureKeyStore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarAdv4)).EndInit();
            this.tabDetachedSignedFile.ResumeLayout(false);
            this.tabDetachedSignedFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarAdv1)).EndInit();
            this.tabDetachedSigningString.ResumeLayout(false);
            this.gbDetachedSigningStringMessage.ResumeLayout(false);
            this.gbDetachedSigningStringMessage.PerformLayout();
            this.tabVerifyingDetachedSignedString.ResumeLayout(false);
            this.gbVerifyDetachedSignedMessage.ResumeLayout(false);
            this.gbVerifyDetachedSignedMessage.PerformLayout();
            this.tabExtractCAcertificate.ResumeLayout(false);
            this.tabExtractCAcertificate.PerformLayout();
            this.gbInstallCA.ResumeLayout(false);
            this.gbInstallCA.PerformLayout();
            this.gbAdminCheck.ResumeLayout(false);
            this.gbAdminCheck.PerformLayout();
            this.pnTextEncryption.ResumeLayout(false);
            this.pnTextEncryption.PerformLayout();
            this.gbTextMessageArea.ResumeLayout(false);
            this.gbTextMessageArea.PerformLayout();
            this.pnDecryptAndVerifyFiles.ResumeLayout(false);
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            this.pnQr.ResumeLayout(false);
            this.pnQr.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQRCode)).EndInit();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.pnHTTPKeyServer.ResumeLayout(false);
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.gbReason.ResumeLayout(false);
            this.gbSecurePassword.ResumeLayout(false);
            this.gbSecurePassword.PerformLayout();
            this.gbFileSelection.ResumeLayout(false);
            this.gbFileSelection.PerformLayout();
            this.pnX509Generator.ResumeLayout(false);
            this.gbSelection.ResumeLayout(false);
            this.gbSelection.PerformLayout();
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            this.gbProcessControls.ResumeLayout(false);
            this.gbProcessControls.PerformLayout();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.gbCSR.ResumeLayout(false);
            this.gbCSR.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValidity)).EndInit();
            this.groupBoxExtKeyUsage.ResumeLayout(false);
            this.groupBoxExtKeyUsage.PerformLayout();
            this.groupBoxKeyUsage.ResumeLayout(false);
            this.groupBoxKeyUsage.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.groupBoxOptions.ResumeLayout(false);
            this.groupBoxOptions.PerformLayout();
            this.pnFrontDoorTop.ResumeLayout(false);
            this.gbcreatePassword.ResumeLayout(false);
            this.gbcreatePassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.pnClearTextSigning.ResumeLayout(false);
            this.pnClearTextSigning.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.pnSignAndEncryptString.ResumeLayout(false);
            this.pnSignAndEncryptString.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.pnTextDecryption.ResumeLayout(false);
            this.pnTextDecryption.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.pnSignAndEncryptFiles.ResumeLayout(false);
            this.pnSignAndEncryptFiles.PerformLayout();
            this.cbSignAndEncryptFiles.ResumeLayout(false);
            this.cbSignAndEncryptFiles.PerformLayout();
            this.pnX509CertificateDecryption.ResumeLayout(false);
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            this.pnExportPublicKey.ResumeLayout(false);
            this.pnExportPublicKey.PerformLayout();
            this.gbExport.ResumeLayout(false);
            this.gbExport.PerformLayout();
            this.pnExportPrivateKey.ResumeLayout(false);
            this.pnExportPrivateKey.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.pnExportKeyPair.ResumeLayout(false);
            this.pnExportKeyPair.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.pnFileDecrypt.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.pnImportPKIKeys.ResumeLayout(false);
            this.pnImportPKIKeys.PerformLayout();
            this.gbImportKeys.ResumeLayout(false);
            this.gbImportKeys.PerformLayout();
            this.gbFileImport.ResumeLayout(false);
            this.gbFileImport.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.pnFolderDecryption.ResumeLayout(false);
            this.gbDecryptDir.ResumeLayout(false);
            this.gbDecryptDir.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.pnClearTextVerify.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.pnDecryptAndVerifyString.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.pnProperties.ResumeLayout(false);
            this.gbProperties.ResumeLayout(false);
            this.gbProperties.PerformLayout();
            this.pnComposeKey.ResumeLayout(false);
            this.TabControlKeyGen.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.TabPage2.PerformLayout();
            this.TabPage1.ResumeLayout(false);
            this.TabPage1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.pnDirectoryWipe.ResumeLayout(false);
            this.pnDirectoryWipe.PerformLayout();
            this.pnDirectoryDelete.ResumeLayout(false);
            this.pnDirectoryDelete.PerformLayout();
            this.groupBox37.ResumeLayout(false);
            this.groupBox37.PerformLayout();
            this.pnSecureFileWipe.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnX509CertificateEncryption.ResumeLayout(false);
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.pnFileEncryption.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.pnFolderEncryption.ResumeLayout(false);
            this.gbEncryptDirectory.ResumeLayout(false);
            this.gbEncryptDirectory.PerformLayout();
            this.gbEncryptionOptions.ResumeLayout(false);
            this.gbEncryptionOptions.PerformLayout();
            this.pnSubKey.ResumeLayout(false);
            this.gbSubKey.ResumeLayout(false);
            this.gbSubKey.PerformLayout();
            this.gbRemoveSubKey.ResumeLayout(false);
            this.pnHoldMenus.ResumeLayout(false);
            this.pnSubMasterMenu.ResumeLayout(false);
            this.pnTrashKey.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTrachEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTrashFull)).EndInit();
            this.pnPDF.ResumeLayout(false);
            this.pnPDF.PerformLayout();
            this.gbReportType.ResumeLayout(false);
            this.gbReportType.PerformLayout();
            this.pnKeyStore.ResumeLayout(false);
            this.CopyPubKeyContextMenuStrip.ResumeLayout(false);
            this.pnSubKeysKS.ResumeLayout(false);
            this.contextMenuSubKeys.ResumeLayout(false);
            this.contextMenuSystray.ResumeLayout(false);
            this.pnX509SubMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
