/*
 * Sets layout, text and event handlers for the form's certificate-install help, text encryption,
 * file decryption, QR code, PGP key revocation and X.509 generator panels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Net.Http;
using System.Net.Http.Headers;
using LogicNP.CryptoLicensing;
using PasswordStrengthControlLib;
using System.Diagnostics;

using System.Linq;


using System.DirectoryServices;

namespace quaravio {
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The controls must already be constructed, since this only sets properties on existing
        /// fields.
        /// </summary>
        private void InitializeComponentPart4()
        {
            #region Certificate Generator Validation

            lblAdminNote.AutoSize = true;
            lblAdminNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblAdminNote.Location = new System.Drawing.Point(150, 193);
            lblAdminNote.Name = "lblAdminNote";
            lblAdminNote.Size = new System.Drawing.Size(567, 18);
            lblAdminNote.TabIndex = 24;
            lblAdminNote.Text = "Note: You will need to be an administrator to install the root CA certificate.";
            // 
            // label155
            // 
            label155.AutoSize = true;
            label155.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label155.Location = new System.Drawing.Point(84, 193);
            label155.Name = "label155";
            label155.Size = new System.Drawing.Size(63, 18);
            label155.TabIndex = 23;
            label155.Text = "That\'s it.";
            // 
            // label154
            // 
            label154.AutoSize = true;
            label154.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label154.Location = new System.Drawing.Point(84, 166);
            label154.Name = "label154";
            label154.Size = new System.Drawing.Size(628, 18);
            label154.TabIndex = 22;
            label154.Text = "Just click the Yes button and you\'ll get a message saying that the certificate h" +
    "as been installed. ";
            // 
            // label153
            // 
            label153.AutoSize = true;
            label153.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label153.Location = new System.Drawing.Point(84, 137);
            label153.Name = "label153";
            label153.Size = new System.Drawing.Size(743, 18);
            label153.TabIndex = 21;
            label153.Text = "Once you press the install button. A security warning will pop up which presents" +
    " \"Sample Vendor Root CA\". ";
            // 
            // label150
            // 
            label150.AutoSize = true;
            label150.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label150.Location = new System.Drawing.Point(84, 108);
            label150.Name = "label150";
            label150.Size = new System.Drawing.Size(755, 18);
            label150.TabIndex = 18;
            label150.Text = "Next, click button number 2 which will install our root certificate in the \"Trus" +
    "ted Root Certification Authorities\" store.";
            // 
            // label149
            // 
            label149.AutoSize = true;
            label149.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label149.Location = new System.Drawing.Point(84, 81);
            label149.Name = "label149";
            label149.Size = new System.Drawing.Size(556, 18);
            label149.TabIndex = 17;
            label149.Text = "First, click button number 1 to extract the root certificate and place it into a" +
    " directory.";
            // 
            // label148
            // 
            label148.AutoSize = true;
            label148.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label148.Location = new System.Drawing.Point(84, 56);
            label148.Name = "label148";
            label148.Size = new System.Drawing.Size(847, 18);
            label148.TabIndex = 16;
            label148.Text = "It\'s easy to do and we can help you to install that certificate or you can insta" +
    "ll it yourself after extraction. There are only two steps:";
            // 
            // label147
            // 
            label147.AutoSize = true;
            label147.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label147.Location = new System.Drawing.Point(84, 30);
            label147.Name = "label147";
            label147.Size = new System.Drawing.Size(788, 18);
            label147.TabIndex = 15;
            label147.Text = "If you would like to verify our software then you will need to install our root" +
    " certificate into the Microsoft certificate store. ";
            // 
            // lblRootCA
            // 
            lblRootCA.AutoSize = true;
            lblRootCA.Location = new System.Drawing.Point(90, 236);
            lblRootCA.Name = "lblRootCA";
            lblRootCA.Size = new System.Drawing.Size(119, 13);
            lblRootCA.TabIndex = 12;
            lblRootCA.Text = "CA Certificate Directory:";
            // 
            // txtRootCA
            // 
            txtRootCA.BackColor = System.Drawing.SystemColors.InactiveCaption;
            txtRootCA.Location = new System.Drawing.Point(87, 251);
            txtRootCA.Name = "txtRootCA";
            txtRootCA.Size = new System.Drawing.Size(754, 20);
            txtRootCA.TabIndex = 11;
            // 
            // gbAdminCheck
            // 
            gbAdminCheck.Controls.Add(lblAdmin);
            gbAdminCheck.Controls.Add(lblCheckAdminStatus);
            gbAdminCheck.Controls.Add(btnAdminMode);
            gbAdminCheck.Location = new System.Drawing.Point(87, 291);
            gbAdminCheck.Name = "gbAdminCheck";
            gbAdminCheck.Size = new System.Drawing.Size(282, 99);
            gbAdminCheck.TabIndex = 28;
            gbAdminCheck.TabStop = false;
            gbAdminCheck.Text = "Admin Check";
            // 
            // lblAdmin
            // 
            lblAdmin.AutoSize = true;
            lblAdmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblAdmin.Location = new System.Drawing.Point(123, 72);
            lblAdmin.Name = "lblAdmin";
            lblAdmin.Size = new System.Drawing.Size(95, 15);
            lblAdmin.TabIndex = 27;
            lblAdmin.Text = "Please Wait...";
            lblAdmin.Visible = false;
            // 
            // lblCheckAdminStatus
            // 
            lblCheckAdminStatus.AutoSize = true;
            lblCheckAdminStatus.Location = new System.Drawing.Point(34, 54);
            lblCheckAdminStatus.Name = "lblCheckAdminStatus";
            lblCheckAdminStatus.Size = new System.Drawing.Size(81, 13);
            lblCheckAdminStatus.TabIndex = 25;
            lblCheckAdminStatus.Text = "Check if Admin:";
            //  
            // btnAdminMode
            // 
            btnAdminMode.Location = new System.Drawing.Point(119, 45);
            btnAdminMode.Name = "btnAdminMode";
            btnAdminMode.Size = new System.Drawing.Size(142, 23);
            btnAdminMode.TabIndex = 26;
            btnAdminMode.Text = "ADMIN GROUP CHECK";
            btnAdminMode.UseVisualStyleBackColor = true;
            btnAdminMode.Click += new System.EventHandler(btnAdminMode_Click);
            #endregion

            #region Text String Encrpytion
            //
            // pnTextEncryption
            //
            pnTextEncryption.Controls.Add(this.label75);
            pnTextEncryption.Controls.Add(this.txtRecipientKeyUserId);
            pnTextEncryption.Controls.Add(this.label74);
            pnTextEncryption.Controls.Add(this.txtStringComment);
            pnTextEncryption.Controls.Add(this.cbPGP2Compatible);
            pnTextEncryption.Controls.Add(this.btnTextEncrypt);
            pnTextEncryption.Controls.Add(this.gbTextMessageArea);
            pnTextEncryption.Controls.Add(this.gbTextControls);
            pnTextEncryption.Location = new System.Drawing.Point(0, 0);
            pnTextEncryption.Name = "pnTextEncryption";
            pnTextEncryption.Size = new System.Drawing.Size(990, 474);
            pnTextEncryption.TabIndex = 0;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(137, 393);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(120, 13);
            this.label75.TabIndex = 7;
            this.label75.Text = "Recipients Key User-ID:";
            // 
            // txtRecipientKeyUserId
            // 
            this.txtRecipientKeyUserId.BackColor = System.Drawing.SystemColors.Info;
            this.txtRecipientKeyUserId.Location = new System.Drawing.Point(261, 391);
            this.txtRecipientKeyUserId.Name = "txtRecipientKeyUserId";
            this.txtRecipientKeyUserId.ReadOnly = true;
            this.txtRecipientKeyUserId.Size = new System.Drawing.Size(215, 20);
            this.txtRecipientKeyUserId.TabIndex = 6;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(547, 396);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(56, 13);
            this.label74.TabIndex = 5;
            this.label74.Text = "Comments";
            // 
            // txtStringComment
            // 
            this.txtStringComment.Location = new System.Drawing.Point(609, 391);
            this.txtStringComment.Name = "txtStringComment";
            this.txtStringComment.Size = new System.Drawing.Size(281, 20);
            this.txtStringComment.TabIndex = 4;
            // 
            // cbPGP2Compatible
            // 
            this.cbPGP2Compatible.AutoSize = true;
            this.cbPGP2Compatible.Location = new System.Drawing.Point(674, 427);
            this.cbPGP2Compatible.Name = "cbPGP2Compatible";
            this.cbPGP2Compatible.Size = new System.Drawing.Size(135, 17);
            this.cbPGP2Compatible.TabIndex = 3;
            this.cbPGP2Compatible.Text = "PGP v2.x Compatibility ";
            this.cbPGP2Compatible.UseVisualStyleBackColor = true;
            // 
            // btnTextEncrypt
            // 
            this.btnTextEncrypt.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnTextEncrypt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTextEncrypt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTextEncrypt.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTextEncrypt.ForeColor = System.Drawing.Color.White;
            this.btnTextEncrypt.Location = new System.Drawing.Point(815, 421);
            this.btnTextEncrypt.Name = "btnTextEncrypt";
            this.btnTextEncrypt.Size = new System.Drawing.Size(79, 32);
            this.btnTextEncrypt.TabIndex = 2;
            this.btnTextEncrypt.Text = "Encrypt";
            this.btnTextEncrypt.UseVisualStyleBackColor = false;
            this.btnTextEncrypt.Click += new System.EventHandler(this.btnTextEncrypt_Click);
            // 
            // gbTextMessageArea
            // 
            this.gbTextMessageArea.Controls.Add(this.btnTextCopy);
            this.gbTextMessageArea.Controls.Add(this.label77);
            this.gbTextMessageArea.Controls.Add(this.label76);
            this.gbTextMessageArea.Controls.Add(this.txtPlanString);
            this.gbTextMessageArea.Controls.Add(this.txtEncryptedString);
            this.gbTextMessageArea.Location = new System.Drawing.Point(17, 18);
            this.gbTextMessageArea.Name = "gbTextMessageArea";
            this.gbTextMessageArea.Size = new System.Drawing.Size(957, 357);
            this.gbTextMessageArea.TabIndex = 8;
            this.gbTextMessageArea.TabStop = false;
            this.gbTextMessageArea.Text = "Message Area";
            // 
            // btnTextCopy
            // 
            this.btnTextCopy.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnTextCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTextCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTextCopy.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTextCopy.ForeColor = System.Drawing.Color.White;
            this.btnTextCopy.Location = new System.Drawing.Point(815, 325);
            this.btnTextCopy.Name = "btnTextCopy";
            this.btnTextCopy.Size = new System.Drawing.Size(75, 27);
            this.btnTextCopy.TabIndex = 4;
            this.btnTextCopy.Text = "Copy";
            this.btnTextCopy.UseVisualStyleBackColor = false;
            this.btnTextCopy.Click += new System.EventHandler(this.btnTextCopy_Click);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(493, 327);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(79, 13);
            this.label77.TabIndex = 3;
            this.label77.Text = "Encrypted Text";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(403, 326);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(52, 13);
            this.label76.TabIndex = 2;
            this.label76.Text = "Plan Text";
            // 
            // txtPlanString
            // 
            this.txtPlanString.BackColor = System.Drawing.Color.White;
            this.txtPlanString.Location = new System.Drawing.Point(61, 26);
            this.txtPlanString.Multiline = true;
            this.txtPlanString.Name = "txtPlanString";
            this.txtPlanString.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPlanString.Size = new System.Drawing.Size(394, 296);
            this.txtPlanString.TabIndex = 0;
            // 
            // txtEncryptedString
            // 
            this.txtEncryptedString.BackColor = System.Drawing.Color.White;
            this.txtEncryptedString.Location = new System.Drawing.Point(494, 26);
            this.txtEncryptedString.Multiline = true;
            this.txtEncryptedString.Name = "txtEncryptedString";
            this.txtEncryptedString.ReadOnly = true;
            this.txtEncryptedString.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEncryptedString.Size = new System.Drawing.Size(394, 296);
            this.txtEncryptedString.TabIndex = 1;
            // 
            // gbTextControls
            // 
            this.gbTextControls.Location = new System.Drawing.Point(16, 376);
            this.gbTextControls.Name = "gbTextControls";
            this.gbTextControls.Size = new System.Drawing.Size(958, 86);
            this.gbTextControls.TabIndex = 9;
            this.gbTextControls.TabStop = false;
            this.gbTextControls.Text = "Text Encryption Controls";
            #endregion

            #region Decryption - Decrypt and Verify Files
            //
            // pnDecryptAndVerifyFiles
            //
            pnDecryptAndVerifyFiles.Controls.Add(this.groupBox36);
            pnDecryptAndVerifyFiles.Location = new System.Drawing.Point(0, 0);
            pnDecryptAndVerifyFiles.Name = "pnDecryptAndVerifyFiles";
            pnDecryptAndVerifyFiles.Size = new System.Drawing.Size(990, 396);
            pnDecryptAndVerifyFiles.TabIndex = 0;
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.label133);
            this.groupBox36.Controls.Add(this.checkBox8);
            this.groupBox36.Controls.Add(this.btnDVF);
            this.groupBox36.Controls.Add(this.label132);
            this.groupBox36.Controls.Add(this.label134);
            this.groupBox36.Controls.Add(this.btnDVFSaveFile);
            this.groupBox36.Controls.Add(this.label137);
            this.groupBox36.Controls.Add(this.label136);
            this.groupBox36.Controls.Add(this.txtDVFEncryptedFile);
            this.groupBox36.Controls.Add(this.txtDVFSaveFile);
            this.groupBox36.Controls.Add(this.txtDVFPrivateKeyPW);
            this.groupBox36.Controls.Add(this.btnDVFLoadEncryptedFile);
            this.groupBox36.Location = new System.Drawing.Point(22, 16);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(944, 264);
            this.groupBox36.TabIndex = 34;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "Decrypt and Verify Files";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(255, 237);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(362, 13);
            this.label133.TabIndex = 34;
            this.label133.Text = "Both the recipient\'s public and your private key need to be in the Key Store.";
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(601, 118);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(102, 17);
            this.checkBox8.TabIndex = 33;
            this.checkBox8.Text = "Show Password";
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            // 
            // btnDVF
            // 
            this.btnDVF.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnDVF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDVF.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            this.btnDVF.ForeColor = System.Drawing.Color.White;
            this.btnDVF.Location = new System.Drawing.Point(532, 194);
            this.btnDVF.Name = "btnDVF";
            this.btnDVF.Size = new System.Drawing.Size(143, 31);
            this.btnDVF.TabIndex = 0;
            this.btnDVF.Text = "Decrypt/Verify";
            this.btnDVF.UseVisualStyleBackColor = false;
            this.btnDVF.Click += new System.EventHandler(this.btnDVF_Click);
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(219, 158);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(61, 13);
            this.label132.TabIndex = 32;
            this.label132.Text = "Output File:";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(302, 117);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(113, 13);
            this.label134.TabIndex = 30;
            this.label134.Text = "Private Key Password:";
            // 
            // btnDVFSaveFile
            // 
            this.btnDVFSaveFile.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnDVFSaveFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDVFSaveFile.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            this.btnDVFSaveFile.ForeColor = System.Drawing.Color.White;
            this.btnDVFSaveFile.Location = new System.Drawing.Point(601, 147);
            this.btnDVFSaveFile.Name = "btnDVFSaveFile";
            this.btnDVFSaveFile.Size = new System.Drawing.Size(75, 30);
            this.btnDVFSaveFile.TabIndex = 27;
            this.btnDVFSaveFile.Text = "Save..";
            this.btnDVFSaveFile.UseVisualStyleBackColor = false;
            this.btnDVFSaveFile.Click += new System.EventHandler(this.btnDVFSaveFile_Click);
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label137.Location = new System.Drawing.Point(321, 35);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(230, 25);
            this.label137.TabIndex = 19;
            this.label137.Text = "Decrypt and Verify File";
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(182, 77);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(104, 13);
            this.label136.TabIndex = 28;
            this.label136.Text = "Input Encrypted File:";
            // 
            // txtDVFEncryptedFile
            // 
            this.txtDVFEncryptedFile.Location = new System.Drawing.Point(294, 73);
            this.txtDVFEncryptedFile.Name = "txtDVFEncryptedFile";
            this.txtDVFEncryptedFile.Size = new System.Drawing.Size(296, 20);
            this.txtDVFEncryptedFile.TabIndex = 21;
            // 
            // txtDVFSaveFile
            // 
            this.txtDVFSaveFile.Location = new System.Drawing.Point(293, 155);
            this.txtDVFSaveFile.Name = "txtDVFSaveFile";
            this.txtDVFSaveFile.Size = new System.Drawing.Size(296, 20);
            this.txtDVFSaveFile.TabIndex = 26;
            // 
            // txtDVFPrivateKeyPW
            // 
            this.txtDVFPrivateKeyPW.Location = new System.Drawing.Point(423, 114);
            this.txtDVFPrivateKeyPW.Name = "txtDVFPrivateKeyPW";
            this.txtDVFPrivateKeyPW.Size = new System.Drawing.Size(167, 20);
            this.txtDVFPrivateKeyPW.TabIndex = 25;
            // 
            // btnDVFLoadEncryptedFile
            // 
            this.btnDVFLoadEncryptedFile.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnDVFLoadEncryptedFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDVFLoadEncryptedFile.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            this.btnDVFLoadEncryptedFile.ForeColor = System.Drawing.Color.White;
            this.btnDVFLoadEncryptedFile.Location = new System.Drawing.Point(601, 64);
            this.btnDVFLoadEncryptedFile.Name = "btnDVFLoadEncryptedFile";
            this.btnDVFLoadEncryptedFile.Size = new System.Drawing.Size(75, 30);
            this.btnDVFLoadEncryptedFile.TabIndex = 24;
            this.btnDVFLoadEncryptedFile.Text = "Load...";
            this.btnDVFLoadEncryptedFile.UseVisualStyleBackColor = false;
            this.btnDVFLoadEncryptedFile.Click += new System.EventHandler(this.btnDVFLoadEncryptedFile_Click);
            #endregion

            #region QR-Reader

            this.pnQr.Controls.Add(this.txtQrPublicKey);
            this.pnQr.Controls.Add(this.groupBox13);
            this.pnQr.Controls.Add(this.pictureBoxQRCode);
            this.pnQr.Controls.Add(this.txtBarcodeDisplay);
            this.pnQr.Controls.Add(this.rbQr);
            this.pnQr.Controls.Add(this.groupBox14);
            this.pnQr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnQr.Location = new System.Drawing.Point(0, 0);
            this.pnQr.Name = "pnQr";
            this.pnQr.Size = new System.Drawing.Size(990, 596);
            this.pnQr.TabIndex = 0;
            //
            // txtQrPublicKey
            //
            this.txtQrPublicKey.Location = new System.Drawing.Point(388, 64);
            this.txtQrPublicKey.Multiline = true;
            this.txtQrPublicKey.Name = "txtQrPublicKey";
            this.txtQrPublicKey.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtQrPublicKey.Size = new System.Drawing.Size(493, 170);
            this.txtQrPublicKey.TabIndex = 20;
            this.txtQrPublicKey.TextChanged += new System.EventHandler(this.txtQrPublicKey_TextChanged);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.rbFreehand);
            this.groupBox13.Controls.Add(this.rbQrFingerP);
            this.groupBox13.Controls.Add(this.rbQrPubKey);
            this.groupBox13.Location = new System.Drawing.Point(69, 288);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(223, 77);
            this.groupBox13.TabIndex = 19;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Public Key or Fingerprint";
            // 
            // rbFreehand
            // 
            this.rbFreehand.AutoSize = true;
            this.rbFreehand.Location = new System.Drawing.Point(21, 20);
            this.rbFreehand.Name = "rbFreehand";
            this.rbFreehand.Size = new System.Drawing.Size(70, 17);
            this.rbFreehand.TabIndex = 25;
            this.rbFreehand.TabStop = true;
            this.rbFreehand.Text = "Freehand";
            this.rbFreehand.UseVisualStyleBackColor = true;
            this.rbFreehand.CheckedChanged += new System.EventHandler(this.rbFreehand_CheckedChanged);
            this.rbFreehand.Leave += new System.EventHandler(this.rbFreehand_Leave);
            // 
            // rbQrFingerP
            // 
            this.rbQrFingerP.AutoSize = true;
            this.rbQrFingerP.Checked = true;
            this.rbQrFingerP.Location = new System.Drawing.Point(123, 20);
            this.rbQrFingerP.Name = "rbQrFingerP";
            this.rbQrFingerP.Size = new System.Drawing.Size(74, 17);
            this.rbQrFingerP.TabIndex = 1;
            this.rbQrFingerP.TabStop = true;
            this.rbQrFingerP.Text = "Fingerprint";
            this.rbQrFingerP.UseVisualStyleBackColor = true;
            this.rbQrFingerP.CheckedChanged += new System.EventHandler(this.rbQrFingerP_CheckedChanged);
            this.rbQrFingerP.Leave += new System.EventHandler(this.rbQrFingerP_Leave);
            // 
            // rbQrPubKey
            // 
            this.rbQrPubKey.AutoSize = true;
            this.rbQrPubKey.Location = new System.Drawing.Point(123, 47);
            this.rbQrPubKey.Name = "rbQrPubKey";
            this.rbQrPubKey.Size = new System.Drawing.Size(75, 17);
            this.rbQrPubKey.TabIndex = 0;
            this.rbQrPubKey.Text = "Public Key";
            this.rbQrPubKey.UseVisualStyleBackColor = true;
            this.rbQrPubKey.CheckedChanged += new System.EventHandler(this.rbQrPubKey_CheckedChanged);
            this.rbQrPubKey.Leave += new System.EventHandler(this.rbQrPubKey_Leave);
            // 
            // pictureBoxQRCode
            // 
            this.pictureBoxQRCode.Location = new System.Drawing.Point(86, 80);
            this.pictureBoxQRCode.Name = "pictureBoxQRCode";
            this.pictureBoxQRCode.Size = new System.Drawing.Size(191, 186);
            this.pictureBoxQRCode.TabIndex = 17;
            this.pictureBoxQRCode.TabStop = false;
            // 
            // txtBarcodeDisplay
            // 
            this.txtBarcodeDisplay.Location = new System.Drawing.Point(69, 65);
            this.txtBarcodeDisplay.Multiline = true;
            this.txtBarcodeDisplay.Name = "txtBarcodeDisplay";
            this.txtBarcodeDisplay.Size = new System.Drawing.Size(223, 216);
            this.txtBarcodeDisplay.TabIndex = 16;
            // 
            // rbQr
            // 
            this.rbQr.AutoSize = true;
            this.rbQr.Checked = true;
            this.rbQr.Location = new System.Drawing.Point(69, 43);
            this.rbQr.Name = "rbQr";
            this.rbQr.Size = new System.Drawing.Size(69, 17);
            this.rbQr.TabIndex = 9;
            this.rbQr.TabStop = true;
            this.rbQr.Text = "QR Code";
            this.rbQr.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label58);
            this.groupBox14.Controls.Add(this.label60);
            this.groupBox14.Controls.Add(this.btnSaveQr);
            this.groupBox14.Controls.Add(this.btnQRCode);
            this.groupBox14.Controls.Add(this.txtSaveQr);
            this.groupBox14.Controls.Add(this.txtQRCode);
            this.groupBox14.Controls.Add(this.label59);
            this.groupBox14.Location = new System.Drawing.Point(19, 22);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(949, 384);
            this.groupBox14.TabIndex = 24;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Quick Response Code";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(370, 305);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(81, 13);
            this.label58.TabIndex = 23;
            this.label58.Text = "Save the image";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(370, 26);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(47, 13);
            this.label60.TabIndex = 25;
            this.label60.Text = "Count: 0";
            // 
            // btnSaveQr
            // 
            this.btnSaveQr.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnSaveQr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveQr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveQr.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            this.btnSaveQr.ForeColor = System.Drawing.Color.White;
            this.btnSaveQr.Location = new System.Drawing.Point(785, 280);
            this.btnSaveQr.Name = "btnSaveQr";
            this.btnSaveQr.Size = new System.Drawing.Size(75, 29);
            this.btnSaveQr.TabIndex = 22;
            this.btnSaveQr.Text = "Save";
            this.btnSaveQr.UseVisualStyleBackColor = false;
            this.btnSaveQr.Click += new System.EventHandler(this.btnSaveQr_Click);
            // 
            // btnQRCode
            // 
            this.btnQRCode.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnQRCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQRCode.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            this.btnQRCode.ForeColor = System.Drawing.Color.White;
            this.btnQRCode.Location = new System.Drawing.Point(785, 245);
            this.btnQRCode.Name = "btnQRCode";
            this.btnQRCode.Size = new System.Drawing.Size(75, 29);
            this.btnQRCode.TabIndex = 3;
            this.btnQRCode.Text = "QR Code";
            this.btnQRCode.UseVisualStyleBackColor = false;
            this.btnQRCode.Click += new System.EventHandler(this.btnQRCode_Click);
            // 
            // txtSaveQr
            // 
            this.txtSaveQr.Location = new System.Drawing.Point(367, 282);
            this.txtSaveQr.Name = "txtSaveQr";
            this.txtSaveQr.Size = new System.Drawing.Size(406, 20);
            this.txtSaveQr.TabIndex = 21;
            // 
            // txtQRCode
            // 
            this.txtQRCode.BackColor = System.Drawing.SystemColors.Info;
            this.txtQRCode.Location = new System.Drawing.Point(367, 246);
            this.txtQRCode.MaxLength = 60;
            this.txtQRCode.Name = "txtQRCode";
            this.txtQRCode.ReadOnly = true;
            this.txtQRCode.Size = new System.Drawing.Size(406, 20);
            this.txtQRCode.TabIndex = 2;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(311, 249);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(51, 13);
            this.label59.TabIndex = 6;
            this.label59.Text = "QRCode:";
            #endregion

            #region Revoke Key
            this.pnHTTPKeyServer.Controls.Add(this.groupBox26);
            this.pnHTTPKeyServer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnHTTPKeyServer.Location = new System.Drawing.Point(0, 0);
            this.pnHTTPKeyServer.Name = "pnHTTPKeyServer";
            this.pnHTTPKeyServer.Size = new System.Drawing.Size(990, 596);
            this.pnHTTPKeyServer.TabIndex = 30;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.txtGetPubKey);
            this.groupBox26.Controls.Add(this.lblBy);
            this.groupBox26.Controls.Add(this.groupBox27);
            this.groupBox26.Controls.Add(this.btnRevoke);
            this.groupBox26.Controls.Add(this.txtGetPriKey);
            this.groupBox26.Controls.Add(this.gbReason);
            this.groupBox26.Controls.Add(this.gbSecurePassword);
            this.groupBox26.Controls.Add(this.gbFileSelection);
            this.groupBox26.Location = new System.Drawing.Point(31, 18);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(924, 553);
            this.groupBox26.TabIndex = 17;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Revoke PGP key";
            // 
            // txtGetPubKey
            // 
            this.txtGetPubKey.Location = new System.Drawing.Point(134, 142);
            this.txtGetPubKey.Name = "txtGetPubKey";
            this.txtGetPubKey.Size = new System.Drawing.Size(483, 20);
            this.txtGetPubKey.TabIndex = 18;
            // 
            // lblBy
            // 
            this.lblBy.AutoSize = true;
            this.lblBy.Location = new System.Drawing.Point(9, 531);
            this.lblBy.Name = "lblBy";
            this.lblBy.Size = new System.Drawing.Size(246, 13);
            this.lblBy.TabIndex = 18;
            this.lblBy.Text = "Programed and Designed by: Alex Sample - 2024";
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.label22);
            this.groupBox27.Controls.Add(this.btnGetPubKey);
            this.groupBox27.Location = new System.Drawing.Point(119, 99);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(674, 81);
            this.groupBox27.TabIndex = 19;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "File Selection";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 27);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(82, 13);
            this.label22.TabIndex = 15;
            this.label22.Text = "Public ASC File:";
            // 
            // btnGetPubKey
            // 
            this.btnGetPubKey.Location = new System.Drawing.Point(504, 41);
            this.btnGetPubKey.Name = "btnGetPubKey";
            this.btnGetPubKey.Size = new System.Drawing.Size(153, 23);
            this.btnGetPubKey.TabIndex = 9;
            this.btnGetPubKey.Text = "Get ASC Public Key";
            this.btnGetPubKey.UseVisualStyleBackColor = true;
            this.btnGetPubKey.Click += new System.EventHandler(this.btnGetPubKey_Click);
            // 
            // btnRevoke
            // 
            this.btnRevoke.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRevoke.Location = new System.Drawing.Point(476, 381);
            this.btnRevoke.Name = "btnRevoke";
            this.btnRevoke.Size = new System.Drawing.Size(317, 107);
            this.btnRevoke.TabIndex = 8;
            this.btnRevoke.Text = "Process Revocation";
            this.btnRevoke.UseVisualStyleBackColor = true;
            this.btnRevoke.Click += new System.EventHandler(this.btnRevoke_Click);
            // 
            // txtGetPriKey
            // 
            this.txtGetPriKey.Location = new System.Drawing.Point(135, 239);
            this.txtGetPriKey.Name = "txtGetPriKey";
            this.txtGetPriKey.Size = new System.Drawing.Size(483, 20);
            this.txtGetPriKey.TabIndex = 10;
            // 
            // gbReason
            // 
            this.gbReason.Controls.Add(this.cbReason);
            this.gbReason.Location = new System.Drawing.Point(568, 295);
            this.gbReason.Name = "gbReason";
            this.gbReason.Size = new System.Drawing.Size(223, 64);
            this.gbReason.TabIndex = 13;
            this.gbReason.TabStop = false;
            this.gbReason.Text = "Select Reason";
            // 
            // cbReason
            // 
            this.cbReason.BackColor = System.Drawing.SystemColors.Info;
            this.cbReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReason.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbReason.FormattingEnabled = true;
            this.cbReason.Items.AddRange(new object[] {
            "No Reason",
            "Key Superseded",
            "Compromised key",
            "User No Longer Used",
            "Key No Longer Used",
            "",
            "",
            ""});
            this.cbReason.Location = new System.Drawing.Point(63, 23);
            this.cbReason.Name = "cbReason";
            this.cbReason.Size = new System.Drawing.Size(129, 21);
            this.cbReason.TabIndex = 11;
            // 
            // gbSecurePassword
            // 
            this.gbSecurePassword.Controls.Add(this.chboxShowPassword);
            this.gbSecurePassword.Controls.Add(this.lblPriPassword);
            this.gbSecurePassword.Controls.Add(this.txtPriPassword);
            this.gbSecurePassword.Location = new System.Drawing.Point(120, 295);
            this.gbSecurePassword.Name = "gbSecurePassword";
            this.gbSecurePassword.Size = new System.Drawing.Size(442, 64);
            this.gbSecurePassword.TabIndex = 16;
            this.gbSecurePassword.TabStop = false;
            this.gbSecurePassword.Text = "Secure Password";
            // 
            // chboxShowPassword
            // 
            this.chboxShowPassword.AutoSize = true;
            this.chboxShowPassword.Location = new System.Drawing.Point(334, 28);
            this.chboxShowPassword.Name = "chboxShowPassword";
            this.chboxShowPassword.Size = new System.Drawing.Size(102, 17);
            this.chboxShowPassword.TabIndex = 0;
            this.chboxShowPassword.Text = "Show Password";
            this.chboxShowPassword.UseVisualStyleBackColor = true;
            this.chboxShowPassword.CheckedChanged += new System.EventHandler(this.chboxShowPassword_CheckedChanged);
            // 
            // lblPriPassword
            // 
            this.lblPriPassword.AutoSize = true;
            this.lblPriPassword.Location = new System.Drawing.Point(20, 29);
            this.lblPriPassword.Name = "lblPriPassword";
            this.lblPriPassword.Size = new System.Drawing.Size(113, 13);
            this.lblPriPassword.TabIndex = 13;
            this.lblPriPassword.Text = "Private Key Password:";
            // 
            // txtPriPassword
            // 
            this.txtPriPassword.Location = new System.Drawing.Point(139, 24);
            this.txtPriPassword.Name = "txtPriPassword";
            this.txtPriPassword.Size = new System.Drawing.Size(189, 20);
            this.txtPriPassword.TabIndex = 12;
            // 
            // gbFileSelection
            // 
            this.gbFileSelection.Controls.Add(this.lblASCFile);
            this.gbFileSelection.Controls.Add(this.btnGetPriKey);
            this.gbFileSelection.Location = new System.Drawing.Point(120, 196);
            this.gbFileSelection.Name = "gbFileSelection";
            this.gbFileSelection.Size = new System.Drawing.Size(674, 81);
            this.gbFileSelection.TabIndex = 17;
            this.gbFileSelection.TabStop = false;
            this.gbFileSelection.Text = "File Selection";
            // 
            // lblASCFile
            // 
            this.lblASCFile.AutoSize = true;
            this.lblASCFile.Location = new System.Drawing.Point(12, 27);
            this.lblASCFile.Name = "lblASCFile";
            this.lblASCFile.Size = new System.Drawing.Size(86, 13);
            this.lblASCFile.TabIndex = 15;
            this.lblASCFile.Text = "Private ASC File:";
            // 
            // btnGetPriKey
            // 
            this.btnGetPriKey.Location = new System.Drawing.Point(504, 41);
            this.btnGetPriKey.Name = "btnGetPriKey";
            this.btnGetPriKey.Size = new System.Drawing.Size(153, 23);
            this.btnGetPriKey.TabIndex = 9;
            this.btnGetPriKey.Text = "Get ASC Private Key";
            this.btnGetPriKey.UseVisualStyleBackColor = true;
            this.btnGetPriKey.Click += new System.EventHandler(this.btnGetPriKey_Click);
            #endregion

            #region 509 Generator Options
            this.pnX509Generator.Controls.Add(this.gbSelection);
            this.pnX509Generator.Controls.Add(this.groupBox33);
            this.pnX509Generator.Controls.Add(this.gbProcessControls);
            this.pnX509Generator.Controls.Add(this.groupBox32);
            this.pnX509Generator.Controls.Add(this.groupBox30);
            this.pnX509Generator.Controls.Add(this.groupBoxExtKeyUsage);
            this.pnX509Generator.Controls.Add(this.groupBoxKeyUsage);
            this.pnX509Generator.Controls.Add(this.groupBox31);
            this.pnX509Generator.Controls.Add(this.groupBoxOptions);
            this.pnX509Generator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnX509Generator.Location = new System.Drawing.Point(0, 0);
            this.pnX509Generator.Name = "pnX509Generator";
            this.pnX509Generator.Size = new System.Drawing.Size(990, 596);
            this.pnX509Generator.TabIndex = 6;
            this.pnX509Generator.Leave += new System.EventHandler(this.pnX509Generator_Leave);
            // 
            // gbSelection
            // 
            this.gbSelection.Controls.Add(this.rbCodeSigning);
            this.gbSelection.Controls.Add(this.rbIRC);
            this.gbSelection.Controls.Add(this.rbOutLook);
            this.gbSelection.Controls.Add(this.RBCA);
            this.gbSelection.Controls.Add(this.rbGeneralCert);
            this.gbSelection.Controls.Add(this.rbCSR);
            this.gbSelection.Controls.Add(this.rbSelfSignedCertificate);
            this.gbSelection.Controls.Add(this.rbUserCertificateByRoot);
            this.gbSelection.Location = new System.Drawing.Point(51, 7);
            this.gbSelection.Name = "gbSelection";
            this.gbSelection.Size = new System.Drawing.Size(894, 83);
            this.gbSelection.TabIndex = 97;
            this.gbSelection.TabStop = false;
            this.gbSelection.Text = "Operation Selection";
            // 
            // rbCodeSigning
            // 
            this.rbCodeSigning.AutoSize = true;
            this.rbCodeSigning.Location = new System.Drawing.Point(183, 53);
            this.rbCodeSigning.Name = "rbCodeSigning";
            this.rbCodeSigning.Size = new System.Drawing.Size(138, 17);
            this.rbCodeSigning.TabIndex = 99;
            this.rbCodeSigning.TabStop = true;
            this.rbCodeSigning.Text = "Code Signing Certificate";
            this.rbCodeSigning.UseVisualStyleBackColor = true;
            this.rbCodeSigning.CheckedChanged += new System.EventHandler(this.rbCodeSigning_CheckedChanged);
            // 
            // rbIRC
            // 
            this.rbIRC.AutoSize = true;
            this.rbIRC.Location = new System.Drawing.Point(13, 53);
            this.rbIRC.Name = "rbIRC";
            this.rbIRC.Size = new System.Drawing.Size(159, 17);
            this.rbIRC.TabIndex = 97;
            this.rbIRC.TabStop = true;
            this.rbIRC.Text = "Intermediate Root Certificate";
            this.rbIRC.UseVisualStyleBackColor = true;
            this.rbIRC.CheckedChanged += new System.EventHandler(this.rbIRC_CheckedChanged);
            // 
            // rbOutLook
            // 
            this.rbOutLook.AutoSize = true;
            this.rbOutLook.Location = new System.Drawing.Point(719, 27);
            this.rbOutLook.Name = "rbOutLook";
            this.rbOutLook.Size = new System.Drawing.Size(116, 17);
            this.rbOutLook.TabIndex = 96;
            this.rbOutLook.TabStop = true;
            this.rbOutLook.Text = "OutLook Certificate";
            this.rbOutLook.UseVisualStyleBackColor = true;
            this.rbOutLook.CheckedChanged += new System.EventHandler(this.rbOutLook_CheckedChanged);
            // 
            // RBCA
            // 
            this.RBCA.AutoSize = true;
            this.RBCA.Location = new System.Drawing.Point(13, 27);
            this.RBCA.Name = "RBCA";
            this.RBCA.Size = new System.Drawing.Size(142, 17);
            this.RBCA.TabIndex = 68;
            this.RBCA.TabStop = true;
            this.RBCA.Text = "Certificate Authority  (CA)";
            this.RBCA.UseVisualStyleBackColor = true;
            this.RBCA.CheckedChanged += new System.EventHandler(this.RBCA_CheckedChanged);
            // 
            // rbGeneralCert
            // 
            this.rbGeneralCert.AutoSize = true;
            this.rbGeneralCert.Checked = true;
            this.rbGeneralCert.Location = new System.Drawing.Point(165, 27);
            this.rbGeneralCert.Name = "rbGeneralCert";
            this.rbGeneralCert.Size = new System.Drawing.Size(144, 17);
            this.rbGeneralCert.TabIndex = 69;
            this.rbGeneralCert.TabStop = true;
            this.rbGeneralCert.Text = "General Digital Certificate";
            this.rbGeneralCert.UseVisualStyleBackColor = true;
            this.rbGeneralCert.CheckedChanged += new System.EventHandler(this.rbGeneralCert_CheckedChanged);
            // 
            // rbCSR
            // 
            this.rbCSR.AutoSize = true;
            this.rbCSR.Location = new System.Drawing.Point(669, 27);
            this.rbCSR.Name = "rbCSR";
            this.rbCSR.Size = new System.Drawing.Size(47, 17);
            this.rbCSR.TabIndex = 95;
            this.rbCSR.TabStop = true;
            this.rbCSR.Text = "CSR";
            this.rbCSR.UseVisualStyleBackColor = true;
            this.rbCSR.CheckedChanged += new System.EventHandler(this.rbCSR_CheckedChanged);
            // 
            // rbSelfSignedCertificate
            // 
            this.rbSelfSignedCertificate.AutoSize = true;
            this.rbSelfSignedCertificate.Location = new System.Drawing.Point(315, 27);
            this.rbSelfSignedCertificate.Name = "rbSelfSignedCertificate";
            this.rbSelfSignedCertificate.Size = new System.Drawing.Size(129, 17);
            this.rbSelfSignedCertificate.TabIndex = 91;
            this.rbSelfSignedCertificate.TabStop = true;
            this.rbSelfSignedCertificate.Text = "Self-Signed Certificate";
            this.rbSelfSignedCertificate.UseVisualStyleBackColor = true;
            this.rbSelfSignedCertificate.CheckedChanged += new System.EventHandler(this.rbSelfSignedCertificate_CheckedChanged);
            // 
            // rbUserCertificateByRoot
            // 
            this.rbUserCertificateByRoot.AutoSize = true;
            this.rbUserCertificateByRoot.Location = new System.Drawing.Point(452, 27);
            this.rbUserCertificateByRoot.Name = "rbUserCertificateByRoot";
            this.rbUserCertificateByRoot.Size = new System.Drawing.Size(212, 17);
            this.rbUserCertificateByRoot.TabIndex = 94;
            this.rbUserCertificateByRoot.TabStop = true;
            this.rbUserCertificateByRoot.Text = "Generate User Cartificate - Root Signed";
            this.rbUserCertificateByRoot.UseVisualStyleBackColor = true;
            this.rbUserCertificateByRoot.CheckedChanged += new System.EventHandler(this.rbUserCertificateByRoot_CheckedChanged);
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.label121);
            this.groupBox33.Controls.Add(this.comboStorePeek);
            this.groupBox33.Controls.Add(this.btnStorePeek);
            this.groupBox33.Location = new System.Drawing.Point(630, 337);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(315, 103);
            this.groupBox33.TabIndex = 96;
            this.groupBox33.TabStop = false;
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(43, 25);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(103, 13);
            this.label121.TabIndex = 99;
            this.label121.Text = "Peek into local store";
            // 
            // comboStorePeek
            // 
            this.comboStorePeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStorePeek.FormattingEnabled = true;
            this.comboStorePeek.Items.AddRange(new object[] {
            "Current User Store",
            "Local Machine",
            "Root Current User",
            "Root Local Machine"});
            this.comboStorePeek.Location = new System.Drawing.Point(173, 22);
            this.comboStorePeek.Name = "comboStorePeek";
            this.comboStorePeek.Size = new System.Drawing.Size(121, 21);
            this.comboStorePeek.TabIndex = 98;
            // 
            // btnStorePeek
            // 
            this.btnStorePeek.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnStorePeek.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStorePeek.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            this.btnStorePeek.ForeColor = System.Drawing.Color.White;
            this.btnStorePeek.Location = new System.Drawing.Point(185, 48);
            this.btnStorePeek.Name = "btnStorePeek";
            this.btnStorePeek.Size = new System.Drawing.Size(109, 41);
            this.btnStorePeek.TabIndex = 0;
            this.btnStorePeek.Text = "Store Peek";
            this.btnStorePeek.UseVisualStyleBackColor = false;
            this.btnStorePeek.Click += new System.EventHandler(this.btnStorePeek_Click);
            // 
            // gbProcessControls
            // 
            this.gbProcessControls.Controls.Add(this.checkBoxInstall);
            this.gbProcessControls.Controls.Add(this.buttonGeneratePFX);
            this.gbProcessControls.Controls.Add(this.cbSavePublicCert);
            this.gbProcessControls.Controls.Add(this.buttonPreviewCertificate);
            this.gbProcessControls.Location = new System.Drawing.Point(449, 444);
            this.gbProcessControls.Name = "gbProcessControls";
            this.gbProcessControls.Size = new System.Drawing.Size(496, 132);
            this.gbProcessControls.TabIndex = 93;
            this.gbProcessControls.TabStop = false;
            this.gbProcessControls.Text = "Process Controls";
            // 
            // checkBoxInstall
            // 
            this.checkBoxInstall.AutoSize = true;
            this.checkBoxInstall.Location = new System.Drawing.Point(303, 79);
            this.checkBoxInstall.Name = "checkBoxInstall";
            this.checkBoxInstall.Size = new System.Drawing.Size(160, 17);
            this.checkBoxInstall.TabIndex = 37;
            this.checkBoxInstall.Text = "Install certificate in MS Store";
            this.checkBoxInstall.UseVisualStyleBackColor = true;
            // 
            // buttonGeneratePFX
            // 
            this.buttonGeneratePFX.BackColor = System.Drawing.Color.LightSkyBlue;
            this.buttonGeneratePFX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonGeneratePFX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGeneratePFX.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            this.buttonGeneratePFX.ForeColor = System.Drawing.Color.White;
            this.buttonGeneratePFX.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonGeneratePFX.Location = new System.Drawing.Point(181, 52);
            this.buttonGeneratePFX.Name = "buttonGeneratePFX";
            this.buttonGeneratePFX.Size = new System.Drawing.Size(100, 49);
            this.buttonGeneratePFX.TabIndex = 12;
            this.buttonGeneratePFX.Text = "Generate PFX";
            this.buttonGeneratePFX.UseVisualStyleBackColor = false;
            this.buttonGeneratePFX.Click += new System.EventHandler(this.buttonGeneratePFX_Click);
            // 
            // cbSavePublicCert
            // 
            this.cbSavePublicCert.AutoSize = true;
            this.cbSavePublicCert.Checked = true;
            this.cbSavePublicCert.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSavePublicCert.Location = new System.Drawing.Point(303, 61);
            this.cbSavePublicCert.Name = "cbSavePublicCert";
            this.cbSavePublicCert.Size = new System.Drawing.Size(133, 17);
            this.cbSavePublicCert.TabIndex = 92;
            this.cbSavePublicCert.Text = "Save Public Certificate";
            this.cbSavePublicCert.UseVisualStyleBackColor = true;
            // 
            // buttonPreviewCertificate
            // 
            this.buttonPreviewCertificate.BackColor = System.Drawing.Color.LightSkyBlue;
            this.buttonPreviewCertificate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPreviewCertificate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreviewCertificate.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            this.buttonPreviewCertificate.ForeColor = System.Drawing.Color.White;
            this.buttonPreviewCertificate.Location = new System.Drawing.Point(64, 52);
            this.buttonPreviewCertificate.Name = "buttonPreviewCertificate";
            this.buttonPreviewCertificate.Size = new System.Drawing.Size(109, 49);
            this.buttonPreviewCertificate.TabIndex = 13;
            this.buttonPreviewCertificate.Text = "Preview Certificate";
            this.buttonPreviewCertificate.UseVisualStyleBackColor = false;
            this.buttonPreviewCertificate.Click += new System.EventHandler(this.buttonPreviewCertificate_Click);
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.gbCSR);
            this.groupBox32.Controls.Add(this.CBSPW3);
            this.groupBox32.Controls.Add(this.CBSPW2);
            this.groupBox32.Controls.Add(this.label112);
            this.groupBox32.Controls.Add(this.txtRootPW);
            this.groupBox32.Controls.Add(this.txtUserPW);
            this.groupBox32.Controls.Add(this.label113);
            this.groupBox32.Controls.Add(this.label114);
            this.groupBox32.Controls.Add(this.btnLoadRoot);
            this.groupBox32.Controls.Add(this.txtLoadRoot);
            this.groupBox32.Location = new System.Drawing.Point(449, 99);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(496, 233);
            this.groupBox32.TabIndex = 90;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "Create User Certificate";
            // 
            // gbCSR
            // 
            this.gbCSR.Controls.Add(this.btnCSR);
            this.gbCSR.Controls.Add(this.txtCSR);
            this.gbCSR.Location = new System.Drawing.Point(16, 157);
            this.gbCSR.Name = "gbCSR";
            this.gbCSR.Size = new System.Drawing.Size(459, 63);
            this.gbCSR.TabIndex = 62;
            this.gbCSR.TabStop = false;
            this.gbCSR.Text = "CSR";
            // 
            // btnCSR
            // 
            this.btnCSR.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnCSR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCSR.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCSR.ForeColor = System.Drawing.Color.White;
            this.btnCSR.Location = new System.Drawing.Point(369, 22);
            this.btnCSR.Name = "btnCSR";
            this.btnCSR.Size = new System.Drawing.Size(75, 29);
            this.btnCSR.TabIndex = 63;
            this.btnCSR.Text = "Load CSR";
            this.btnCSR.UseVisualStyleBackColor = false;
            this.btnCSR.Click += new System.EventHandler(this.btnCSR_Click);
            // 
            // txtCSR
            // 
            this.txtCSR.Location = new System.Drawing.Point(17, 25);
            this.txtCSR.Name = "txtCSR";
            this.txtCSR.Size = new System.Drawing.Size(344, 20);
            this.txtCSR.TabIndex = 62;
            // 
            // CBSPW3
            // 
            this.CBSPW3.AutoSize = true;
            this.CBSPW3.Location = new System.Drawing.Point(360, 97);
            this.CBSPW3.Name = "CBSPW3";
            this.CBSPW3.Size = new System.Drawing.Size(102, 17);
            this.CBSPW3.TabIndex = 61;
            this.CBSPW3.Text = "Show Password";
            this.CBSPW3.UseVisualStyleBackColor = true;
            this.CBSPW3.CheckedChanged += new System.EventHandler(this.CBSPW3_CheckedChanged);
            // 
            // CBSPW2
            // 
            this.CBSPW2.AutoSize = true;
            this.CBSPW2.Location = new System.Drawing.Point(360, 68);
            this.CBSPW2.Name = "CBSPW2";
            this.CBSPW2.Size = new System.Drawing.Size(102, 17);
            this.CBSPW2.TabIndex = 60;
            this.CBSPW2.Text = "Show Password";
            this.CBSPW2.UseVisualStyleBackColor = true;
            this.CBSPW2.CheckedChanged += new System.EventHandler(this.CBSPW2_CheckedChanged);
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(162, 135);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(283, 13);
            this.label112.TabIndex = 58;
            this.label112.Text = "Signed by \"Root\", Intermediate or \"Self Signed\" Certificate";
            // 
            // txtRootPW
            // 
            this.txtRootPW.Location = new System.Drawing.Point(254, 65);
            this.txtRootPW.Name = "txtRootPW";
            this.txtRootPW.Size = new System.Drawing.Size(100, 20);
            this.txtRootPW.TabIndex = 56;
            // 
            // txtUserPW
            // 
            this.txtUserPW.Location = new System.Drawing.Point(254, 95);
            this.txtUserPW.Name = "txtUserPW";
            this.txtUserPW.Size = new System.Drawing.Size(100, 20);
            this.txtUserPW.TabIndex = 53;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(136, 98);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(112, 13);
            this.label113.TabIndex = 54;
            this.label113.Text = "Create Cert Password:";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(94, 68);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(154, 13);
            this.label114.TabIndex = 55;
            this.label114.Text = "Root or Self-Signed  Password:";
            // 
            // btnLoadRoot
            // 
            this.btnLoadRoot.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnLoadRoot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadRoot.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadRoot.ForeColor = System.Drawing.Color.White;
            this.btnLoadRoot.Location = new System.Drawing.Point(385, 25);
            this.btnLoadRoot.Name = "btnLoadRoot";
            this.btnLoadRoot.Size = new System.Drawing.Size(75, 29);
            this.btnLoadRoot.TabIndex = 59;
            this.btnLoadRoot.Text = "Load Root";
            this.btnLoadRoot.UseVisualStyleBackColor = false;
            this.btnLoadRoot.Click += new System.EventHandler(this.btnLoadRoot_Click);
            // 
            // txtLoadRoot
            // 
            this.txtLoadRoot.Location = new System.Drawing.Point(34, 27);
            this.txtLoadRoot.Name = "txtLoadRoot";
            this.txtLoadRoot.Size = new System.Drawing.Size(347, 20);
            this.txtLoadRoot.TabIndex = 58;
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.cbCertShowPW);
            this.groupBox30.Controls.Add(this.dateTimeFrom);
            this.groupBox30.Controls.Add(this.label100);
            this.groupBox30.Controls.Add(this.comboBoxValidity);
            this.groupBox30.Controls.Add(this.comboBoxRSAKey);
            this.groupBox30.Controls.Add(this.numericUpDownValidity);
            this.groupBox30.Controls.Add(this.textBoxPaswdCert);
            this.groupBox30.Controls.Add(this.label102);
            this.groupBox30.Controls.Add(this.comboBoxRSASigAlg);
            this.groupBox30.Controls.Add(this.label103);
            this.groupBox30.Controls.Add(this.label104);
            this.groupBox30.Controls.Add(this.label105);
            this.groupBox30.Location = new System.Drawing.Point(51, 477);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(383, 100);
            this.groupBox30.TabIndex = 11;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "Certificate options";
            // 
            // cbCertShowPW
            // 
            this.cbCertShowPW.AutoSize = true;
            this.cbCertShowPW.Location = new System.Drawing.Point(271, 73);
            this.cbCertShowPW.Name = "cbCertShowPW";
            this.cbCertShowPW.Size = new System.Drawing.Size(102, 17);
            this.cbCertShowPW.TabIndex = 37;
            this.cbCertShowPW.Text = "Show Password";
            this.cbCertShowPW.UseVisualStyleBackColor = true;
            this.cbCertShowPW.CheckedChanged += new System.EventHandler(this.cbCertShowPW_CheckedChanged);
            // 
            // dateTimeFrom
            // 
            this.dateTimeFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimeFrom.Location = new System.Drawing.Point(98, 19);
            this.dateTimeFrom.Name = "dateTimeFrom";
            this.dateTimeFrom.Size = new System.Drawing.Size(90, 20);
            this.dateTimeFrom.TabIndex = 0;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(190, 23);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(75, 13);
            this.label100.TabIndex = 30;
            this.label100.Text = "Validity period:";
            // 
            // comboBoxValidity
            // 
            this.comboBoxValidity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxValidity.FormattingEnabled = true;
            this.comboBoxValidity.Items.AddRange(new object[] {
            "Days",
            "Months",
            "Years"});
            this.comboBoxValidity.Location = new System.Drawing.Point(315, 18);
            this.comboBoxValidity.Name = "comboBoxValidity";
            this.comboBoxValidity.Size = new System.Drawing.Size(62, 21);
            this.comboBoxValidity.TabIndex = 2;
            // 
            // comboBoxRSAKey
            // 
            this.comboBoxRSAKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRSAKey.FormattingEnabled = true;
            this.comboBoxRSAKey.Items.AddRange(new object[] {
            "512",
            "1024",
            "2048",
            "4096"});
            this.comboBoxRSAKey.Location = new System.Drawing.Point(98, 45);
            this.comboBoxRSAKey.Name = "comboBoxRSAKey";
            this.comboBoxRSAKey.Size = new System.Drawing.Size(54, 21);
            this.comboBoxRSAKey.TabIndex = 3;
            // 
            // numericUpDownValidity
            // 
            this.numericUpDownValidity.Location = new System.Drawing.Point(265, 19);
            this.numericUpDownValidity.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDownValidity.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownValidity.Name = "numericUpDownValidity";
            this.numericUpDownValidity.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownValidity.TabIndex = 1;
            this.numericUpDownValidity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // textBoxPaswdCert
            // 
            this.textBoxPaswdCert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPaswdCert.Location = new System.Drawing.Point(100, 72);
            this.textBoxPaswdCert.Name = "textBoxPaswdCert";
            this.textBoxPaswdCert.Size = new System.Drawing.Size(165, 20);
            this.textBoxPaswdCert.TabIndex = 5;
            this.textBoxPaswdCert.UseSystemPasswordChar = true;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(162, 48);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(100, 13);
            this.label102.TabIndex = 36;
            this.label102.Text = "Signature algorithm:";
            // 
            // comboBoxRSASigAlg
            // 
            this.comboBoxRSASigAlg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRSASigAlg.FormattingEnabled = true;
            this.comboBoxRSASigAlg.Items.AddRange(new object[] {
            "SHA1WithRSA",
            "SHA256WithRSA",
            "SHA512WithRSA",
            "MD5WithRSA"});
            this.comboBoxRSASigAlg.Location = new System.Drawing.Point(265, 45);
            this.comboBoxRSASigAlg.Name = "comboBoxRSASigAlg";
            this.comboBoxRSASigAlg.Size = new System.Drawing.Size(111, 21);
            this.comboBoxRSASigAlg.TabIndex = 4;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(36, 23);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(56, 13);
            this.label103.TabIndex = 33;
            this.label103.Text = "Valid from:";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(3, 76);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(94, 13);
            this.label104.TabIndex = 29;
            this.label104.Text = "PFX file password:";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(3, 48);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(89, 13);
            this.label105.TabIndex = 35;
            this.label105.Text = "RSA Key Lenght:";
            // 
            // groupBoxExtKeyUsage
            // 
            this.groupBoxExtKeyUsage.Controls.Add(this.checkBoxIPSTT);
            this.groupBoxExtKeyUsage.Controls.Add(this.checkBoxDocS);
            this.groupBoxExtKeyUsage.Controls.Add(this.checkBoxEFS);
            this.groupBoxExtKeyUsage.Controls.Add(this.checkBoxAnyPurpose);
            this.groupBoxExtKeyUsage.Controls.Add(this.checkBoxTS);
            this.groupBoxExtKeyUsage.Controls.Add(this.checkBoxEKUCritical);
            this.groupBoxExtKeyUsage.Controls.Add(this.checkBoxSL);
            this.groupBoxExtKeyUsage.Controls.Add(this.checkBoxSA);
            this.groupBoxExtKeyUsage.Controls.Add(this.checkBoxIPSE);
            this.groupBoxExtKeyUsage.Controls.Add(this.checkBoxCA);
            this.groupBoxExtKeyUsage.Controls.Add(this.checkBoxIPSU);
            this.groupBoxExtKeyUsage.Controls.Add(this.checkBoxCS);
            this.groupBoxExtKeyUsage.Controls.Add(this.checkBoxSE);
            this.groupBoxExtKeyUsage.Location = new System.Drawing.Point(181, 281);
            this.groupBoxExtKeyUsage.Name = "groupBoxExtKeyUsage";
            this.groupBoxExtKeyUsage.Size = new System.Drawing.Size(255, 193);
            this.groupBoxExtKeyUsage.TabIndex = 10;
            this.groupBoxExtKeyUsage.TabStop = false;
            this.groupBoxExtKeyUsage.Text = "Extended Key usage";
            // 
            // checkBoxIPSTT
            // 
            this.checkBoxIPSTT.AutoSize = true;
            this.checkBoxIPSTT.Location = new System.Drawing.Point(6, 134);
            this.checkBoxIPSTT.Name = "checkBoxIPSTT";
            this.checkBoxIPSTT.Size = new System.Drawing.Size(154, 17);
            this.checkBoxIPSTT.TabIndex = 7;
            this.checkBoxIPSTT.Text = "IP SEC Tunnel Termination";
            this.checkBoxIPSTT.UseVisualStyleBackColor = true;
            // 
            // checkBoxDocS
            // 
            this.checkBoxDocS.AutoSize = true;
            this.checkBoxDocS.Location = new System.Drawing.Point(135, 109);
            this.checkBoxDocS.Name = "checkBoxDocS";
            this.checkBoxDocS.Size = new System.Drawing.Size(113, 17);
            this.checkBoxDocS.TabIndex = 6;
            this.checkBoxDocS.Text = "Document Signing";
            this.checkBoxDocS.UseVisualStyleBackColor = true;
            // 
            // checkBoxEFS
            // 
            this.checkBoxEFS.AutoSize = true;
            this.checkBoxEFS.Location = new System.Drawing.Point(6, 111);
            this.checkBoxEFS.Name = "checkBoxEFS";
            this.checkBoxEFS.Size = new System.Drawing.Size(129, 17);
            this.checkBoxEFS.TabIndex = 5;
            this.checkBoxEFS.Text = "Encryping File System";
            this.checkBoxEFS.UseVisualStyleBackColor = true;
            // 
            // checkBoxAnyPurpose
            // 
            this.checkBoxAnyPurpose.AutoSize = true;
            this.checkBoxAnyPurpose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.checkBoxAnyPurpose.Location = new System.Drawing.Point(135, 160);
            this.checkBoxAnyPurpose.Name = "checkBoxAnyPurpose";
            this.checkBoxAnyPurpose.Size = new System.Drawing.Size(97, 17);
            this.checkBoxAnyPurpose.TabIndex = 4;
            this.checkBoxAnyPurpose.Text = "Any Purpose";
            this.checkBoxAnyPurpose.UseVisualStyleBackColor = true;
            this.checkBoxAnyPurpose.CheckedChanged += new System.EventHandler(this.checkBoxAnyPurpose_CheckedChanged);
            // 
            // checkBoxTS
            // 
            this.checkBoxTS.AutoSize = true;
            this.checkBoxTS.Location = new System.Drawing.Point(135, 88);
            this.checkBoxTS.Name = "checkBoxTS";
            this.checkBoxTS.Size = new System.Drawing.Size(91, 17);
            this.checkBoxTS.TabIndex = 2;
            this.checkBoxTS.Text = "Timestamping";
            this.checkBoxTS.UseVisualStyleBackColor = true;
            // 
            // checkBoxEKUCritical
            // 
            this.checkBoxEKUCritical.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxEKUCritical.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxEKUCritical.Location = new System.Drawing.Point(6, 158);
            this.checkBoxEKUCritical.Name = "checkBoxEKUCritical";
            this.checkBoxEKUCritical.Size = new System.Drawing.Size(123, 21);
            this.checkBoxEKUCritical.TabIndex = 1;
            #endregion
        }
    }
}
