/*
 * Sets layout, captions and password masking for the key-store password and signature tabs, and
 * wires their buttons and checkboxes to event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Pipes;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security;
using System.Windows.Forms;




using PasswordStrengthControlLib;
using ZXing;

using DidiSoft.Pgp;

using LogicNP.CryptoLicensing;
using System.IO.Compression;

namespace quaravio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Only sets properties on existing control fields, so each must be constructed before this
        /// runs or a NullReferenceException follows.
        /// </summary>
        private void InitializeComponentPart3()
        {
            lblChangePrivateKeyUserID.Location = new System.Drawing.Point(75, 69);
            lblChangePrivateKeyUserID.Name = "lblChangePrivateKeyUserID";
            lblChangePrivateKeyUserID.Size = new System.Drawing.Size(42, 13);
            lblChangePrivateKeyUserID.TabIndex = 5;
            lblChangePrivateKeyUserID.Text = "Key ID:";
            // 
            // txtChangeNewUserID
            // 
            txtChangeNewUserID.Location = new System.Drawing.Point(75, 249);
            txtChangeNewUserID.Name = "txtChangeNewUserID";
            txtChangeNewUserID.Size = new System.Drawing.Size(196, 20);
            txtChangeNewUserID.TabIndex = 4;
            // 
            // txtChangeOldUserID
            // 
            txtChangeOldUserID.BackColor = System.Drawing.SystemColors.Info;
            txtChangeOldUserID.Location = new System.Drawing.Point(75, 197);
            txtChangeOldUserID.Name = "txtChangeOldUserID";
            txtChangeOldUserID.ReadOnly = true;
            txtChangeOldUserID.Size = new System.Drawing.Size(194, 20);
            txtChangeOldUserID.TabIndex = 3;
            // 
            // txtChangePrivateKeyPW
            // 
            txtChangePrivateKeyPW.Location = new System.Drawing.Point(75, 151);
            txtChangePrivateKeyPW.Name = "txtChangePrivateKeyPW";
            txtChangePrivateKeyPW.Size = new System.Drawing.Size(194, 20);
            txtChangePrivateKeyPW.TabIndex = 2;
            txtChangePrivateKeyPW.UseSystemPasswordChar = true;
            // 
            // txtChangePrivateKeyUserID
            // 
            txtChangePrivateKeyUserID.BackColor = System.Drawing.SystemColors.Info;
            txtChangePrivateKeyUserID.Location = new System.Drawing.Point(75, 88);
            txtChangePrivateKeyUserID.Name = "txtChangePrivateKeyUserID";
            txtChangePrivateKeyUserID.ReadOnly = true;
            txtChangePrivateKeyUserID.Size = new System.Drawing.Size(192, 20);
            txtChangePrivateKeyUserID.TabIndex = 1;
            // 
            // btnChangePrivateKeyUserID
            // 
            btnChangePrivateKeyUserID.BackColor = System.Drawing.Color.LightSkyBlue;
            btnChangePrivateKeyUserID.Font = new Font("Modern No. 20", 12F, FontStyle.Bold);
            btnChangePrivateKeyUserID.ForeColor = System.Drawing.Color.White;
            btnChangePrivateKeyUserID.Location = new System.Drawing.Point(81, 286);
            btnChangePrivateKeyUserID.Name = "btnChangePrivateKeyUserID";
            btnChangePrivateKeyUserID.Size = new System.Drawing.Size(188, 45);
            btnChangePrivateKeyUserID.TabIndex = 0;
            btnChangePrivateKeyUserID.Text = "Change Private Key User ID";
            btnChangePrivateKeyUserID.UseVisualStyleBackColor = false;
            btnChangePrivateKeyUserID.Click += new System.EventHandler(btnChangePrivateKeyUserID_Click);
            // 
            // gbChangeUserID
            // 
            gbChangeUserID.Location = new System.Drawing.Point(21, 30);
            gbChangeUserID.Name = "gbChangeUserID";
            gbChangeUserID.Size = new System.Drawing.Size(381, 373);
            gbChangeUserID.TabIndex = 10;
            gbChangeUserID.TabStop = false;
            gbChangeUserID.Text = "Change Piivate key User ID:";
            // 
            // groupBox29
            // 
            groupBox29.Location = new System.Drawing.Point(445, 29);
            groupBox29.Name = "groupBox29";
            groupBox29.Size = new System.Drawing.Size(390, 376);
            groupBox29.TabIndex = 15;
            groupBox29.TabStop = false;
            groupBox29.Text = "Instructions";
            // 
            // tabChangeKeyStorePassword
            // 
            tabChangeKeyStorePassword.Controls.Add(groupBox38);
            tabChangeKeyStorePassword.Controls.Add(gbChangeKSPW);
            tabChangeKeyStorePassword.Controls.Add(rbChangeKSPW);
            tabChangeKeyStorePassword.Location = new System.Drawing.Point(4, 22);
            tabChangeKeyStorePassword.Name = "tabChangeKeyStorePassword";
            tabChangeKeyStorePassword.Padding = new System.Windows.Forms.Padding(3);
            tabChangeKeyStorePassword.Size = new System.Drawing.Size(961, 422);
            tabChangeKeyStorePassword.TabIndex = 0;
            tabChangeKeyStorePassword.Text = "Change Key Store Password";
            tabChangeKeyStorePassword.UseVisualStyleBackColor = true;
            // 
            // groupBox38
            // 
            groupBox38.Controls.Add(lblChangeKeyStorePW7);
            groupBox38.Controls.Add(lblChangeKeyStorePW6);
            groupBox38.Controls.Add(lblChangeKeyStorePW5);
            groupBox38.Controls.Add(lblChangeKeyStorePW4);
            groupBox38.Controls.Add(lblChangeKeyStorePW3);
            groupBox38.Controls.Add(lblChangeKeyStorePW2);
            groupBox38.Controls.Add(lblChangeKeyStorePW1);
            groupBox38.Location = new System.Drawing.Point(355, 52);
            groupBox38.Name = "groupBox38";
            groupBox38.Size = new System.Drawing.Size(416, 345);
            groupBox38.TabIndex = 47;
            groupBox38.TabStop = false;
            groupBox38.Text = "Instructions";
            // 
            // lblChangeKeyStorePW7
            // 
            lblChangeKeyStorePW7.AutoSize = true;
            lblChangeKeyStorePW7.Location = new System.Drawing.Point(26, 231);
            lblChangeKeyStorePW7.Name = "lblChangeKeyStorePW7";
            lblChangeKeyStorePW7.Size = new System.Drawing.Size(197, 13);
            lblChangeKeyStorePW7.TabIndex = 6;
            lblChangeKeyStorePW7.Text = "checkbox [Change User-ID] is checked.";
            // 
            // lblChangeKeyStorePW6
            // 
            lblChangeKeyStorePW6.AutoSize = true;
            lblChangeKeyStorePW6.Location = new System.Drawing.Point(24, 206);
            lblChangeKeyStorePW6.Name = "lblChangeKeyStorePW6";
            lblChangeKeyStorePW6.Size = new System.Drawing.Size(320, 13);
            lblChangeKeyStorePW6.TabIndex = 5;
            lblChangeKeyStorePW6.Text = "NOTE: The user does not have to enter a new User ID unless the ";
            // 
            // lblChangeKeyStorePW5
            // 
            lblChangeKeyStorePW5.AutoSize = true;
            lblChangeKeyStorePW5.Location = new System.Drawing.Point(26, 167);
            lblChangeKeyStorePW5.Name = "lblChangeKeyStorePW5";
            lblChangeKeyStorePW5.Size = new System.Drawing.Size(132, 13);
            lblChangeKeyStorePW5.TabIndex = 4;
            lblChangeKeyStorePW5.Text = "5. Click the change button";
            // 
            // lblChangeKeyStorePW4
            // 
            lblChangeKeyStorePW4.AutoSize = true;
            lblChangeKeyStorePW4.Location = new System.Drawing.Point(26, 133);
            lblChangeKeyStorePW4.Name = "lblChangeKeyStorePW4";
            lblChangeKeyStorePW4.Size = new System.Drawing.Size(147, 13);
            lblChangeKeyStorePW4.TabIndex = 3;
            lblChangeKeyStorePW4.Text = "4. Enter new password again.";
            // 
            // lblChangeKeyStorePW3
            // 
            lblChangeKeyStorePW3.AutoSize = true;
            lblChangeKeyStorePW3.Location = new System.Drawing.Point(26, 101);
            lblChangeKeyStorePW3.Name = "lblChangeKeyStorePW3";
            lblChangeKeyStorePW3.Size = new System.Drawing.Size(118, 13);
            lblChangeKeyStorePW3.TabIndex = 2;
            lblChangeKeyStorePW3.Text = "3. Enter new password.";
            // 
            // lblChangeKeyStorePW2
            // 
            lblChangeKeyStorePW2.AutoSize = true;
            lblChangeKeyStorePW2.Location = new System.Drawing.Point(26, 68);
            lblChangeKeyStorePW2.Name = "lblChangeKeyStorePW2";
            lblChangeKeyStorePW2.Size = new System.Drawing.Size(131, 13);
            lblChangeKeyStorePW2.TabIndex = 1;
            lblChangeKeyStorePW2.Text = "2. Enter current password.";
            // 
            // lblChangeKeyStorePW1
            // 
            lblChangeKeyStorePW1.AutoSize = true;
            lblChangeKeyStorePW1.Location = new System.Drawing.Point(24, 35);
            lblChangeKeyStorePW1.Name = "lblChangeKeyStorePW1";
            lblChangeKeyStorePW1.Size = new System.Drawing.Size(120, 13);
            lblChangeKeyStorePW1.TabIndex = 0;
            lblChangeKeyStorePW1.Text = "1. Enter current user ID.";
            // 
            // gbChangeKSPW
            // 
            gbChangeKSPW.Controls.Add(cbChangeKSUserID);
            gbChangeKSPW.Controls.Add(label62);
            gbChangeKSPW.Controls.Add(txtNewKSUserID);
            gbChangeKSPW.Controls.Add(label66);
            gbChangeKSPW.Controls.Add(txtChangeKSUserID);
            gbChangeKSPW.Controls.Add(cbShowKSConfirmPW);
            gbChangeKSPW.Controls.Add(label63);
            gbChangeKSPW.Controls.Add(txtConfirmKSPW);
            gbChangeKSPW.Controls.Add(txtCurrentKSPW);
            gbChangeKSPW.Controls.Add(btnChangeKSPW);
            gbChangeKSPW.Controls.Add(txtNewKSPW);
            gbChangeKSPW.Controls.Add(cbShowNewPassword);
            gbChangeKSPW.Controls.Add(label64);
            gbChangeKSPW.Controls.Add(cbShowKSPW);
            gbChangeKSPW.Controls.Add(label65);
            gbChangeKSPW.Location = new System.Drawing.Point(16, 52);
            gbChangeKSPW.Name = "gbChangeKSPW";
            gbChangeKSPW.Size = new System.Drawing.Size(311, 345);
            gbChangeKSPW.TabIndex = 46;
            gbChangeKSPW.TabStop = false;
            gbChangeKSPW.Text = "Change Key Store Password";
            // 
            // cbChangeKSUserID
            // 
            cbChangeKSUserID.AutoSize = true;
            cbChangeKSUserID.Location = new System.Drawing.Point(190, 167);
            cbChangeKSUserID.Name = "cbChangeKSUserID";
            cbChangeKSUserID.Size = new System.Drawing.Size(102, 17);
            cbChangeKSUserID.TabIndex = 51;
            cbChangeKSUserID.Text = "Change User-ID";
            cbChangeKSUserID.UseVisualStyleBackColor = true;
            cbChangeKSUserID.CheckedChanged += new System.EventHandler(cbChangeKSUserID_CheckedChanged);
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Location = new System.Drawing.Point(61, 129);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(68, 13);
            label62.TabIndex = 50;
            label62.Text = "New User-ID";
            // 
            // txtNewKSUserID
            // 
            txtNewKSUserID.BackColor = System.Drawing.SystemColors.Info;
            txtNewKSUserID.Enabled = false;
            txtNewKSUserID.Location = new System.Drawing.Point(62, 144);
            txtNewKSUserID.Name = "txtNewKSUserID";
            txtNewKSUserID.Size = new System.Drawing.Size(230, 20);
            txtNewKSUserID.TabIndex = 49;
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Location = new System.Drawing.Point(99, 30);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(124, 13);
            label66.TabIndex = 48;
            label66.Text = "Key Store Login User ID:";
            // 
            // txtChangeKSUserID
            // 
            txtChangeKSUserID.BackColor = System.Drawing.SystemColors.Info;
            txtChangeKSUserID.Location = new System.Drawing.Point(99, 44);
            txtChangeKSUserID.Name = "txtChangeKSUserID";
            txtChangeKSUserID.Size = new System.Drawing.Size(192, 20);
            txtChangeKSUserID.TabIndex = 47;
            // 
            // cbShowKSConfirmPW
            // 
            cbShowKSConfirmPW.AutoSize = true;
            cbShowKSConfirmPW.Location = new System.Drawing.Point(190, 272);
            cbShowKSConfirmPW.Name = "cbShowKSConfirmPW";
            cbShowKSConfirmPW.Size = new System.Drawing.Size(102, 17);
            cbShowKSConfirmPW.TabIndex = 42;
            cbShowKSConfirmPW.Text = "Show Password";
            cbShowKSConfirmPW.UseVisualStyleBackColor = true;
            cbShowKSConfirmPW.CheckedChanged += new System.EventHandler(cbShowKSConfirmPW_CheckedChanged);
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Location = new System.Drawing.Point(60, 233);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(94, 13);
            label63.TabIndex = 41;
            label63.Text = "Confirm Password:";
            // 
            // txtConfirmKSPW
            // 
            txtConfirmKSPW.Location = new System.Drawing.Point(64, 250);
            txtConfirmKSPW.Name = "txtConfirmKSPW";
            txtConfirmKSPW.Size = new System.Drawing.Size(228, 20);
            txtConfirmKSPW.TabIndex = 40;
            txtConfirmKSPW.UseSystemPasswordChar = true;
            // 
            // txtCurrentKSPW
            // 
            txtCurrentKSPW.Location = new System.Drawing.Point(62, 92);
            txtCurrentKSPW.Name = "txtCurrentKSPW";
            txtCurrentKSPW.Size = new System.Drawing.Size(229, 20);
            txtCurrentKSPW.TabIndex = 32;
            txtCurrentKSPW.UseSystemPasswordChar = true;
            // 
            // btnChangeKSPW
            // 
            btnChangeKSPW.BackColor = System.Drawing.Color.LightSkyBlue;
            btnChangeKSPW.Cursor = System.Windows.Forms.Cursors.Hand;
            btnChangeKSPW.Enabled = false;
            btnChangeKSPW.Font = new Font("Modern No. 20", 12F, FontStyle.Bold);
            btnChangeKSPW.ForeColor = System.Drawing.Color.White;
            btnChangeKSPW.Location = new System.Drawing.Point(190, 303);
            btnChangeKSPW.Name = "btnChangeKSPW";
            btnChangeKSPW.Size = new System.Drawing.Size(101, 37);
            btnChangeKSPW.TabIndex = 39;
            btnChangeKSPW.Text = "Change";
            btnChangeKSPW.UseVisualStyleBackColor = false;
            btnChangeKSPW.Click += new System.EventHandler(btnChangeKSPW_Click);
            // 
            // txtNewKSPW
            // 
            txtNewKSPW.Location = new System.Drawing.Point(63, 197);
            txtNewKSPW.Name = "txtNewKSPW";
            txtNewKSPW.Size = new System.Drawing.Size(229, 20);
            txtNewKSPW.TabIndex = 33;
            txtNewKSPW.UseSystemPasswordChar = true;
            // 
            // cbShowNewPassword
            // 
            cbShowNewPassword.AutoSize = true;
            cbShowNewPassword.Location = new System.Drawing.Point(190, 219);
            cbShowNewPassword.Name = "cbShowNewPassword";
            cbShowNewPassword.Size = new System.Drawing.Size(102, 17);
            cbShowNewPassword.TabIndex = 37;
            cbShowNewPassword.Text = "Show Password";
            cbShowNewPassword.UseVisualStyleBackColor = true;
            cbShowNewPassword.CheckedChanged += new System.EventHandler(cbShowNewPassword_CheckedChanged);
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Location = new System.Drawing.Point(59, 77);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(93, 13);
            label64.TabIndex = 35;
            label64.Text = "Current Password:";
            // 
            // cbShowKSPW
            // 
            cbShowKSPW.AutoSize = true;
            cbShowKSPW.Location = new System.Drawing.Point(189, 113);
            cbShowKSPW.Name = "cbShowKSPW";
            cbShowKSPW.Size = new System.Drawing.Size(102, 17);
            cbShowKSPW.TabIndex = 38;
            cbShowKSPW.Text = "Show Password";
            cbShowKSPW.UseVisualStyleBackColor = true;
            cbShowKSPW.CheckedChanged += new System.EventHandler(cbShowKSPW_CheckedChanged);
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Location = new System.Drawing.Point(61, 180);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(81, 13);
            label65.TabIndex = 36;
            label65.Text = "New Password:";
            // 
            // rbChangeKSPW
            // 
            rbChangeKSPW.AutoSize = true;
            rbChangeKSPW.Location = new System.Drawing.Point(21, 30);
            rbChangeKSPW.Name = "rbChangeKSPW";
            rbChangeKSPW.Size = new System.Drawing.Size(160, 17);
            rbChangeKSPW.TabIndex = 44;
            rbChangeKSPW.Text = "Change Key Store Password";
            rbChangeKSPW.UseVisualStyleBackColor = true;
            rbChangeKSPW.CheckedChanged += new System.EventHandler(rbChangeKSPW_CheckedChanged);
            // 
            // pnVerifySignature
            // 
            pnVerifySignature.Controls.Add(tabControlSignature);
            pnVerifySignature.Dock = System.Windows.Forms.DockStyle.Fill;
            pnVerifySignature.Location = new System.Drawing.Point(0, 0);
            pnVerifySignature.Name = "pnVerifySignature";
            pnVerifySignature.Size = new System.Drawing.Size(990, 596);
            pnVerifySignature.TabIndex = 20;
            // 
            // tabControlSignature
            // 
            tabControlSignature.Controls.Add(tabProduceDetachedSignature);
            tabControlSignature.Controls.Add(tabProduceDetachedSignature2);
            tabControlSignature.Controls.Add(tabVerifySignatureKeyStore);
            tabControlSignature.Controls.Add(tabDetachedSignedFile);
            tabControlSignature.Controls.Add(tabDetachedSigningString);
            tabControlSignature.Controls.Add(tabVerifyingDetachedSignedString);
            tabControlSignature.Controls.Add(tabExtractCAcertificate);
            tabControlSignature.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            tabControlSignature.ItemSize = new System.Drawing.Size(170, 40);
            tabControlSignature.Location = new System.Drawing.Point(11, 11);
            tabControlSignature.Name = "tabControlSignature";
            tabControlSignature.Padding = new System.Drawing.Point(7, 6);
            tabControlSignature.SelectedIndex = 0;
            tabControlSignature.Size = new System.Drawing.Size(969, 462);
            tabControlSignature.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            tabControlSignature.TabIndex = 0;
            tabControlSignature.DrawItem += new System.Windows.Forms.DrawItemEventHandler(tabControlSignature_DrawItem);
            tabControlSignature.SelectedIndexChanged += new System.EventHandler(tabControlSignature_SelectedIndexChanged);
            tabControlSignature.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(tabControlSignature_Selecting);
            // 
            // tabProduceDetachedSignature
            // 
            tabProduceDetachedSignature.Controls.Add(cbDetachedSig);
            tabProduceDetachedSignature.Controls.Add(lblDetachedSignature);
            tabProduceDetachedSignature.Controls.Add(progressBarAdv2);
            tabProduceDetachedSignature.Controls.Add(btnOutputSigFile);
            tabProduceDetachedSignature.Controls.Add(btnGetInputFile);
            tabProduceDetachedSignature.Controls.Add(lblCreatePriPW);
            tabProduceDetachedSignature.Controls.Add(txtCreatePriPW);
            tabProduceDetachedSignature.Controls.Add(lblCreateOutputSigFile);
            tabProduceDetachedSignature.Controls.Add(txtprivateKeyUserId);
            tabProduceDetachedSignature.Controls.Add(lblCreateInputFile);
            tabProduceDetachedSignature.Controls.Add(lblCreateKeyId);
            tabProduceDetachedSignature.Controls.Add(txtSignatureOutputFile);
            tabProduceDetachedSignature.Controls.Add(txtDataFile);
            tabProduceDetachedSignature.Controls.Add(btnCreateDetachedSignature);
            tabProduceDetachedSignature.Location = new System.Drawing.Point(4, 44);
            tabProduceDetachedSignature.Name = "tabProduceDetachedSignature";
            tabProduceDetachedSignature.Padding = new System.Windows.Forms.Padding(3);
            tabProduceDetachedSignature.Size = new System.Drawing.Size(961, 414);
            tabProduceDetachedSignature.TabIndex = 1;
            tabProduceDetachedSignature.Text = "Produce a detached signature";
            tabProduceDetachedSignature.UseVisualStyleBackColor = true;
            // 
            // cbDetachedSig
            // 
            cbDetachedSig.AutoSize = true;
            cbDetachedSig.Checked = true;
            cbDetachedSig.CheckState = System.Windows.Forms.CheckState.Checked;
            cbDetachedSig.Location = new System.Drawing.Point(799, 262);
            cbDetachedSig.Name = "cbDetachedSig";
            cbDetachedSig.Size = new System.Drawing.Size(97, 17);
            cbDetachedSig.TabIndex = 13;
            cbDetachedSig.Text = "Hide Password";
            cbDetachedSig.UseVisualStyleBackColor = true;
            cbDetachedSig.CheckedChanged += new System.EventHandler(cbDetachedSig_CheckedChanged);
            // 
            // lblDetachedSignature
            // 
            lblDetachedSignature.AutoSize = true;
            lblDetachedSignature.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblDetachedSignature.Location = new System.Drawing.Point(55, 40);
            lblDetachedSignature.Name = "lblDetachedSignature";
            lblDetachedSignature.Size = new System.Drawing.Size(653, 25);
            lblDetachedSignature.TabIndex = 12;
            lblDetachedSignature.Text = "Create Detached Signature using private key in the KeyStore";
            // 
            // progressBarAdv2
            // 
            progressBarAdv2.BackMultipleColors = new System.Drawing.Color[] { System.Drawing.Color.Empty };
            progressBarAdv2.BackSegments = false;
            progressBarAdv2.CustomText = null;
            progressBarAdv2.CustomWaitingRender = false;
            progressBarAdv2.ForegroundImage = null;
            progressBarAdv2.Location = new System.Drawing.Point(188, 257);
            progressBarAdv2.MultipleColors = new System.Drawing.Color[] { System.Drawing.Color.Empty };
            progressBarAdv2.Name = "progressBarAdv2";
            progressBarAdv2.SegmentWidth = 12;
            progressBarAdv2.Size = new System.Drawing.Size(400, 23);
            progressBarAdv2.TabIndex = 11;
            progressBarAdv2.Text = "progressBarAdv2";
            progressBarAdv2.WaitingGradientWidth = 400;
            // 
            // btnOutputSigFile
            // 
            btnOutputSigFile.Location = new System.Drawing.Point(671, 194);
            btnOutputSigFile.Name = "btnOutputSigFile";
            btnOutputSigFile.Size = new System.Drawing.Size(117, 23);
            btnOutputSigFile.TabIndex = 10;
            btnOutputSigFile.Text = "Output Signature File";
            btnOutputSigFile.UseVisualStyleBackColor = true;
            btnOutputSigFile.Click += new System.EventHandler(btnOutputSigFile_Click);
            // 
            // btnGetInputFile
            // 
            btnGetInputFile.Location = new System.Drawing.Point(671, 141);
            btnGetInputFile.Name = "btnGetInputFile";
            btnGetInputFile.Size = new System.Drawing.Size(121, 23);
            btnGetInputFile.TabIndex = 9;
            btnGetInputFile.Text = "Get Input File";
            btnGetInputFile.UseVisualStyleBackColor = true;
            btnGetInputFile.Click += new System.EventHandler(btnGetInputFile_Click);
            // 
            // lblCreatePriPW
            // 
            lblCreatePriPW.AutoSize = true;
            lblCreatePriPW.Location = new System.Drawing.Point(618, 239);
            lblCreatePriPW.Name = "lblCreatePriPW";
            lblCreatePriPW.Size = new System.Drawing.Size(113, 13);
            lblCreatePriPW.TabIndex = 8;
            lblCreatePriPW.Text = "Private Key Password:";
            // 
            // txtCreatePriPW
            // 
            txtCreatePriPW.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            txtCreatePriPW.Location = new System.Drawing.Point(617, 261);
            txtCreatePriPW.Name = "txtCreatePriPW";
            txtCreatePriPW.PasswordChar = '*';
            txtCreatePriPW.Size = new System.Drawing.Size(171, 20);
            txtCreatePriPW.TabIndex = 7;
            // 
            // lblCreateOutputSigFile
            // 
            lblCreateOutputSigFile.AutoSize = true;
            lblCreateOutputSigFile.Location = new System.Drawing.Point(57, 178);
            lblCreateOutputSigFile.Name = "lblCreateOutputSigFile";
            lblCreateOutputSigFile.Size = new System.Drawing.Size(131, 13);
            lblCreateOutputSigFile.TabIndex = 6;
            lblCreateOutputSigFile.Text = "Create Output Signed File:";
            // 
            // txtprivateKeyUserId
            // 
            txtprivateKeyUserId.BackColor = System.Drawing.SystemColors.Info;
            txtprivateKeyUserId.Location = new System.Drawing.Point(656, 104);
            txtprivateKeyUserId.Name = "txtprivateKeyUserId";
            txtprivateKeyUserId.ReadOnly = true;
            txtprivateKeyUserId.Size = new System.Drawing.Size(132, 20);
            txtprivateKeyUserId.TabIndex = 1;
            // 
            // lblCreateInputFile
            // 
            lblCreateInputFile.AutoSize = true;
            lblCreateInputFile.Location = new System.Drawing.Point(57, 125);
            lblCreateInputFile.Name = "lblCreateInputFile";
            lblCreateInputFile.Size = new System.Drawing.Size(53, 13);
            lblCreateInputFile.TabIndex = 5;
            lblCreateInputFile.Text = "Input File:";
            // 
            // lblCreateKeyId
            // 
            lblCreateKeyId.AutoSize = true;
            lblCreateKeyId.Location = new System.Drawing.Point(658, 86);
            lblCreateKeyId.Name = "lblCreateKeyId";
            lblCreateKeyId.Size = new System.Drawing.Size(42, 13);
            lblCreateKeyId.TabIndex = 4;
            lblCreateKeyId.Text = "Key ID:";
            // 
            // txtSignatureOutputFile
            // 
            txtSignatureOutputFile.Location = new System.Drawing.Point(57, 197);
            txtSignatureOutputFile.Name = "txtSignatureOutputFile";
            txtSignatureOutputFile.Size = new System.Drawing.Size(610, 20);
            txtSignatureOutputFile.TabIndex = 3;
            // 
            // txtDataFile
            // 
            txtDataFile.BackColor = System.Drawing.SystemColors.InactiveCaption;
            txtDataFile.Location = new System.Drawing.Point(55, 143);
            txtDataFile.Name = "txtDataFile";
            txtDataFile.Size = new System.Drawing.Size(610, 20);
            txtDataFile.TabIndex = 2;
            // 
            // btnCreateDetachedSignature
            // 
            btnCreateDetachedSignature.Location = new System.Drawing.Point(612, 317);
            btnCreateDetachedSignature.Name = "btnCreateDetachedSignature";
            btnCreateDetachedSignature.Size = new System.Drawing.Size(173, 23);
            btnCreateDetachedSignature.TabIndex = 0;
            btnCreateDetachedSignature.Text = "Create Detached Signature";
            btnCreateDetachedSignature.UseVisualStyleBackColor = true;
            btnCreateDetachedSignature.Click += new System.EventHandler(btnCreateDetachedSignature_Click);
            // 
            // tabProduceDetachedSignature2
            // 
            tabProduceDetachedSignature2.Controls.Add(groupBox28);
            tabProduceDetachedSignature2.Location = new System.Drawing.Point(4, 44);
            tabProduceDetachedSignature2.Name = "tabProduceDetachedSignature2";
            tabProduceDetachedSignature2.Size = new System.Drawing.Size(961, 414);
            tabProduceDetachedSignature2.TabIndex = 4;
            tabProduceDetachedSignature2.Text = "Produce detached file";
            tabProduceDetachedSignature2.UseVisualStyleBackColor = true;
            // 
            // groupBox28
            // 
            groupBox28.Controls.Add(label145);
            groupBox28.Controls.Add(lblPrivateKey2);
            groupBox28.Controls.Add(btnOpenPGPReivateKeyFile2);
            groupBox28.Controls.Add(txtPrivateKey2);
            groupBox28.Controls.Add(lblCreateOutputSigFile2);
            groupBox28.Controls.Add(lblCreateInputFile2);
            groupBox28.Controls.Add(progressBarAdv3);
            groupBox28.Controls.Add(btnOutputSigFile2);
            groupBox28.Controls.Add(btnGetInputFile2);
            groupBox28.Controls.Add(cbDetachedSig2);
            groupBox28.Controls.Add(txtCreatePriPW2);
            groupBox28.Controls.Add(txtSignatureOutputFile2);
            groupBox28.Controls.Add(txtDataFile2);
            groupBox28.Controls.Add(btnCreateSigningSignature2);
            groupBox28.Location = new System.Drawing.Point(21, 19);
            groupBox28.Name = "groupBox28";
            groupBox28.Size = new System.Drawing.Size(924, 392);
            groupBox28.TabIndex = 19;
            groupBox28.TabStop = false;
            groupBox28.Text = "Create Detached Signing From File";
            // 
            // label145
            // 
            label145.AutoSize = true;
            label145.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label145.Location = new System.Drawing.Point(71, 29);
            label145.Name = "label145";
            label145.Size = new System.Drawing.Size(576, 25);
            label145.TabIndex = 26;
            label145.Text = "Create Detached Signature using private key in a file.";
            // 
            // lblPrivateKey2
            // 
            lblPrivateKey2.AutoSize = true;
            lblPrivateKey2.Location = new System.Drawing.Point(51, 197);
            lblPrivateKey2.Name = "lblPrivateKey2";
            lblPrivateKey2.Size = new System.Drawing.Size(80, 13);
            lblPrivateKey2.TabIndex = 25;
            lblPrivateKey2.Text = "Private Key File";
            // 
            // btnOpenPGPReivateKeyFile2
            // 
            btnOpenPGPReivateKeyFile2.Location = new System.Drawing.Point(713, 206);
            btnOpenPGPReivateKeyFile2.Name = "btnOpenPGPReivateKeyFile2";
            btnOpenPGPReivateKeyFile2.Size = new System.Drawing.Size(124, 23);
            btnOpenPGPReivateKeyFile2.TabIndex = 24;
            btnOpenPGPReivateKeyFile2.Text = "Private Key File";
            btnOpenPGPReivateKeyFile2.UseVisualStyleBackColor = true;
            btnOpenPGPReivateKeyFile2.Click += new System.EventHandler(btnOpenPGPReivateKeyFile2_Click);
            // 
            // txtPrivateKey2
            // 
            txtPrivateKey2.Location = new System.Drawing.Point(46, 207);
            txtPrivateKey2.Name = "txtPrivateKey2";
            txtPrivateKey2.Size = new System.Drawing.Size(659, 20);
            txtPrivateKey2.TabIndex = 23;
            // 
            // lblCreateOutputSigFile2
            // 
            lblCreateOutputSigFile2.AutoSize = true;
            lblCreateOutputSigFile2.Location = new System.Drawing.Point(48, 144);
            lblCreateOutputSigFile2.Name = "lblCreateOutputSigFile2";
            lblCreateOutputSigFile2.Size = new System.Drawing.Size(131, 13);
            lblCreateOutputSigFile2.TabIndex = 19;
            lblCreateOutputSigFile2.Text = "Create Output Signed File:";
            // 
            // lblCreateInputFile2
            // 
            lblCreateInputFile2.AutoSize = true;
            lblCreateInputFile2.Location = new System.Drawing.Point(51, 77);
            lblCreateInputFile2.Name = "lblCreateInputFile2";
            lblCreateInputFile2.Size = new System.Drawing.Size(53, 13);
            lblCreateInputFile2.TabIndex = 18;
            lblCreateInputFile2.Text = "Input File:";
            // 
            // progressBarAdv3
            // 
            progressBarAdv3.BackMultipleColors = new System.Drawing.Color[] { System.Drawing.Color.Empty };
            progressBarAdv3.BackSegments = false;
            progressBarAdv3.CustomText = null;
            progressBarAdv3.CustomWaitingRender = false;
            progressBarAdv3.ForegroundImage = null;
            progressBarAdv3.Location = new System.Drawing.Point(51, 288);
            progressBarAdv3.MultipleColors = new System.Drawing.Color[] { System.Drawing.Color.Empty };
            progressBarAdv3.Name = "progressBarAdv3";
            progressBarAdv3.SegmentWidth = 12;
            progressBarAdv3.Size = new System.Drawing.Size(502, 23);
            progressBarAdv3.TabIndex = 17;
            progressBarAdv3.Text = "progressBarAdv3";
            progressBarAdv3.WaitingGradientWidth = 400;
            // 
            // btnOutputSigFile2
            // 
            btnOutputSigFile2.Location = new System.Drawing.Point(716, 155);
            btnOutputSigFile2.Name = "btnOutputSigFile2";
            btnOutputSigFile2.Size = new System.Drawing.Size(121, 23);
            btnOutputSigFile2.TabIndex = 16;
            btnOutputSigFile2.Text = "Output Signature File";
            btnOutputSigFile2.UseVisualStyleBackColor = true;
            btnOutputSigFile2.Click += new System.EventHandler(btnOutputSigFile2_Click);
            // 
            // btnGetInputFile2
            // 
            btnGetInputFile2.Location = new System.Drawing.Point(718, 90);
            btnGetInputFile2.Name = "btnGetInputFile2";
            btnGetInputFile2.Size = new System.Drawing.Size(121, 23);
            btnGetInputFile2.TabIndex = 15;
            btnGetInputFile2.Text = "Get Input File";
            btnGetInputFile2.UseVisualStyleBackColor = true;
            btnGetInputFile2.Click += new System.EventHandler(btnGetInputFile2_Click);
            // 
            // cbDetachedSig2
            // 
            cbDetachedSig2.AutoSize = true;
            cbDetachedSig2.Checked = true;
            cbDetachedSig2.CheckState = System.Windows.Forms.CheckState.Checked;
            cbDetachedSig2.Location = new System.Drawing.Point(744, 271);
            cbDetachedSig2.Name = "cbDetachedSig2";
            cbDetachedSig2.Size = new System.Drawing.Size(97, 17);
            cbDetachedSig2.TabIndex = 14;
            cbDetachedSig2.Text = "Hide Password";
            cbDetachedSig2.UseVisualStyleBackColor = true;
            cbDetachedSig2.CheckedChanged += new System.EventHandler(cbDetachedSig2_CheckedChanged);
            // 
            // txtCreatePriPW2
            // 
            txtCreatePriPW2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            txtCreatePriPW2.Location = new System.Drawing.Point(670, 245);
            txtCreatePriPW2.Name = "txtCreatePriPW2";
            txtCreatePriPW2.PasswordChar = '*';
            txtCreatePriPW2.Size = new System.Drawing.Size(171, 20);
            txtCreatePriPW2.TabIndex = 8;
            // 
            // txtSignatureOutputFile2
            // 
            txtSignatureOutputFile2.Location = new System.Drawing.Point(46, 157);
            txtSignatureOutputFile2.Name = "txtSignatureOutputFile2";
            txtSignatureOutputFile2.Size = new System.Drawing.Size(659, 20);
            txtSignatureOutputFile2.TabIndex = 4;
            // 
            // txtDataFile2
            // 
            txtDataFile2.BackColor = System.Drawing.SystemColors.InactiveCaption;
            txtDataFile2.Location = new System.Drawing.Point(48, 93);
            txtDataFile2.Name = "txtDataFile2";
            txtDataFile2.Size = new System.Drawing.Size(657, 20);
            txtDataFile2.TabIndex = 1;
            // 
            // btnCreateSigningSignature2
            // 
            btnCreateSigningSignature2.Location = new System.Drawing.Point(664, 328);
            btnCreateSigningSignature2.Name = "btnCreateSigningSignature2";
            btnCreateSigningSignature2.Size = new System.Drawing.Size(175, 23);
            btnCreateSigningSignature2.TabIndex = 0;
            btnCreateSigningSignature2.Text = "Create Signing Signature File";
            btnCreateSigningSignature2.UseVisualStyleBackColor = true;
            btnCreateSigningSignature2.Click += new System.EventHandler(btnCreateSigningSignature2_Click);
            // 
            // tabVerifySignatureKeyStore
            // 
            tabVerifySignatureKeyStore.Controls.Add(label146);
            tabVerifySignatureKeyStore.Controls.Add(progressBarAdv4);
            tabVerifySignatureKeyStore.Controls.Add(btnVerifyingFile2);
            tabVerifySignatureKeyStore.Controls.Add(lblDetachedSignatureFile2);
            tabVerifySignatureKeyStore.Controls.Add(txtDetachedPGPSignature2);
            tabVerifySignatureKeyStore.Controls.Add(btnGetDetachedSignatureFile2);
            tabVerifySignatureKeyStore.Controls.Add(lblOriginalSignedFile2);
            tabVerifySignatureKeyStore.Controls.Add(txtOriginalSignedFile2);
            tabVerifySignatureKeyStore.Controls.Add(btnOriginalSignedFile2);
            tabVerifySignatureKeyStore.Controls.Add(lblVerifyFromKeyStore2);
            tabVerifySignatureKeyStore.Location = new System.Drawing.Point(4, 44);
            tabVerifySignatureKeyStore.Name = "tabVerifySignatureKeyStore";
            tabVerifySignatureKeyStore.Size = new System.Drawing.Size(961, 414);
            tabVerifySignatureKeyStore.TabIndex = 5;
            tabVerifySignatureKeyStore.Text = "Verify Signature KeyStore";
            tabVerifySignatureKeyStore.UseVisualStyleBackColor = true;
            // 
            // label146
            // 
            label146.AutoSize = true;
            label146.Location = new System.Drawing.Point(579, 353);
            label146.Name = "label146";
            label146.Size = new System.Drawing.Size(249, 13);
            label146.TabIndex = 21;
            label146.Text = "The OpenPGP Public needs to be in the Key Store.";
            // 
            // progressBarAdv4
            // 
            progressBarAdv4.BackMultipleColors = new System.Drawing.Color[] { System.Drawing.Color.Empty };
            progressBarAdv4.BackSegments = false;
            progressBarAdv4.CustomText = null;
            progressBarAdv4.CustomWaitingRender = false;
            progressBarAdv4.ForegroundImage = null;
            progressBarAdv4.Location = new System.Drawing.Point(427, 269);
            progressBarAdv4.MultipleColors = new System.Drawing.Color[] { System.Drawing.Color.Empty };
            progressBarAdv4.Name = "progressBarAdv4";
            progressBarAdv4.SegmentWidth = 12;
            progressBarAdv4.Size = new System.Drawing.Size(400, 23);
            progressBarAdv4.TabIndex = 20;
            progressBarAdv4.Text = "progressBarAdv4";
            progressBarAdv4.WaitingGradientWidth = 400;
            // 
            // btnVerifyingFile2
            // 
            btnVerifyingFile2.Location = new System.Drawing.Point(668, 317);
            btnVerifyingFile2.Name = "btnVerifyingFile2";
            btnVerifyingFile2.Size = new System.Drawing.Size(160, 23);
            btnVerifyingFile2.TabIndex = 19;
            btnVerifyingFile2.Text = "Verifying";
            btnVerifyingFile2.UseVisualStyleBackColor = true;
            btnVerifyingFile2.Click += new System.EventHandler(btnVerifyingFile2_Click);
            // 
            // lblDetachedSignatureFile2
            // 
            lblDetachedSignatureFile2.AutoSize = true;
            lblDetachedSignatureFile2.Location = new System.Drawing.Point(51, 205);
            lblDetachedSignatureFile2.Name = "lblDetachedSignatureFile2";
            lblDetachedSignatureFile2.Size = new System.Drawing.Size(74, 13);
            lblDetachedSignatureFile2.TabIndex = 16;
            lblDetachedSignatureFile2.Text = "Signature File:";
            // 
            // txtDetachedPGPSignature2
            // 
            txtDetachedPGPSignature2.Location = new System.Drawing.Point(50, 222);
            txtDetachedPGPSignature2.Name = "txtDetachedPGPSignature2";
            txtDetachedPGPSignature2.Size = new System.Drawing.Size(605, 20);
            txtDetachedPGPSignature2.TabIndex = 15;
            // 
            // btnGetDetachedSignatureFile2
            // 
            btnGetDetachedSignatureFile2.Location = new System.Drawing.Point(670, 220);
            btnGetDetachedSignatureFile2.Name = "btnGetDetachedSignatureFile2";
            btnGetDetachedSignatureFile2.Size = new System.Drawing.Size(160, 23);
            btnGetDetachedSignatureFile2.TabIndex = 14;
            btnGetDetachedSignatureFile2.Text = "Get Detached Signature File";
            btnGetDetachedSignatureFile2.UseVisualStyleBackColor = true;
            btnGetDetachedSignatureFile2.Click += new System.EventHandler(btnGetDetachedSignatureFile2_Click);
            // 
            // lblOriginalSignedFile2
            // 
            lblOriginalSignedFile2.AutoSize = true;
            lblOriginalSignedFile2.Location = new System.Drawing.Point(51, 148);
            lblOriginalSignedFile2.Name = "lblOriginalSignedFile2";
            lblOriginalSignedFile2.Size = new System.Drawing.Size(64, 13);
            lblOriginalSignedFile2.TabIndex = 13;
            lblOriginalSignedFile2.Text = "Original File:";
            // 
            // txtOriginalSignedFile2
            // 
            txtOriginalSignedFile2.BackColor = System.Drawing.SystemColors.InactiveCaption;
            txtOriginalSignedFile2.Location = new System.Drawing.Point(50, 166);
            txtOriginalSignedFile2.Name = "txtOriginalSignedFile2";
            txtOriginalSignedFile2.Size = new System.Drawing.Size(609, 20);
            txtOriginalSignedFile2.TabIndex = 12;
            // 
            // btnOriginalSignedFile2
            // 
            btnOriginalSignedFile2.Location = new System.Drawing.Point(670, 165);
            btnOriginalSignedFile2.Name = "btnOriginalSignedFile2";
            btnOriginalSignedFile2.Size = new System.Drawing.Size(138, 23);
            btnOriginalSignedFile2.TabIndex = 11;
            btnOriginalSignedFile2.Text = "Get Original Signed File";
            btnOriginalSignedFile2.UseVisualStyleBackColor = true;
            btnOriginalSignedFile2.Click += new System.EventHandler(btnOriginalSignedFile2_Click);
            // 
            // lblVerifyFromKeyStore2
            // 
            lblVerifyFromKeyStore2.AutoSize = true;
            lblVerifyFromKeyStore2.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblVerifyFromKeyStore2.Location = new System.Drawing.Point(60, 27);
            lblVerifyFromKeyStore2.Name = "lblVerifyFromKeyStore2";
            lblVerifyFromKeyStore2.Size = new System.Drawing.Size(739, 25);
            lblVerifyFromKeyStore2.TabIndex = 10;
            lblVerifyFromKeyStore2.Text = "Verify Detached Signature from OpenPGP Public Key in the KeyStore";
            // 
            // tabDetachedSignedFile
            // 
            tabDetachedSignedFile.Controls.Add(lblVerifyNOTE);
            tabDetachedSignedFile.Controls.Add(progressBarAdv1);
            tabDetachedSignedFile.Controls.Add(btnSelectPublicKey);
            tabDetachedSignedFile.Controls.Add(lblVerifyFromKeyStore);
            tabDetachedSignedFile.Controls.Add(btnGetDetachedSignatureFile);
            tabDetachedSignedFile.Controls.Add(btnOriginalSignedFile);
            tabDetachedSignedFile.Controls.Add(lblSelectCorrespondingPublicKey);
            tabDetachedSignedFile.Controls.Add(lblDetachedSignatureFile);
            tabDetachedSignedFile.Controls.Add(lblOriginalSignedFile);
            tabDetachedSignedFile.Controls.Add(txtSigningPubkey);
            tabDetachedSignedFile.Controls.Add(txtDetachedPGPSignature);
            tabDetachedSignedFile.Controls.Add(txtOriginalSignedFile);
            tabDetachedSignedFile.Controls.Add(btnVerifyingFile);
            tabDetachedSignedFile.Location = new System.Drawing.Point(4, 44);
            tabDetachedSignedFile.Name = "tabDetachedSignedFile";
            tabDetachedSignedFile.Padding = new System.Windows.Forms.Padding(3);
            tabDetachedSignedFile.Size = new System.Drawing.Size(961, 414);
            tabDetachedSignedFile.TabIndex = 0;
            tabDetachedSignedFile.Text = "Verify a Detached Signed File";
            tabDetachedSignedFile.UseVisualStyleBackColor = true;
            // 
            // lblVerifyNOTE
            // 
            lblVerifyNOTE.AutoSize = true;
            lblVerifyNOTE.Location = new System.Drawing.Point(58, 335);
            lblVerifyNOTE.Name = "lblVerifyNOTE";
            lblVerifyNOTE.Size = new System.Drawing.Size(516, 13);
            lblVerifyNOTE.TabIndex = 12;
            lblVerifyNOTE.Text = "NOTE: If the OpenPGP Public Key isn't in the Key Store, it will be imported. This function will do two checks.";
            // 
            // progressBarAdv1
            // 
            progressBarAdv1.BackMultipleColors = new System.Drawing.Color[] { System.Drawing.Color.Empty };
            progressBarAdv1.BackSegments = false;
            progressBarAdv1.CustomText = null;
            progressBarAdv1.CustomWaitingRender = false;
            progressBarAdv1.ForegroundImage = null;
            progressBarAdv1.Location = new System.Drawing.Point(448, 245);
            progressBarAdv1.MultipleColors = new System.Drawing.Color[] { System.Drawing.Color.Empty };
            progressBarAdv1.Name = "progressBarAdv1";
            progressBarAdv1.SegmentWidth = 12;
            progressBarAdv1.Size = new System.Drawing.Size(400, 23);
            progressBarAdv1.TabIndex = 11;
            progressBarAdv1.Text = "progressBarAdv1";
            progressBarAdv1.WaitingGradientWidth = 400;
            // 
            // btnSelectPublicKey
            // 
            btnSelectPublicKey.Location = new System.Drawing.Point(689, 202);
            btnSelectPublicKey.Name = "btnSelectPublicKey";
            btnSelectPublicKey.Size = new System.Drawing.Size(160, 23);
            btnSelectPublicKey.TabIndex = 10;
            btnSelectPublicKey.Text = "Get OpenPGP Public";
            btnSelectPublicKey.UseVisualStyleBackColor = true;
            btnSelectPublicKey.Click += new System.EventHandler(btnSelectPublicKey_Click);
            // 
            // lblVerifyFromKeyStore
            // 
            lblVerifyFromKeyStore.AutoSize = true;
            lblVerifyFromKeyStore.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblVerifyFromKeyStore.Location = new System.Drawing.Point(60, 27);
            lblVerifyFromKeyStore.Name = "lblVerifyFromKeyStore";
            lblVerifyFromKeyStore.Size = new System.Drawing.Size(642, 25);
            lblVerifyFromKeyStore.TabIndex = 9;
            lblVerifyFromKeyStore.Text = "Verify Detached Signature from a file and from the KeyStore";
            // 
            // btnGetDetachedSignatureFile
            // 
            btnGetDetachedSignatureFile.Location = new System.Drawing.Point(688, 143);
            btnGetDetachedSignatureFile.Name = "btnGetDetachedSignatureFile";
            btnGetDetachedSignatureFile.Size = new System.Drawing.Size(160, 23);
            btnGetDetachedSignatureFile.TabIndex = 8;
            btnGetDetachedSignatureFile.Text = "Get Detached Signature File";
            btnGetDetachedSignatureFile.UseVisualStyleBackColor = true;
            btnGetDetachedSignatureFile.Click += new System.EventHandler(btnGetDetachedSignatureFile_Click);
            // 
            // btnOriginalSignedFile
            // 
            btnOriginalSignedFile.Location = new System.Drawing.Point(688, 90);
            btnOriginalSignedFile.Name = "btnOriginalSignedFile";
            btnOriginalSignedFile.Size = new System.Drawing.Size(138, 23);
            btnOriginalSignedFile.TabIndex = 7;
            btnOriginalSignedFile.Text = "Get Original Signed File";
            btnOriginalSignedFile.UseVisualStyleBackColor = true;
            btnOriginalSignedFile.Click += new System.EventHandler(btnOriginalSignedFile_Click);
            // 
            // lblSelectCorrespondingPublicKey
            // 
            lblSelectCorrespondingPublicKey.AutoSize = true;
            lblSelectCorrespondingPublicKey.Location = new System.Drawing.Point(68, 187);
            lblSelectCorrespondingPublicKey.Name = "lblSelectCorrespondingPublicKey";
            lblSelectCorrespondingPublicKey.Size = new System.Drawing.Size(161, 13);
            lblSelectCorrespondingPublicKey.TabIndex = 6;
            lblSelectCorrespondingPublicKey.Text = "Select Corresponding Public Key";
            // 
            // lblDetachedSignatureFile
            // 
            lblDetachedSignatureFile.AutoSize = true;
            lblDetachedSignatureFile.Location = new System.Drawing.Point(66, 130);
            lblDetachedSignatureFile.Name = "lblDetachedSignatureFile";
            lblDetachedSignatureFile.Size = new System.Drawing.Size(74, 13);
            lblDetachedSignatureFile.TabIndex = 5;
            lblDetachedSignatureFile.Text = "Signature File:";
            // 
            // lblOriginalSignedFile
            // 
            lblOriginalSignedFile.AutoSize = true;
            lblOriginalSignedFile.Location = new System.Drawing.Point(72, 76);
            lblOriginalSignedFile.Name = "lblOriginalSignedFile";
            lblOriginalSignedFile.Size = new System.Drawing.Size(64, 13);
            lblOriginalSignedFile.TabIndex = 4;
            lblOriginalSignedFile.Text = "Original File:";
            // 
            // txtSigningPubkey
            // 
            txtSigningPubkey.Location = new System.Drawing.Point(65, 204);
            txtSigningPubkey.Name = "txtSigningPubkey";
            txtSigningPubkey.Size = new System.Drawing.Size(608, 20);
            txtSigningPubkey.TabIndex = 3;
            // 
            // txtDetachedPGPSignature
            // 
            txtDetachedPGPSignature.Location = new System.Drawing.Point(65, 144);
            txtDetachedPGPSignature.Name = "txtDetachedPGPSignature";
            txtDetachedPGPSignature.Size = new System.Drawing.Size(609, 20);
            txtDetachedPGPSignature.TabIndex = 2;
            // 
            // txtOriginalSignedFile
            // 
            txtOriginalSignedFile.BackColor = System.Drawing.SystemColors.InactiveCaption;
            txtOriginalSignedFile.Location = new System.Drawing.Point(65, 92);
            txtOriginalSignedFile.Name = "txtOriginalSignedFile";
            txtOriginalSignedFile.Size = new System.Drawing.Size(609, 20);
            txtOriginalSignedFile.TabIndex = 1;
            // 
            // btnVerifyingFile
            // 
            btnVerifyingFile.Location = new System.Drawing.Point(689, 288);
            btnVerifyingFile.Name = "btnVerifyingFile";
            btnVerifyingFile.Size = new System.Drawing.Size(160, 23);
            btnVerifyingFile.TabIndex = 0;
            btnVerifyingFile.Text = "Verifying";
            btnVerifyingFile.UseVisualStyleBackColor = true;
            btnVerifyingFile.Click += new System.EventHandler(btnVerifyingFile_Click);
            // 
            // tabDetachedSigningString
            // 
            tabDetachedSigningString.Controls.Add(gbDetachedSigningStringMessage);
            tabDetachedSigningString.Location = new System.Drawing.Point(4, 44);
            tabDetachedSigningString.Name = "tabDetachedSigningString";
            tabDetachedSigningString.Size = new System.Drawing.Size(961, 414);
            tabDetachedSigningString.TabIndex = 2;
            tabDetachedSigningString.Text = "Message Detached Signing";
            tabDetachedSigningString.UseVisualStyleBackColor = true;
            // 
            // gbDetachedSigningStringMessage
            // 
            gbDetachedSigningStringMessage.Controls.Add(cbClearWriteMessage);
            gbDetachedSigningStringMessage.Controls.Add(cbClearReadMessage);
            gbDetachedSigningStringMessage.Controls.Add(lblMessageSigningUserID);
            gbDetachedSigningStringMessage.Controls.Add(txtMessageSigningUserID);
            gbDetachedSigningStringMessage.Controls.Add(cbMessageSigningHidePW);
            gbDetachedSigningStringMessage.Controls.Add(lblMessageSigning);
            gbDetachedSigningStringMessage.Controls.Add(txtMessageSigningPW);
            gbDetachedSigningStringMessage.Controls.Add(lbllblMessageRead);
            gbDetachedSigningStringMessage.Controls.Add(lblMessageIn);
            gbDetachedSigningStringMessage.Controls.Add(txtSigningStringMessageOut);
            gbDetachedSigningStringMessage.Controls.Add(txtSigningStringMessageIn);
            gbDetachedSigningStringMessage.Controls.Add(btnDetachedStringSigning);
            gbDetachedSigningStringMessage.Location = new System.Drawing.Point(17, 14);
            gbDetachedSigningStringMessage.Name = "gbDetachedSigningStringMessage";
            gbDetachedSigningStringMessage.Size = new System.Drawing.Size(923, 396);
            gbDetachedSigningStringMessage.TabIndex = 12;
            gbDetachedSigningStringMessage.TabStop = false;
            gbDetachedSigningStringMessage.Text = "5. Detached signing a string message";
            // 
            // cbClearWriteMessage
            // 
            cbClearWriteMessage.AutoSize = true;
            cbClearWriteMessage.Location = new System.Drawing.Point(344, 334);
            cbClearWriteMessage.Name = "cbClearWriteMessage";
            cbClearWriteMessage.Size = new System.Drawing.Size(96, 17);
            cbClearWriteMessage.TabIndex = 11;
            cbClearWriteMessage.Text = "Clear Message";
            cbClearWriteMessage.UseVisualStyleBackColor = true;
            cbClearWriteMessage.CheckedChanged += new System.EventHandler(cbClearWriteMessage_CheckedChanged);
            // 
            // cbClearReadMessage
            // 
            cbClearReadMessage.AutoSize = true;
            cbClearReadMessage.Location = new System.Drawing.Point(794, 342);
            cbClearReadMessage.Name = "cbClearReadMessage";
            cbClearReadMessage.Size = new System.Drawing.Size(98, 17);
            cbClearReadMessage.TabIndex = 10;
            cbClearReadMessage.Text = "Clear Signature";
            cbClearReadMessage.UseVisualStyleBackColor = true;
            cbClearReadMessage.CheckedChanged += new System.EventHandler(cbClearReadMessage_CheckedChanged);
            // 
            // lblMessageSigningUserID
            // 
            lblMessageSigningUserID.AutoSize = true;
            lblMessageSigningUserID.Location = new System.Drawing.Point(232, 35);
            lblMessageSigningUserID.Name = "lblMessageSigningUserID";
            lblMessageSigningUserID.Size = new System.Drawing.Size(84, 13);
            lblMessageSigningUserID.TabIndex = 9;
            lblMessageSigningUserID.Text = "Signing User ID:";
            // 
            // txtMessageSigningUserID
            // 
            txtMessageSigningUserID.BackColor = System.Drawing.SystemColors.Info;
            txtMessageSigningUserID.Location = new System.Drawing.Point(327, 32);
            txtMessageSigningUserID.Name = "txtMessageSigningUserID";
            txtMessageSigningUserID.ReadOnly = true;
            txtMessageSigningUserID.Size = new System.Drawing.Size(117, 20);
            txtMessageSigningUserID.TabIndex = 8;
            // 
            // cbMessageSigningHidePW
            // 
            cbMessageSigningHidePW.AutoSize = true;
            cbMessageSigningHidePW.Checked = true;
            cbMessageSigningHidePW.CheckState = System.Windows.Forms.CheckState.Checked;
            cbMessageSigningHidePW.Location = new System.Drawing.Point(235, 336);
            cbMessageSigningHidePW.Name = "cbMessageSigningHidePW";
            cbMessageSigningHidePW.Size = new System.Drawing.Size(97, 17);
            cbMessageSigningHidePW.TabIndex = 7;
            cbMessageSigningHidePW.Text = "Hide Password";
            cbMessageSigningHidePW.UseVisualStyleBackColor = true;
            cbMessageSigningHidePW.CheckedChanged += new System.EventHandler(cbMessageSigningHidePW_CheckedChanged);
            // 
            // lblMessageSigning
            // 
            lblMessageSigning.AutoSize = true;
            lblMessageSigning.Location = new System.Drawing.Point(24, 338);
            lblMessageSigning.Name = "lblMessageSigning";
            lblMessageSigning.Size = new System.Drawing.Size(59, 13);
            lblMessageSigning.TabIndex = 6;
            lblMessageSigning.Text = "Password: ";
            // 
            // txtMessageSigningPW
            // 
            txtMessageSigningPW.Location = new System.Drawing.Point(88, 334);
            txtMessageSigningPW.Name = "txtMessageSigningPW";
            txtMessageSigningPW.PasswordChar = '*';
            txtMessageSigningPW.Size = new System.Drawing.Size(141, 20);
            txtMessageSigningPW.TabIndex = 5;
            // 
            // lbllblMessageRead
            // 
            lbllblMessageRead.AutoSize = true;
            lbllblMessageRead.Location = new System.Drawing.Point(468, 19);
            lbllblMessageRead.Name = "lbllblMessageRead";
            lbllblMessageRead.Size = new System.Drawing.Size(79, 13);
            lbllblMessageRead.TabIndex = 4;
            lbllblMessageRead.Text = "Read Message";
            // 
            // lblMessageIn
            // 
            lblMessageIn.AutoSize = true;
            lblMessageIn.Location = new System.Drawing.Point(25, 40);
            lblMessageIn.Name = "lblMessageIn";
            lblMessageIn.Size = new System.Drawing.Size(78, 13);
            lblMessageIn.TabIndex = 3;
            lblMessageIn.Text = "Write Message";
            // 
            // txtSigningStringMessageOut
            // 
            txtSigningStringMessageOut.BackColor = System.Drawing.SystemColors.Info;
            txtSigningStringMessageOut.Location = new System.Drawing.Point(471, 35);
            txtSigningStringMessageOut.Multiline = true;
            txtSigningStringMessageOut.Name = "txtSigningStringMessageOut";
            txtSigningStringMessageOut.ReadOnly = true;
            txtSigningStringMessageOut.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtSigningStringMessageOut.Size = new System.Drawing.Size(421, 299);
            txtSigningStringMessageOut.TabIndex = 2;
            // 
            // txtSigningStringMessageIn
            // 
            txtSigningStringMessageIn.BackColor = System.Drawing.SystemColors.ActiveCaption;
            txtSigningStringMessageIn.Location = new System.Drawing.Point(28, 57);
            txtSigningStringMessageIn.Multiline = true;
            txtSigningStringMessageIn.Name = "txtSigningStringMessageIn";
            txtSigningStringMessageIn.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtSigningStringMessageIn.Size = new System.Drawing.Size(414, 254);
            txtSigningStringMessageIn.TabIndex = 1;
            // 
            // btnDetachedStringSigning
            // 
            btnDetachedStringSigning.Location = new System.Drawing.Point(295, 361);
            btnDetachedStringSigning.Name = "btnDetachedStringSigning";
            btnDetachedStringSigning.Size = new System.Drawing.Size(144, 23);
            btnDetachedStringSigning.TabIndex = 0;
            btnDetachedStringSigning.Text = "Detached String Signing";
            btnDetachedStringSigning.UseVisualStyleBackColor = true;
            btnDetachedStringSigning.Click += new System.EventHandler(btnDetachedStringSigning_Click);
            // 
            // tabVerifyingDetachedSignedString
            // 
            tabVerifyingDetachedSignedString.Controls.Add(gbVerifyDetachedSignedMessage);
            tabVerifyingDetachedSignedString.Location = new System.Drawing.Point(4, 44);
            tabVerifyingDetachedSignedString.Name = "tabVerifyingDetachedSignedString";
            tabVerifyingDetachedSignedString.Size = new System.Drawing.Size(961, 414);
            tabVerifyingDetachedSignedString.TabIndex = 3;
            tabVerifyingDetachedSignedString.Text = "Verifying Detached Signed Message";
            tabVerifyingDetachedSignedString.UseVisualStyleBackColor = true;
            // 
            // gbVerifyDetachedSignedMessage
            // 
            gbVerifyDetachedSignedMessage.Controls.Add(label97);
            gbVerifyDetachedSignedMessage.Controls.Add(label144);
            gbVerifyDetachedSignedMessage.Controls.Add(label143);
            gbVerifyDetachedSignedMessage.Controls.Add(txtSignedStringSignature);
            gbVerifyDetachedSignedMessage.Controls.Add(txtVarifyPlainMessage);
            gbVerifyDetachedSignedMessage.Controls.Add(btnVerifyDetachedSignedString);
            gbVerifyDetachedSignedMessage.Location = new System.Drawing.Point(16, 12);
            gbVerifyDetachedSignedMessage.Name = "gbVerifyDetachedSignedMessage";
            gbVerifyDetachedSignedMessage.Size = new System.Drawing.Size(930, 398);
            gbVerifyDetachedSignedMessage.TabIndex = 23;
            gbVerifyDetachedSignedMessage.TabStop = false;
            gbVerifyDetachedSignedMessage.Text = "Verify Detached Signed Message";
            // 
            // label97
            // 
            label97.AutoSize = true;
            label97.Location = new System.Drawing.Point(29, 359);
            label97.Name = "label97";
            label97.Size = new System.Drawing.Size(329, 13);
            label97.TabIndex = 25;
            label97.Text = "Add the signed plaintext on the left, OpenPGP signature on the right.";
            // 
            // label144
            // 
            label144.AutoSize = true;
            label144.Location = new System.Drawing.Point(484, 22);
            label144.Name = "label144";
            label144.Size = new System.Drawing.Size(103, 13);
            label144.TabIndex = 24;
            label144.Text = "OpenPGP Signature";
            // 
            // label143
            // 
            label143.AutoSize = true;
            label143.Location = new System.Drawing.Point(29, 24);
            label143.Name = "label143";
            label143.Size = new System.Drawing.Size(98, 13);
            label143.TabIndex = 23;
            label143.Text = "Plan Text Message";
            // 
            // txtSignedStringSignature
            // 
            txtSignedStringSignature.BackColor = System.Drawing.SystemColors.InactiveCaption;
            txtSignedStringSignature.Location = new System.Drawing.Point(482, 37);
            txtSignedStringSignature.Multiline = true;
            txtSignedStringSignature.Name = "txtSignedStringSignature";
            txtSignedStringSignature.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtSignedStringSignature.Size = new System.Drawing.Size(426, 305);
            txtSignedStringSignature.TabIndex = 20;
            // 
            // txtVarifyPlainMessage
            // 
            txtVarifyPlainMessage.BackColor = System.Drawing.SystemColors.ActiveCaption;
            txtVarifyPlainMessage.Location = new System.Drawing.Point(28, 38);
            txtVarifyPlainMessage.Multiline = true;
            txtVarifyPlainMessage.Name = "txtVarifyPlainMessage";
            txtVarifyPlainMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtVarifyPlainMessage.Size = new System.Drawing.Size(414, 301);
            txtVarifyPlainMessage.TabIndex = 19;
            // 
            // btnVerifyDetachedSignedString
            // 
            btnVerifyDetachedSignedString.Location = new System.Drawing.Point(720, 354);
            btnVerifyDetachedSignedString.Name = "btnVerifyDetachedSignedString";
            btnVerifyDetachedSignedString.Size = new System.Drawing.Size(185, 23);
            btnVerifyDetachedSignedString.TabIndex = 18;
            btnVerifyDetachedSignedString.Text = "Verify Detached Signed Message";
            btnVerifyDetachedSignedString.UseVisualStyleBackColor = true;
            btnVerifyDetachedSignedString.Click += new System.EventHandler(btnVerifyDetachedSignedString_Click);
            // 
            // tabExtractCAcertificate
            // 
            tabExtractCAcertificate.Controls.Add(gbInstallCA);
            tabExtractCAcertificate.Controls.Add(lblAdminNote);
            tabExtractCAcertificate.Controls.Add(label155);
            tabExtractCAcertificate.Controls.Add(label154);
            tabExtractCAcertificate.Controls.Add(label153);
            tabExtractCAcertificate.Controls.Add(label150);
            tabExtractCAcertificate.Controls.Add(label149);
            tabExtractCAcertificate.Controls.Add(label148);
            tabExtractCAcertificate.Controls.Add(label147);
            tabExtractCAcertificate.Controls.Add(lblRootCA);
            tabExtractCAcertificate.Controls.Add(txtRootCA);
            tabExtractCAcertificate.Controls.Add(gbAdminCheck);
            tabExtractCAcertificate.Location = new System.Drawing.Point(4, 44);
            tabExtractCAcertificate.Name = "tabExtractCAcertificate";
            tabExtractCAcertificate.Size = new System.Drawing.Size(961, 414);
            tabExtractCAcertificate.TabIndex = 6;
            tabExtractCAcertificate.Text = "Extract the CA certificate";
            tabExtractCAcertificate.UseVisualStyleBackColor = true;
            // 
            // gbInstallCA
            // 
            gbInstallCA.Controls.Add(btnExtractCA);
            gbInstallCA.Controls.Add(btnInstallCACertificate);
            gbInstallCA.Controls.Add(label151);
            gbInstallCA.Controls.Add(label152);
            gbInstallCA.Location = new System.Drawing.Point(577, 292);
            gbInstallCA.Name = "gbInstallCA";
            gbInstallCA.Size = new System.Drawing.Size(262, 99);
            gbInstallCA.TabIndex = 29;
            gbInstallCA.TabStop = false;
            gbInstallCA.Text = "Install CA";
            // 
            // btnExtractCA
            // 
            btnExtractCA.Location = new System.Drawing.Point(70, 25);
            btnExtractCA.Name = "btnExtractCA";
            btnExtractCA.Size = new System.Drawing.Size(153, 23);
            btnExtractCA.TabIndex = 13;
            btnExtractCA.Text = "Extract CA Certificate";
            btnExtractCA.UseVisualStyleBackColor = true;
            btnExtractCA.Click += new System.EventHandler(btnExtractCA_Click);
            // 
            // btnInstallCACertificate
            // 
            btnInstallCACertificate.Location = new System.Drawing.Point(70, 60);
            btnInstallCACertificate.Name = "btnInstallCACertificate";
            btnInstallCACertificate.Size = new System.Drawing.Size(153, 23);
            btnInstallCACertificate.TabIndex = 14;
            btnInstallCACertificate.Text = "Install Certificate";
            btnInstallCACertificate.UseVisualStyleBackColor = true;
            btnInstallCACertificate.Click += new System.EventHandler(btnInstallCACertificate_Click);
            // 
            // label151
            // 
            label151.AutoSize = true;
            label151.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label151.Location = new System.Drawing.Point(34, 30);
            label151.Name = "label151";
            label151.Size = new System.Drawing.Size(30, 13);
            label151.TabIndex = 19;
            label151.Text = "#: 1";
            // 
            // label152
            // 
            label152.AutoSize = true;
            label152.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label152.Location = new System.Drawing.Point(34, 65);
            label152.Name = "label152";
            label152.Size = new System.Drawing.Size(30, 13);
            label152.TabIndex = 20;
            label152.Text = "#: 2";
        }
    }
}
