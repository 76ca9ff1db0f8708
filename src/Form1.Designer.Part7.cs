/*
 * Lays out part of the form: key property labels, the key generation panel with its default and
 * option tabs, directory and file wipe panels, and the certificate encryption panel.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.IO;
using System.Windows.Forms;
using ZXing;
using ZXing.QrCode;
using Syncfusion.Windows.Forms.Tools;
using Org.BouncyCastle.Bcpg.OpenPgp;
using Org.BouncyCastle.Bcpg;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Agreement.Srp;




namespace quaravio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each panel fills the form and gets its child controls and event handlers here. The
        /// resource manager is used only to load the password strength meter's image.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.gbProperties.Controls.Add(this.lblRevoked);
            this.gbProperties.Controls.Add(this.lblHex);
            this.gbProperties.Controls.Add(this.lblExpiration);
            this.gbProperties.Controls.Add(this.lblKeySize);
            this.gbProperties.Controls.Add(this.lblTrust);
            this.gbProperties.Controls.Add(this.lblKeyID);
            this.gbProperties.Location = new System.Drawing.Point(19, 28);
            this.gbProperties.Name = "gbProperties";
            this.gbProperties.Size = new System.Drawing.Size(936, 248);
            this.gbProperties.TabIndex = 11;
            this.gbProperties.TabStop = false;
            this.gbProperties.Text = "Key Properties";
            // 
            // lblHasPrivateKeyOrNot
            // 
            this.lblHasPrivateKeyOrNot.AutoSize = true;
            this.lblHasPrivateKeyOrNot.Location = new System.Drawing.Point(50, 184);
            this.lblHasPrivateKeyOrNot.Name = "lblHasPrivateKeyOrNot";
            this.lblHasPrivateKeyOrNot.Size = new System.Drawing.Size(28, 13);
            this.lblHasPrivateKeyOrNot.TabIndex = 11;
            this.lblHasPrivateKeyOrNot.Text = "Key:";
            // 
            // txtSubKeys
            // 
            this.txtSubKeys.BackColor = System.Drawing.SystemColors.Info;
            this.txtSubKeys.Location = new System.Drawing.Point(604, 61);
            this.txtSubKeys.Multiline = true;
            this.txtSubKeys.Name = "txtSubKeys";
            this.txtSubKeys.ReadOnly = true;
            this.txtSubKeys.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSubKeys.Size = new System.Drawing.Size(240, 101);
            this.txtSubKeys.TabIndex = 10;
            // 
            // lblFingerprint
            // 
            this.lblFingerprint.AutoSize = true;
            this.lblFingerprint.Location = new System.Drawing.Point(370, 184);
            this.lblFingerprint.Name = "lblFingerprint";
            this.lblFingerprint.Size = new System.Drawing.Size(59, 13);
            this.lblFingerprint.TabIndex = 9;
            this.lblFingerprint.Text = "Fingerprint:";
            // 
            // lblUserID
            // 
            this.lblUserID.AutoSize = true;
            this.lblUserID.Location = new System.Drawing.Point(50, 45);
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.Size = new System.Drawing.Size(46, 13);
            this.lblUserID.TabIndex = 0;
            this.lblUserID.Text = "User-ID:";
            // 
            // lblSubkeys
            // 
            this.lblSubkeys.AutoSize = true;
            this.lblSubkeys.Location = new System.Drawing.Point(601, 45);
            this.lblSubkeys.Name = "lblSubkeys";
            this.lblSubkeys.Size = new System.Drawing.Size(54, 13);
            this.lblSubkeys.TabIndex = 8;
            this.lblSubkeys.Text = "Sub keys:";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(50, 113);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(34, 13);
            this.lblType.TabIndex = 1;
            this.lblType.Text = "Type:";
            // 
            // lblRevoked
            // 
            this.lblRevoked.AutoSize = true;
            this.lblRevoked.Location = new System.Drawing.Point(370, 149);
            this.lblRevoked.Name = "lblRevoked";
            this.lblRevoked.Size = new System.Drawing.Size(54, 13);
            this.lblRevoked.TabIndex = 7;
            this.lblRevoked.Text = "Revoked:";
            // 
            // lblHex
            // 
            this.lblHex.AutoSize = true;
            this.lblHex.Location = new System.Drawing.Point(50, 79);
            this.lblHex.Name = "lblHex";
            this.lblHex.Size = new System.Drawing.Size(71, 13);
            this.lblHex.TabIndex = 2;
            this.lblHex.Text = "Hexadecimal:";
            // 
            // lblExpiration
            // 
            this.lblExpiration.AutoSize = true;
            this.lblExpiration.Location = new System.Drawing.Point(370, 113);
            this.lblExpiration.Name = "lblExpiration";
            this.lblExpiration.Size = new System.Drawing.Size(56, 13);
            this.lblExpiration.TabIndex = 6;
            this.lblExpiration.Text = "Expiration:";
            // 
            // lblKeySize
            // 
            this.lblKeySize.AutoSize = true;
            this.lblKeySize.Location = new System.Drawing.Point(50, 149);
            this.lblKeySize.Name = "lblKeySize";
            this.lblKeySize.Size = new System.Drawing.Size(51, 13);
            this.lblKeySize.TabIndex = 3;
            this.lblKeySize.Text = "Key Size:";
            // 
            // lblTrust
            // 
            this.lblTrust.AutoSize = true;
            this.lblTrust.Location = new System.Drawing.Point(370, 77);
            this.lblTrust.Name = "lblTrust";
            this.lblTrust.Size = new System.Drawing.Size(34, 13);
            this.lblTrust.TabIndex = 5;
            this.lblTrust.Text = "Trust:";
            // 
            // lblKeyID
            // 
            this.lblKeyID.AutoSize = true;
            this.lblKeyID.Location = new System.Drawing.Point(370, 45);
            this.lblKeyID.Name = "lblKeyID";
            this.lblKeyID.Size = new System.Drawing.Size(42, 13);
            this.lblKeyID.TabIndex = 4;
            this.lblKeyID.Text = "Key ID:";
            // 
            // pnComposeKey
            // 
            this.pnComposeKey.Controls.Add(this.TabControlKeyGen);
            this.pnComposeKey.Controls.Add(this.groupBox4);
            this.pnComposeKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnComposeKey.Location = new System.Drawing.Point(0, 0);
            this.pnComposeKey.Name = "pnComposeKey";
            this.pnComposeKey.Size = new System.Drawing.Size(990, 596);
            this.pnComposeKey.TabIndex = 30;
            // 
            // TabControlKeyGen
            // 
            this.TabControlKeyGen.Controls.Add(this.TabPage2);
            this.TabControlKeyGen.Controls.Add(this.TabPage1);
            this.TabControlKeyGen.Location = new System.Drawing.Point(102, 199);
            this.TabControlKeyGen.Name = "TabControlKeyGen";
            this.TabControlKeyGen.SelectedIndex = 0;
            this.TabControlKeyGen.Size = new System.Drawing.Size(792, 361);
            this.TabControlKeyGen.TabIndex = 74;
            // 
            // TabPage2
            // 
            this.TabPage2.Controls.Add(this.label21);
            this.TabPage2.Controls.Add(this.Label12);
            this.TabPage2.Controls.Add(this.label6);
            this.TabPage2.Controls.Add(this.label7);
            this.TabPage2.Controls.Add(this.label8);
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Size = new System.Drawing.Size(784, 335);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "Defaults";
            this.TabPage2.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(207, 159);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(354, 13);
            this.label21.TabIndex = 4;
            this.label21.Text = "Key is set to 3072 RSA. The Public and Private Keys will be for two years.";
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(207, 184);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(315, 13);
            this.Label12.TabIndex = 3;
            this.Label12.Text = "Then just check the Key Store for your generated OpenPGP Key.";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(207, 136);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(150, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Click \"Generate Key\", that's it.";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(207, 108);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(323, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Just add your name, email address and the private key passphrase.";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(178, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(378, 55);
            this.label8.TabIndex = 0;
            this.label8.Text = "Default Settings";
            // 
            // TabPage1
            // 
            this.TabPage1.Controls.Add(this.dateTimePicker1);
            this.TabPage1.Controls.Add(this.label9);
            this.TabPage1.Controls.Add(this.rbtExpires);
            this.TabPage1.Controls.Add(this.rbtNever);
            this.TabPage1.Controls.Add(this.groupBox3);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(784, 335);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "Generate All Keys";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(550, 20);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(204, 20);
            this.dateTimePicker1.TabIndex = 64;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(343, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 13);
            this.label9.TabIndex = 61;
            this.label9.Text = "Expires";
            // 
            // rbtExpires
            // 
            this.rbtExpires.AutoSize = true;
            this.rbtExpires.Checked = true;
            this.rbtExpires.Location = new System.Drawing.Point(481, 21);
            this.rbtExpires.Name = "rbtExpires";
            this.rbtExpires.Size = new System.Drawing.Size(68, 17);
            this.rbtExpires.TabIndex = 62;
            this.rbtExpires.TabStop = true;
            this.rbtExpires.Text = "On Date:";
            this.rbtExpires.UseVisualStyleBackColor = true;
            // 
            // rbtNever
            // 
            this.rbtNever.AutoSize = true;
            this.rbtNever.Location = new System.Drawing.Point(397, 21);
            this.rbtNever.Name = "rbtNever";
            this.rbtNever.Size = new System.Drawing.Size(54, 17);
            this.rbtNever.TabIndex = 63;
            this.rbtNever.Text = "Never";
            this.rbtNever.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkCAMELLIA_256);
            this.groupBox3.Controls.Add(this.chkCAMELLIA_192);
            this.groupBox3.Controls.Add(this.chkCAMELLIA_128);
            this.groupBox3.Controls.Add(this.cbAES);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.Label98);
            this.groupBox3.Controls.Add(this.cmbEcCurve);
            this.groupBox3.Controls.Add(this.chkUncompressed);
            this.groupBox3.Controls.Add(this.CBKeySize2048);
            this.groupBox3.Controls.Add(this.lblSize);
            this.groupBox3.Controls.Add(this.chkRIPEMD160);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.cmbType);
            this.groupBox3.Controls.Add(this.chkMD2);
            this.groupBox3.Controls.Add(this.chkSHA1);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.chkSHA224);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.chkSHA512);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.chkBLOWFISH);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.chkTWOFISH);
            this.groupBox3.Controls.Add(this.chkCast5);
            this.groupBox3.Controls.Add(this.chkSAFER);
            this.groupBox3.Controls.Add(this.chkTRIPLE_DES);
            this.groupBox3.Controls.Add(this.chkMD5);
            this.groupBox3.Controls.Add(this.chkZip);
            this.groupBox3.Controls.Add(this.chkAES256);
            this.groupBox3.Controls.Add(this.chkAES128);
            this.groupBox3.Controls.Add(this.chkBZip2);
            this.groupBox3.Controls.Add(this.chkSHA256);
            this.groupBox3.Controls.Add(this.chkSHA384);
            this.groupBox3.Controls.Add(this.chkZLib);
            this.groupBox3.Controls.Add(this.chkAES192);
            this.groupBox3.Location = new System.Drawing.Point(18, 46);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(743, 288);
            this.groupBox3.TabIndex = 84;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Key Generation";
            // 
            // chkCAMELLIA_256
            // 
            this.chkCAMELLIA_256.AutoSize = true;
            this.chkCAMELLIA_256.Checked = true;
            this.chkCAMELLIA_256.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCAMELLIA_256.Location = new System.Drawing.Point(518, 130);
            this.chkCAMELLIA_256.Name = "chkCAMELLIA_256";
            this.chkCAMELLIA_256.Size = new System.Drawing.Size(99, 17);
            this.chkCAMELLIA_256.TabIndex = 93;
            this.chkCAMELLIA_256.Text = "CAMELLIA 256";
            this.chkCAMELLIA_256.UseVisualStyleBackColor = true;
            // 
            // chkCAMELLIA_192
            // 
            this.chkCAMELLIA_192.AutoSize = true;
            this.chkCAMELLIA_192.Checked = true;
            this.chkCAMELLIA_192.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCAMELLIA_192.Location = new System.Drawing.Point(397, 129);
            this.chkCAMELLIA_192.Name = "chkCAMELLIA_192";
            this.chkCAMELLIA_192.Size = new System.Drawing.Size(99, 17);
            this.chkCAMELLIA_192.TabIndex = 92;
            this.chkCAMELLIA_192.Text = "CAMELLIA 192";
            this.chkCAMELLIA_192.UseVisualStyleBackColor = true;
            // 
            // chkCAMELLIA_128
            // 
            this.chkCAMELLIA_128.AutoSize = true;
            this.chkCAMELLIA_128.Checked = true;
            this.chkCAMELLIA_128.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCAMELLIA_128.Location = new System.Drawing.Point(292, 129);
            this.chkCAMELLIA_128.Name = "chkCAMELLIA_128";
            this.chkCAMELLIA_128.Size = new System.Drawing.Size(99, 17);
            this.chkCAMELLIA_128.TabIndex = 91;
            this.chkCAMELLIA_128.Text = "CAMELLIA 128";
            this.chkCAMELLIA_128.UseVisualStyleBackColor = true;
            // 
            // cbAES
            // 
            this.cbAES.AutoSize = true;
            this.cbAES.Checked = true;
            this.cbAES.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAES.Location = new System.Drawing.Point(247, 77);
            this.cbAES.Name = "cbAES";
            this.cbAES.Size = new System.Drawing.Size(47, 17);
            this.cbAES.TabIndex = 90;
            this.cbAES.Text = "AES";
            this.cbAES.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(83, 78);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(158, 13);
            this.label10.TabIndex = 89;
            this.label10.Text = "Set AES as default Cipher:";
            // 
            // Label98
            // 
            this.Label98.AutoSize = true;
            this.Label98.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label98.Location = new System.Drawing.Point(459, 30);
            this.Label98.Name = "Label98";
            this.Label98.Size = new System.Drawing.Size(55, 13);
            this.Label98.TabIndex = 86;
            this.Label98.Text = "EcCurve";
            // 
            // cmbEcCurve
            // 
            this.cmbEcCurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEcCurve.FormattingEnabled = true;
            this.cmbEcCurve.Items.AddRange(new object[] {
            "Curve P-256",
            "Curve P-384",
            "Curve P-521",
            "Brainpool256",
            "Brainpool384",
            "Brainpool512"});
            this.cmbEcCurve.Location = new System.Drawing.Point(520, 27);
            this.cmbEcCurve.Name = "cmbEcCurve";
            this.cmbEcCurve.Size = new System.Drawing.Size(121, 21);
            this.cmbEcCurve.TabIndex = 85;
            // 
            // chkUncompressed
            // 
            this.chkUncompressed.AutoSize = true;
            this.chkUncompressed.Checked = true;
            this.chkUncompressed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUncompressed.Location = new System.Drawing.Point(368, 185);
            this.chkUncompressed.Name = "chkUncompressed";
            this.chkUncompressed.Size = new System.Drawing.Size(97, 17);
            this.chkUncompressed.TabIndex = 72;
            this.chkUncompressed.Text = "Uncompressed";
            this.chkUncompressed.UseVisualStyleBackColor = true;
            // 
            // CBKeySize2048
            // 
            this.CBKeySize2048.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBKeySize2048.FormattingEnabled = true;
            this.CBKeySize2048.Items.AddRange(new object[] {
            "1024",
            "2048",
            "3072"});
            this.CBKeySize2048.Location = new System.Drawing.Point(335, 27);
            this.CBKeySize2048.Name = "CBKeySize2048";
            this.CBKeySize2048.Size = new System.Drawing.Size(104, 21);
            this.CBKeySize2048.TabIndex = 56;
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSize.Location = new System.Drawing.Point(298, 30);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(31, 13);
            this.lblSize.TabIndex = 54;
            this.lblSize.Text = "Size";
            // 
            // chkRIPEMD160
            // 
            this.chkRIPEMD160.AutoSize = true;
            this.chkRIPEMD160.Location = new System.Drawing.Point(629, 157);
            this.chkRIPEMD160.Name = "chkRIPEMD160";
            this.chkRIPEMD160.Size = new System.Drawing.Size(89, 17);
            this.chkRIPEMD160.TabIndex = 71;
            this.chkRIPEMD160.Text = "RIPEMD-160";
            this.chkRIPEMD160.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(210, 30);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 13);
            this.label11.TabIndex = 25;
            this.label11.Text = "Key Algorithm";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "RSA",
            "ElGamal (DH/DSS)",
            "EC (Elliptic Curve)"});
            this.cmbType.Location = new System.Drawing.Point(83, 27);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(125, 21);
            this.cmbType.TabIndex = 26;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // chkMD2
            // 
            this.chkMD2.AutoSize = true;
            this.chkMD2.Location = new System.Drawing.Point(576, 157);
            this.chkMD2.Name = "chkMD2";
            this.chkMD2.Size = new System.Drawing.Size(52, 17);
            this.chkMD2.TabIndex = 74;
            this.chkMD2.Text = "MD 2";
            this.chkMD2.UseVisualStyleBackColor = true;
            // 
            // chkSHA1
            // 
            this.chkSHA1.AutoSize = true;
            this.chkSHA1.Location = new System.Drawing.Point(129, 157);
            this.chkSHA1.Name = "chkSHA1";
            this.chkSHA1.Size = new System.Drawing.Size(57, 17);
            this.chkSHA1.TabIndex = 73;
            this.chkSHA1.Text = "SHA 1";
            this.chkSHA1.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(46, 31);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 13);
            this.label13.TabIndex = 24;
            this.label13.Text = "Type";
            // 
            // chkSHA224
            // 
            this.chkSHA224.AutoSize = true;
            this.chkSHA224.Location = new System.Drawing.Point(442, 157);
            this.chkSHA224.Name = "chkSHA224";
            this.chkSHA224.Size = new System.Drawing.Size(69, 17);
            this.chkSHA224.TabIndex = 70;
            this.chkSHA224.Text = "SHA 224";
            this.chkSHA224.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(83, 107);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(43, 13);
            this.label14.TabIndex = 57;
            this.label14.Text = "Cipher";
            // 
            // chkSHA512
            // 
            this.chkSHA512.AutoSize = true;
            this.chkSHA512.Checked = true;
            this.chkSHA512.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSHA512.Location = new System.Drawing.Point(368, 157);
            this.chkSHA512.Name = "chkSHA512";
            this.chkSHA512.Size = new System.Drawing.Size(69, 17);
            this.chkSHA512.TabIndex = 67;
            this.chkSHA512.Text = "SHA 512";
            this.chkSHA512.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(77, 156);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 13);
            this.label15.TabIndex = 59;
            this.label15.Text = "Hashing";
            // 
            // chkBLOWFISH
            // 
            this.chkBLOWFISH.AutoSize = true;
            this.chkBLOWFISH.Location = new System.Drawing.Point(518, 107);
            this.chkBLOWFISH.Name = "chkBLOWFISH";
            this.chkBLOWFISH.Size = new System.Drawing.Size(82, 17);
            this.chkBLOWFISH.TabIndex = 66;
            this.chkBLOWFISH.Text = "BLOWFISH";
            this.chkBLOWFISH.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(51, 183);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(78, 13);
            this.label16.TabIndex = 58;
            this.label16.Text = "Compression";
            // 
            // chkTWOFISH
            // 
            this.chkTWOFISH.AutoSize = true;
            this.chkTWOFISH.Checked = true;
            this.chkTWOFISH.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTWOFISH.Location = new System.Drawing.Point(442, 107);
            this.chkTWOFISH.Name = "chkTWOFISH";
            this.chkTWOFISH.Size = new System.Drawing.Size(76, 17);
            this.chkTWOFISH.TabIndex = 69;
            this.chkTWOFISH.Text = "TWOFISH";
            this.chkTWOFISH.UseVisualStyleBackColor = true;
            // 
            // chkCast5
            // 
            this.chkCast5.AutoSize = true;
            this.chkCast5.Checked = true;
            this.chkCast5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCast5.Location = new System.Drawing.Point(129, 106);
            this.chkCast5.Name = "chkCast5";
            this.chkCast5.Size = new System.Drawing.Size(63, 17);
            this.chkCast5.TabIndex = 64;
            this.chkCast5.Text = "CAST 5";
            this.chkCast5.UseVisualStyleBackColor = true;
            // 
            // chkSAFER
            // 
            this.chkSAFER.AutoSize = true;
            this.chkSAFER.Location = new System.Drawing.Point(215, 129);
            this.chkSAFER.Name = "chkSAFER";
            this.chkSAFER.Size = new System.Drawing.Size(61, 17);
            this.chkSAFER.TabIndex = 68;
            this.chkSAFER.Text = "SAFER";
            this.chkSAFER.UseVisualStyleBackColor = true;
            // 
            // chkTRIPLE_DES
            // 
            this.chkTRIPLE_DES.AutoSize = true;
            this.chkTRIPLE_DES.Checked = true;
            this.chkTRIPLE_DES.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTRIPLE_DES.Location = new System.Drawing.Point(129, 129);
            this.chkTRIPLE_DES.Name = "chkTRIPLE_DES";
            this.chkTRIPLE_DES.Size = new System.Drawing.Size(77, 17);
            this.chkTRIPLE_DES.TabIndex = 63;
            this.chkTRIPLE_DES.Text = "Triple DES";
            this.chkTRIPLE_DES.UseVisualStyleBackColor = true;
            // 
            // chkMD5
            // 
            this.chkMD5.AutoSize = true;
            this.chkMD5.Location = new System.Drawing.Point(518, 157);
            this.chkMD5.Name = "chkMD5";
            this.chkMD5.Size = new System.Drawing.Size(49, 17);
            this.chkMD5.TabIndex = 62;
            this.chkMD5.Text = "MD5";
            this.chkMD5.UseVisualStyleBackColor = true;
            // 
            // chkZip
            // 
            this.chkZip.AutoSize = true;
            this.chkZip.Checked = true;
            this.chkZip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkZip.Location = new System.Drawing.Point(129, 185);
            this.chkZip.Name = "chkZip";
            this.chkZip.Size = new System.Drawing.Size(43, 17);
            this.chkZip.TabIndex = 65;
            this.chkZip.Text = "ZIP";
            this.chkZip.UseVisualStyleBackColor = true;
            // 
            // chkAES256
            // 
            this.chkAES256.AutoSize = true;
            this.chkAES256.Checked = true;
            this.chkAES256.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAES256.Location = new System.Drawing.Point(368, 106);
            this.chkAES256.Name = "chkAES256";
            this.chkAES256.Size = new System.Drawing.Size(68, 17);
            this.chkAES256.TabIndex = 83;
            this.chkAES256.Text = "AES 256";
            this.chkAES256.UseVisualStyleBackColor = true;
            // 
            // chkAES128
            // 
            this.chkAES128.AutoSize = true;
            this.chkAES128.Checked = true;
            this.chkAES128.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAES128.Location = new System.Drawing.Point(215, 106);
            this.chkAES128.Name = "chkAES128";
            this.chkAES128.Size = new System.Drawing.Size(68, 17);
            this.chkAES128.TabIndex = 77;
            this.chkAES128.Text = "AES 128";
            this.chkAES128.UseVisualStyleBackColor = true;
            // 
            // chkBZip2
            // 
            this.chkBZip2.AutoSize = true;
            this.chkBZip2.Checked = true;
            this.chkBZip2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBZip2.Location = new System.Drawing.Point(292, 185);
            this.chkBZip2.Name = "chkBZip2";
            this.chkBZip2.Size = new System.Drawing.Size(54, 17);
            this.chkBZip2.TabIndex = 82;
            this.chkBZip2.Text = "BZip2";
            this.chkBZip2.UseVisualStyleBackColor = true;
            // 
            // chkSHA256
            // 
            this.chkSHA256.AutoSize = true;
            this.chkSHA256.Checked = true;
            this.chkSHA256.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSHA256.Location = new System.Drawing.Point(215, 157);
            this.chkSHA256.Name = "chkSHA256";
            this.chkSHA256.Size = new System.Drawing.Size(69, 17);
            this.chkSHA256.TabIndex = 78;
            this.chkSHA256.Text = "SHA 256";
            this.chkSHA256.UseVisualStyleBackColor = true;
            // 
            // chkSHA384
            // 
            this.chkSHA384.AutoSize = true;
            this.chkSHA384.Checked = true;
            this.chkSHA384.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSHA384.Location = new System.Drawing.Point(292, 157);
            this.chkSHA384.Name = "chkSHA384";
            this.chkSHA384.Size = new System.Drawing.Size(69, 17);
            this.chkSHA384.TabIndex = 79;
            this.chkSHA384.Text = "SHA 384";
            this.chkSHA384.UseVisualStyleBackColor = true;
            // 
            // chkZLib
            // 
            this.chkZLib.AutoSize = true;
            this.chkZLib.Location = new System.Drawing.Point(215, 185);
            this.chkZLib.Name = "chkZLib";
            this.chkZLib.Size = new System.Drawing.Size(47, 17);
            this.chkZLib.TabIndex = 75;
            this.chkZLib.Text = "ZLib";
            this.chkZLib.UseVisualStyleBackColor = true;
            // 
            // chkAES192
            // 
            this.chkAES192.AutoSize = true;
            this.chkAES192.Checked = true;
            this.chkAES192.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAES192.Location = new System.Drawing.Point(292, 106);
            this.chkAES192.Name = "chkAES192";
            this.chkAES192.Size = new System.Drawing.Size(68, 17);
            this.chkAES192.TabIndex = 76;
            this.chkAES192.Text = "AES 192";
            this.chkAES192.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.passwordStrengthControl11);
            this.groupBox4.Controls.Add(this.lblMin);
            this.groupBox4.Controls.Add(this.lblMax);
            this.groupBox4.Controls.Add(this.txtMax);
            this.groupBox4.Controls.Add(this.txtMin);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.lblProgessbar22);
            this.groupBox4.Controls.Add(this.CheckBox2);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.txtPassword);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.txtChrCount);
            this.groupBox4.Controls.Add(this.txtComposeUserName);
            this.groupBox4.Controls.Add(this.btnGeneratePassword);
            this.groupBox4.Controls.Add(this.Label127);
            this.groupBox4.Controls.Add(this.btnCreateKey);
            this.groupBox4.Controls.Add(this.txtUserId);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Location = new System.Drawing.Point(99, 5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(788, 188);
            this.groupBox4.TabIndex = 75;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "User ID:";
            // 
            // passwordStrengthControl11
            // 
            this.passwordStrengthControl11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.passwordStrengthControl11.BorderColor = System.Drawing.Color.Lime;
            this.passwordStrengthControl11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.passwordStrengthControl11.ForeColor = System.Drawing.Color.Black;
            this.passwordStrengthControl11.ForeGroundColor = System.Drawing.Color.Yellow;
            this.passwordStrengthControl11.ForeGroundImage = ((System.Drawing.Image)(resources.GetObject("passwordStrengthControl11.ForeGroundImage")));
            this.passwordStrengthControl11.Location = new System.Drawing.Point(584, 54);
            this.passwordStrengthControl11.Name = "passwordStrengthControl11";
            this.passwordStrengthControl11.SegmentationGap = 0;
            this.passwordStrengthControl11.SegmentWidth = 16;
            this.passwordStrengthControl11.Size = new System.Drawing.Size(181, 20);
            this.passwordStrengthControl11.Strength = 10;
            this.passwordStrengthControl11.StrengthText = "Weak";
            this.passwordStrengthControl11.TabIndex = 76;
            this.passwordStrengthControl11.Text = "passwordStrengthControl11";
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.Location = new System.Drawing.Point(618, 125);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(24, 13);
            this.lblMin.TabIndex = 82;
            this.lblMin.Text = "Min";
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new System.Drawing.Point(692, 125);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(27, 13);
            this.lblMax.TabIndex = 81;
            this.lblMax.Text = "Max";
            // 
            // txtMax
            // 
            this.txtMax.Location = new System.Drawing.Point(727, 119);
            this.txtMax.MaxLength = 2;
            this.txtMax.Name = "txtMax";
            this.txtMax.Size = new System.Drawing.Size(38, 20);
            this.txtMax.TabIndex = 80;
            this.txtMax.Text = "10";
            // 
            // txtMin
            // 
            this.txtMin.Location = new System.Drawing.Point(648, 119);
            this.txtMin.MaxLength = 2;
            this.txtMin.Name = "txtMin";
            this.txtMin.Size = new System.Drawing.Size(38, 20);
            this.txtMin.TabIndex = 79;
            this.txtMin.Text = "8";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(230, 83);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(245, 13);
            this.label20.TabIndex = 78;
            this.label20.Text = "(Optional format: Name <example@example.com>)";
            // 
            // lblProgessbar22
            // 
            this.lblProgessbar22.AutoSize = true;
            this.lblProgessbar22.Location = new System.Drawing.Point(581, 106);
            this.lblProgessbar22.Name = "lblProgessbar22";
            this.lblProgessbar22.Size = new System.Drawing.Size(0, 13);
            this.lblProgessbar22.TabIndex = 77;
            // 
            // CheckBox2
            // 
            this.CheckBox2.AutoSize = true;
            this.CheckBox2.Checked = true;
            this.CheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBox2.Location = new System.Drawing.Point(673, 154);
            this.CheckBox2.Name = "CheckBox2";
            this.CheckBox2.Size = new System.Drawing.Size(97, 17);
            this.CheckBox2.TabIndex = 70;
            this.CheckBox2.Text = "Hide Password";
            this.CheckBox2.UseVisualStyleBackColor = true;
            this.CheckBox2.CheckedChanged += new System.EventHandler(this.CheckBox2_CheckedChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(500, 31);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 13);
            this.label17.TabIndex = 76;
            this.label17.Text = "Count";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(584, 28);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(181, 20);
            this.txtPassword.TabIndex = 65;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(581, 12);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(129, 13);
            this.label18.TabIndex = 68;
            this.label18.Text = "Private key Password";
            // 
            // txtChrCount
            // 
            this.txtChrCount.BackColor = System.Drawing.Color.SandyBrown;
            this.txtChrCount.Location = new System.Drawing.Point(541, 28);
            this.txtChrCount.MaxLength = 2;
            this.txtChrCount.Name = "txtChrCount";
            this.txtChrCount.ReadOnly = true;
            this.txtChrCount.Size = new System.Drawing.Size(37, 20);
            this.txtChrCount.TabIndex = 75;
            // 
            // txtComposeUserName
            // 
            this.txtComposeUserName.Location = new System.Drawing.Point(243, 31);
            this.txtComposeUserName.Name = "txtComposeUserName";
            this.txtComposeUserName.Size = new System.Drawing.Size(214, 20);
            this.txtComposeUserName.TabIndex = 0;
            // 
            // btnGeneratePassword
            // 
            this.btnGeneratePassword.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnGeneratePassword.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnGeneratePassword.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
            this.btnGeneratePassword.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnGeneratePassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGeneratePassword.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            this.btnGeneratePassword.ForeColor = System.Drawing.Color.White;
            this.btnGeneratePassword.Location = new System.Drawing.Point(541, 80);
            this.btnGeneratePassword.Name = "btnGeneratePassword";
            this.btnGeneratePassword.Size = new System.Drawing.Size(224, 33);
            this.btnGeneratePassword.TabIndex = 74;
            this.btnGeneratePassword.Text = "Generate Password";
            this.btnGeneratePassword.UseVisualStyleBackColor = false;
            this.btnGeneratePassword.Click += new System.EventHandler(this.btnGeneratePassword_Click);
            // 
            // Label127
            // 
            this.Label127.AutoSize = true;
            this.Label127.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label127.Location = new System.Drawing.Point(196, 38);
            this.Label127.Name = "Label127";
            this.Label127.Size = new System.Drawing.Size(43, 13);
            this.Label127.TabIndex = 71;
            this.Label127.Text = "Name:";
            // 
            // btnCreateKey
            // 
            this.btnCreateKey.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnCreateKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCreateKey.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnCreateKey.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
            this.btnCreateKey.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnCreateKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreateKey.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            this.btnCreateKey.ForeColor = System.Drawing.Color.White;
            this.btnCreateKey.Location = new System.Drawing.Point(22, 31);
            this.btnCreateKey.Name = "btnCreateKey";
            this.btnCreateKey.Size = new System.Drawing.Size(139, 46);
            this.btnCreateKey.TabIndex = 72;
            this.btnCreateKey.Text = "Generate Key";
            this.btnCreateKey.UseVisualStyleBackColor = false;
            this.btnCreateKey.Click += new System.EventHandler(this.btnCreateKey_Click);
            // 
            // txtUserId
            // 
            this.txtUserId.Location = new System.Drawing.Point(243, 57);
            this.txtUserId.Name = "txtUserId";
            this.txtUserId.Size = new System.Drawing.Size(215, 20);
            this.txtUserId.TabIndex = 64;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(198, 64);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 13);
            this.label19.TabIndex = 66;
            this.label19.Text = "Email:";
            // 
            // pnDirectoryWipe
            // 
            this.pnDirectoryWipe.Controls.Add(this.cobFileCount2);
            this.pnDirectoryWipe.Controls.Add(this.lvDirectories);
            this.pnDirectoryWipe.Controls.Add(this.label55);
            this.pnDirectoryWipe.Controls.Add(this.txtFile);
            this.pnDirectoryWipe.Controls.Add(this.btnBrowse);
            this.pnDirectoryWipe.Controls.Add(this.label3);
            this.pnDirectoryWipe.Controls.Add(this.cbFileType);
            this.pnDirectoryWipe.Controls.Add(this.btnDirectoryWipe);
            this.pnDirectoryWipe.Controls.Add(this.label56);
            this.pnDirectoryWipe.Controls.Add(this.cbIncludeSubs);
            this.pnDirectoryWipe.Controls.Add(this.gbDirectory);
            this.pnDirectoryWipe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDirectoryWipe.Location = new System.Drawing.Point(0, 0);
            this.pnDirectoryWipe.Name = "pnDirectoryWipe";
            this.pnDirectoryWipe.Size = new System.Drawing.Size(990, 596);
            this.pnDirectoryWipe.TabIndex = 2;
            // 
            // cobFileCount2
            // 
            this.cobFileCount2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobFileCount2.FormattingEnabled = true;
            this.cobFileCount2.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "50",
            "75",
            "100",
            "150",
            "200",
            "250",
            "300"});
            this.cobFileCount2.Location = new System.Drawing.Point(794, 45);
            this.cobFileCount2.Name = "cobFileCount2";
            this.cobFileCount2.Size = new System.Drawing.Size(121, 21);
            this.cobFileCount2.TabIndex = 83;
            // 
            // lvDirectories
            // 
            this.lvDirectories.AllowDrop = true;
            this.lvDirectories.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvDirectories.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvDirectories.FullRowSelect = true;
            this.lvDirectories.GridLines = true;
            this.lvDirectories.HideSelection = false;
            this.lvDirectories.Location = new System.Drawing.Point(136, 79);
            this.lvDirectories.Name = "lvDirectories";
            this.lvDirectories.Size = new System.Drawing.Size(778, 156);
            this.lvDirectories.TabIndex = 10;
            this.toolTips.SetToolTip(this.lvDirectories, "Use Browser to select directory.");
            this.lvDirectories.UseCompatibleStateImageBehavior = false;
            this.lvDirectories.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Directory Name";
            this.columnHeader1.Width = 163;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "File Location";
            this.columnHeader2.Width = 535;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "File Size";
            this.columnHeader3.Width = 64;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(824, 294);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(50, 13);
            this.label55.TabIndex = 81;
            this.label55.Text = "File Type";
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(370, 264);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(366, 20);
            this.txtFile.TabIndex = 76;
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBrowse.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            this.btnBrowse.ForeColor = System.Drawing.Color.White;
            this.btnBrowse.Location = new System.Drawing.Point(743, 259);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 26);
            this.btnBrowse.TabIndex = 77;
            this.btnBrowse.Text = "Browse ...";
            this.btnBrowse.UseVisualStyleBackColor = false;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(243, 248);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Count: ";
            // 
            // cbFileType
            // 
            this.cbFileType.BackColor = System.Drawing.SystemColors.Info;
            this.cbFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFileType.FormattingEnabled = true;
            this.cbFileType.Items.AddRange(new object[] {
            "*",
            "*.123",
            "*.ace",
            "*.ape",
            "*.arj",
            "*.asc",
            "*.avi",
            "*.bin",
            "*.bmp",
            "*.bz2",
            "*.csv",
            "*.dll",
            "*.doc",
            "*.docx",
            "*.epub",
            "*.exe",
            "*.flac",
            "*.ftm",
            "*.ftmb",
            "*.gif",
            "*.gz",
            "*.htm",
            "*.html",
            "*.img",
            "*.ios",
            "*.jar",
            "*.jpg",
            "*.m4a",
            "*.mkv",
            "*.mov",
            "*.mp3",
            "*.mp4",
            "*.mpeg",
            "*.mpg",
            "*.msg",
            "*.msi",
            "*.nrg",
            "*.odt",
            "*.ogg",
            "*.opml",
            "*.oxps",
            "*.pak",
            "*.pcx",
            "*.pdf",
            "*.pgp",
            "*.php",
            "*.pmd",
            "*.png",
            "*.ppt",
            "*.psd",
            "*.pub",
            "*.rar",
            "*.rtf",
            "*.sit",
            "*.tar",
            "*.tax",
            "*.txt",
            "*.vsdx",
            "*.vss",
            "*.wav",
            "*.xls",
            "*.xlsx",
            "*.xml",
            "*.xps",
            "*.zip"});
            this.cbFileType.Location = new System.Drawing.Point(743, 291);
            this.cbFileType.Name = "cbFileType";
            this.cbFileType.Size = new System.Drawing.Size(75, 21);
            this.cbFileType.Sorted = true;
            this.cbFileType.TabIndex = 80;
            // 
            // btnDirectoryWipe
            // 
            this.btnDirectoryWipe.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnDirectoryWipe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDirectoryWipe.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            this.btnDirectoryWipe.ForeColor = System.Drawing.Color.White;
            this.btnDirectoryWipe.Location = new System.Drawing.Point(716, 319);
            this.btnDirectoryWipe.Name = "btnDirectoryWipe";
            this.btnDirectoryWipe.Size = new System.Drawing.Size(102, 28);
            this.btnDirectoryWipe.TabIndex = 14;
            this.btnDirectoryWipe.Text = "Directory Wipe";
            this.btnDirectoryWipe.UseVisualStyleBackColor = false;
            this.btnDirectoryWipe.Click += new System.EventHandler(this.btnDirectoryWipe_Click);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(367, 248);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(139, 13);
            this.label56.TabIndex = 78;
            this.label56.Text = "Add Directory && File Content";
            // 
            // cbIncludeSubs
            // 
            this.cbIncludeSubs.AutoSize = true;
            this.cbIncludeSubs.Checked = true;
            this.cbIncludeSubs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIncludeSubs.Location = new System.Drawing.Point(824, 268);
            this.cbIncludeSubs.Name = "cbIncludeSubs";
            this.cbIncludeSubs.Size = new System.Drawing.Size(88, 17);
            this.cbIncludeSubs.TabIndex = 79;
            this.cbIncludeSubs.Text = "Include Subs";
            this.cbIncludeSubs.UseVisualStyleBackColor = true;
            this.cbIncludeSubs.CheckedChanged += new System.EventHandler(this.cbIncludeSubs_CheckedChanged);
            // 
            // gbDirectory
            // 
            this.gbDirectory.Location = new System.Drawing.Point(11, 14);
            this.gbDirectory.Name = "gbDirectory";
            this.gbDirectory.Size = new System.Drawing.Size(969, 357);
            this.gbDirectory.TabIndex = 84;
            this.gbDirectory.TabStop = false;
            this.gbDirectory.Text = "Directory";
            // 
            // pnDirectoryDelete
            // 
            this.pnDirectoryDelete.Controls.Add(this.label2);
            this.pnDirectoryDelete.Controls.Add(this.groupBox37);
            this.pnDirectoryDelete.Controls.Add(this.listSecureDelete);
            this.pnDirectoryDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDirectoryDelete.Location = new System.Drawing.Point(0, 0);
            this.pnDirectoryDelete.Name = "pnDirectoryDelete";
            this.pnDirectoryDelete.Size = new System.Drawing.Size(990, 596);
            this.pnDirectoryDelete.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(96, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Count: 0";
            // 
            // groupBox37
            // 
            this.groupBox37.Controls.Add(this.cbPermissions);
            this.groupBox37.Controls.Add(this.btnDirDelete);
            this.groupBox37.Controls.Add(this.txtDirDelete);
            this.groupBox37.Controls.Add(this.btnDirLocate);
            this.groupBox37.Location = new System.Drawing.Point(96, 244);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(778, 100);
            this.groupBox37.TabIndex = 12;
            this.groupBox37.TabStop = false;
            this.groupBox37.Text = "Controls";
            // 
            // cbPermissions
            // 
            this.cbPermissions.AutoSize = true;
            this.cbPermissions.Location = new System.Drawing.Point(473, 65);
            this.cbPermissions.Name = "cbPermissions";
            this.cbPermissions.Size = new System.Drawing.Size(81, 17);
            this.cbPermissions.TabIndex = 3;
            this.cbPermissions.Text = "Permissions";
            this.cbPermissions.UseVisualStyleBackColor = true;
            // 
            // btnDirDelete
            // 
            this.btnDirDelete.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnDirDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDirDelete.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            this.btnDirDelete.ForeColor = System.Drawing.Color.White;
            this.btnDirDelete.Location = new System.Drawing.Point(571, 62);
            this.btnDirDelete.Name = "btnDirDelete";
            this.btnDirDelete.Size = new System.Drawing.Size(133, 32);
            this.btnDirDelete.TabIndex = 2;
            this.btnDirDelete.Text = "Secure Delete Directory";
            this.btnDirDelete.UseVisualStyleBackColor = false;
            this.btnDirDelete.Click += new System.EventHandler(this.btnDirDelete_Click);
            // 
            // txtDirDelete
            // 
            this.txtDirDelete.Location = new System.Drawing.Point(276, 22);
            this.txtDirDelete.Name = "txtDirDelete";
            this.txtDirDelete.Size = new System.Drawing.Size(335, 20);
            this.txtDirDelete.TabIndex = 0;
            // 
            // btnDirLocate
            // 
            this.btnDirLocate.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnDirLocate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDirLocate.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            this.btnDirLocate.ForeColor = System.Drawing.Color.White;
            this.btnDirLocate.Location = new System.Drawing.Point(629, 18);
            this.btnDirLocate.Name = "btnDirLocate";
            this.btnDirLocate.Size = new System.Drawing.Size(75, 28);
            this.btnDirLocate.TabIndex = 1;
            this.btnDirLocate.Text = "Locate";
            this.btnDirLocate.UseVisualStyleBackColor = false;
            this.btnDirLocate.Click += new System.EventHandler(this.btnDirLocate_Click);
            // 
            // listSecureDelete
            // 
            this.listSecureDelete.AllowDrop = true;
            this.listSecureDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listSecureDelete.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.listSecureDelete.FullRowSelect = true;
            this.listSecureDelete.GridLines = true;
            this.listSecureDelete.HideSelection = false;
            this.listSecureDelete.Location = new System.Drawing.Point(96, 63);
            this.listSecureDelete.Name = "listSecureDelete";
            this.listSecureDelete.Size = new System.Drawing.Size(778, 156);
            this.listSecureDelete.TabIndex = 11;
            this.toolTips.SetToolTip(this.listSecureDelete, "Use Browser to select directory.");
            this.listSecureDelete.UseCompatibleStateImageBehavior = false;
            this.listSecureDelete.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Directory Name";
            this.columnHeader4.Width = 163;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "File Location";
            this.columnHeader5.Width = 535;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "File Size";
            this.columnHeader6.Width = 64;
            // 
            // pnSecureFileWipe
            // 
            this.pnSecureFileWipe.Controls.Add(this.groupBox1);
            this.pnSecureFileWipe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnSecureFileWipe.Location = new System.Drawing.Point(0, 0);
            this.pnSecureFileWipe.Name = "pnSecureFileWipe";
            this.pnSecureFileWipe.Size = new System.Drawing.Size(990, 596);
            this.pnSecureFileWipe.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtFileName);
            this.groupBox1.Controls.Add(this.buttWipe);
            this.groupBox1.Controls.Add(this.buttOpenFile);
            this.groupBox1.Controls.Add(this.lv);
            this.groupBox1.Controls.Add(this.rbSingleFile);
            this.groupBox1.Controls.Add(this.btnMultipleWipe);
            this.groupBox1.Controls.Add(this.rbMultipleFiles);
            this.groupBox1.Controls.Add(this.lblCount2);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(11, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(969, 357);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Drop-N-Drag Multiple Files";
            // 
            // txtFileName
            // 
            this.txtFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFileName.Location = new System.Drawing.Point(286, 273);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(498, 20);
            this.txtFileName.TabIndex = 16;
            // 
            // buttWipe
            // 
            this.buttWipe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttWipe.BackColor = System.Drawing.Color.LightSkyBlue;
            this.buttWipe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttWipe.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            this.buttWipe.ForeColor = System.Drawing.Color.White;
            this.buttWipe.Location = new System.Drawing.Point(743, 301);
            this.buttWipe.Name = "buttWipe";
            this.buttWipe.Size = new System.Drawing.Size(121, 31);
            this.buttWipe.TabIndex = 15;
            this.buttWipe.Text = "Wipe/Delete";
            this.buttWipe.UseVisualStyleBackColor = false;
            this.buttWipe.Click += new System.EventHandler(this.buttWipe_Click_1);
            // 
            // buttOpenFile
            // 
            this.buttOpenFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttOpenFile.BackColor = System.Drawing.Color.LightSkyBlue;
            this.buttOpenFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttOpenFile.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            this.buttOpenFile.ForeColor = System.Drawing.Color.White;
            this.buttOpenFile.Location = new System.Drawing.Point(793, 267);
            this.buttOpenFile.Name = "buttOpenFile";
            this.buttOpenFile.Size = new System.Drawing.Size(71, 26);
            this.buttOpenFile.TabIndex = 17;
            this.buttOpenFile.Text = "Browse";
            this.buttOpenFile.UseVisualStyleBackColor = false;
            this.buttOpenFile.Click += new System.EventHandler(this.buttOpenFile_Click_1);
            // 
            // lv
            // 
            this.lv.AllowDrop = true;
            this.lv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colFileName,
            this.colLocation,
            this.colFileSize});
            this.lv.FullRowSelect = true;
            this.lv.GridLines = true;
            this.lv.HideSelection = false;
            this.lv.Location = new System.Drawing.Point(86, 52);
            this.lv.Name = "lv";
            this.lv.Size = new System.Drawing.Size(778, 149);
            this.lv.TabIndex = 10;
            this.toolTips.SetToolTip(this.lv, "Drop-N-Drag File");
            this.lv.UseCompatibleStateImageBehavior = false;
            this.lv.View = System.Windows.Forms.View.Details;
            this.lv.DragDrop += new System.Windows.Forms.DragEventHandler(this.lv_DragDrop);
            this.lv.DragEnter += new System.Windows.Forms.DragEventHandler(this.lv_DragEnter);
            // 
            // colFileName
            // 
            this.colFileName.Text = "File Name";
            this.colFileName.Width = 163;
            // 
            // colLocation
            // 
            this.colLocation.Text = "Location";
            this.colLocation.Width = 535;
            // 
            // colFileSize
            // 
            this.colFileSize.Text = "File Size";
            this.colFileSize.Width = 64;
            // 
            // rbSingleFile
            // 
            this.rbSingleFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rbSingleFile.AutoSize = true;
            this.rbSingleFile.Checked = true;
            this.rbSingleFile.Location = new System.Drawing.Point(97, 29);
            this.rbSingleFile.Name = "rbSingleFile";
            this.rbSingleFile.Size = new System.Drawing.Size(70, 17);
            this.rbSingleFile.TabIndex = 12;
            this.rbSingleFile.TabStop = true;
            this.rbSingleFile.Text = "Single file";
            this.rbSingleFile.UseVisualStyleBackColor = true;
            this.rbSingleFile.CheckedChanged += new System.EventHandler(this.rbSingleFile_CheckedChanged);
            // 
            // btnMultipleWipe
            // 
            this.btnMultipleWipe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMultipleWipe.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnMultipleWipe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMultipleWipe.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            this.btnMultipleWipe.ForeColor = System.Drawing.Color.White;
            this.btnMultipleWipe.Location = new System.Drawing.Point(743, 216);
            this.btnMultipleWipe.Name = "btnMultipleWipe";
            this.btnMultipleWipe.Size = new System.Drawing.Size(121, 31);
            this.btnMultipleWipe.TabIndex = 14;
            this.btnMultipleWipe.Text = "Multiple Wipe/Delete";
            this.btnMultipleWipe.UseVisualStyleBackColor = false;
            this.btnMultipleWipe.Click += new System.EventHandler(this.btnMultipleWipe_Click);
            // 
            // rbMultipleFiles
            // 
            this.rbMultipleFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rbMultipleFiles.AutoSize = true;
            this.rbMultipleFiles.Location = new System.Drawing.Point(261, 29);
            this.rbMultipleFiles.Name = "rbMultipleFiles";
            this.rbMultipleFiles.Size = new System.Drawing.Size(85, 17);
            this.rbMultipleFiles.TabIndex = 13;
            this.rbMultipleFiles.Text = "Multiple Files";
            this.rbMultipleFiles.UseVisualStyleBackColor = true;
            this.rbMultipleFiles.CheckedChanged += new System.EventHandler(this.rbMultipleFiles_CheckedChanged);
            // 
            // lblCount2
            // 
            this.lblCount2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCount2.AutoSize = true;
            this.lblCount2.Location = new System.Drawing.Point(205, 204);
            this.lblCount2.Name = "lblCount2";
            this.lblCount2.Size = new System.Drawing.Size(47, 13);
            this.lblCount2.TabIndex = 11;
            this.lblCount2.Text = "Count: 0";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(193, 250);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(757, 94);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Single File Secure Delete";
            // 
            // pnX509CertificateEncryption
            // 
            this.pnX509CertificateEncryption.Controls.Add(this.comboStoreLocation);
            this.pnX509CertificateEncryption.Controls.Add(this.btnPeek);
            this.pnX509CertificateEncryption.Controls.Add(this.btnX509Find);
            this.pnX509CertificateEncryption.Controls.Add(this.btnX509KeyStoreSearch);
            this.pnX509CertificateEncryption.Controls.Add(this.lvX509KeyStore);
            this.pnX509CertificateEncryption.Controls.Add(this.groupBox34);
            this.pnX509CertificateEncryption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnX509CertificateEncryption.Location = new System.Drawing.Point(0, 0);
            this.pnX509CertificateEncryption.Name = "pnX509CertificateEncryption";
            this.pnX509CertificateEncryption.Size = new System.Drawing.Size(990, 596);
            this.pnX509CertificateEncryption.TabIndex = 0;
            // 
            // comboStoreLocation
            // 
            this.comboStoreLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStoreLocation.FormattingEnabled = true;
            this.comboStoreLocation.Items.AddRange(new object[] {
            "Current User Store",
            "Local Machine",
            "Root Current User",
            "Root Local Machine"});
            this.comboStoreLocation.Location = new System.Drawing.Point(749, 353);
            this.comboStoreLocation.Name = "comboStoreLocation";
            this.comboStoreLocation.Size = new System.Drawing.Size(121, 21);
            this.comboStoreLocation.TabIndex = 14;
            this.comboStoreLocation.Visible = false;
            // 
            // btnPeek
            // 
            this.btnPeek.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnPeek.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPeek.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            this.btnPeek.ForeColor = System.Drawing.Color.White;
            this.btnPeek.Location = new System.Drawing.Point(571, 487);
            this.btnPeek.Name = "btnPeek";
            this.btnPeek.Size = new System.Drawing.Size(75, 30);
            this.btnPeek.TabIndex = 13;
            this.btnPeek.Text = "Peek";
            this.btnPeek.UseVisualStyleBackColor = false;
            this.btnPeek.Visible = false;
            this.btnPeek.Click += new System.EventHandler(this.btnPeek_Click);
            // 
            // btnX509Find
            // 
            this.btnX509Find.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnX509Find.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnX509Find.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            this.btnX509Find.ForeColor = System.Drawing.Color.White;
            this.btnX509Find.Location = new System.Drawing.Point(661, 487);
            this.btnX509Find.Name = "btnX509Find";
            this.btnX509Find.Size = new System.Drawing.Size(75, 30);
            this.btnX509Find.TabIndex = 12;
            this.btnX509Find.Text = "Find";
            this.btnX509Find.UseVisualStyleBackColor = false;
            this.btnX509Find.Visible = false;
            this.btnX509Find.Click += new System.EventHandler(this.btnX509Find_Click);
            // 
            // btnX509KeyStoreSearch
            // 
            this.btnX509KeyStoreSearch.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnX509KeyStoreSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnX509KeyStoreSearch.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            this.btnX509KeyStoreSearch.ForeColor = System.Drawing.Color.White;
            this.btnX509KeyStoreSearch.Location = new System.Drawing.Point(661, 347);
            this.btnX509KeyStoreSearch.Name = "btnX509KeyStoreSearch";
            this.btnX509KeyStoreSearch.Size = new System.Drawing.Size(75, 30);
            this.btnX509KeyStoreSearch.TabIndex = 11;
            this.btnX509KeyStoreSearch.Text = "Search";
            this.btnX509KeyStoreSearch.UseVisualStyleBackColor = false;
            this.btnX509KeyStoreSearch.Visible = false;
            this.btnX509KeyStoreSearch.Click += new System.EventHandler(this.btnX509KeyStoreSearch_Click);
            // 
            // lvX509KeyStore
            // 
            this.lvX509KeyStore.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCertSubject,
            this.colThumbprint});
            this.lvX509KeyStore.HideSelection = false;
            this.lvX509KeyStore.Location = new System.Drawing.Point(90, 384);
            this.lvX509KeyStore.Name = "lvX509KeyStore";
            this.lvX509KeyStore.Size = new System.Drawing.Size(646, 97);
            this.lvX509KeyStore.TabIndex = 10;
            this.lvX509KeyStore.UseCompatibleStateImageBehavior = false;
            this.lvX509KeyStore.View = System.Windows.Forms.View.Details;
            this.lvX509KeyStore.Visible = false;
            // 
            // colCertSubject
            // 
            this.colCertSubject.Text = "Subject";
            this.colCertSubject.Width = 260;
            // 
            // colThumbprint
            // 
            this.colThumbprint.Text = "Thumbprint";
            this.colThumbprint.Width = 280;
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.label139);
            this.groupBox34.Controls.Add(this.label138);
            this.groupBox34.Controls.Add(this.label135);
            this.groupBox34.Controls.Add(this.txtOutputForCert);
            this.groupBox34.Controls.Add(this.txtCertPubKey);
            this.groupBox34.Controls.Add(this.txtInputForCert);
            this.groupBox34.Controls.Add(this.btnCertEncrypt);
            this.groupBox34.Controls.Add(this.btnCertPubKey);
            this.groupBox34.Controls.Add(this.cbX509SecureDelete);
            this.groupBox34.Controls.Add(this.btnInputForCert);
            this.groupBox34.Controls.Add(this.label116);
            this.groupBox34.Controls.Add(this.btnOutputForCert);
            this.groupBox34.Controls.Add(this.cbX509ASCII);
            this.groupBox34.Location = new System.Drawing.Point(30, 18);
            this.groupBox34.Name = "groupBox34";
        }
    }
}
