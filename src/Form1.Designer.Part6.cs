/*
 * Sets position, size, text and event wiring for the form's key-export, decryption, key-import and
 * verification panels.
 */
using DidiSoft.Pgp;
using LogicNP.CryptoLicensing;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.DirectoryServices;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;
using static System.Net.Mime.MediaTypeNames;
using static System.Net.WebRequestMethods;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace quaravio
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Each panel here docks Fill at 990x596 in the same area, so they overlap; pnImportPKIKeys
        /// starts hidden.
        /// </summary>
        private void InitializeComponentPart6()
        {
            txtDecryptCertPrivKey.Location = new System.Drawing.Point(274, 117);
            txtDecryptCertPrivKey.Name = "txtDecryptCertPrivKey";
            txtDecryptCertPrivKey.Size = new System.Drawing.Size(297, 20);
            txtDecryptCertPrivKey.TabIndex = 10;
            // 
            // btnDecryptCertEncrypt
            // 
            btnDecryptCertEncrypt.BackColor = System.Drawing.Color.LightSkyBlue;
            btnDecryptCertEncrypt.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDecryptCertEncrypt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDecryptCertEncrypt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnDecryptCertEncrypt.ForeColor = System.Drawing.Color.White;
            btnDecryptCertEncrypt.Location = new System.Drawing.Point(578, 277);
            btnDecryptCertEncrypt.Name = "btnDecryptCertEncrypt";
            btnDecryptCertEncrypt.Size = new System.Drawing.Size(75, 30);
            btnDecryptCertEncrypt.TabIndex = 13;
            btnDecryptCertEncrypt.Text = "Decrypt";
            btnDecryptCertEncrypt.UseVisualStyleBackColor = false;
            btnDecryptCertEncrypt.Click += new System.EventHandler(this.btnDecryptCertEncrypt_Click);
            // 
            // pnExportPublicKey
            // 
            pnExportPublicKey.Controls.Add(label40);
            pnExportPublicKey.Controls.Add(gbExport);
            pnExportPublicKey.Controls.Add(txtExpotDisplay);
            pnExportPublicKey.Dock = System.Windows.Forms.DockStyle.Fill;
            pnExportPublicKey.Location = new System.Drawing.Point(0, 0);
            pnExportPublicKey.Name = "pnExportPublicKey";
            pnExportPublicKey.Size = new System.Drawing.Size(990, 596);
            pnExportPublicKey.TabIndex = 2;
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label40.Location = new System.Drawing.Point(15, 5);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(148, 20);
            label40.TabIndex = 46;
            label40.Text = "Export Public Key";
            // 
            // gbExport
            // 
            gbExport.Controls.Add(cbExportPubASCII);
            gbExport.Controls.Add(rbExportPubPGPBlock);
            gbExport.Controls.Add(txtExportTo);
            gbExport.Controls.Add(BtnExportToLoad);
            gbExport.Controls.Add(txtKSExportUser);
            gbExport.Controls.Add(cbCopyExportKey);
            gbExport.Controls.Add(label27);
            gbExport.Controls.Add(rbExportPubFile);
            gbExport.Controls.Add(Label118);
            gbExport.Controls.Add(BtnExportKeys);
            gbExport.Location = new System.Drawing.Point(485, 36);
            gbExport.Name = "gbExport";
            gbExport.Size = new System.Drawing.Size(451, 255);
            gbExport.TabIndex = 40;
            gbExport.TabStop = false;
            gbExport.Text = "Export Public Keys";
            // 
            // cbExportPubASCII
            // 
            cbExportPubASCII.AutoSize = true;
            cbExportPubASCII.Checked = true;
            cbExportPubASCII.CheckState = System.Windows.Forms.CheckState.Checked;
            cbExportPubASCII.Location = new System.Drawing.Point(235, 216);
            cbExportPubASCII.Name = "cbExportPubASCII";
            cbExportPubASCII.Size = new System.Drawing.Size(53, 17);
            cbExportPubASCII.TabIndex = 37;
            cbExportPubASCII.Text = "ASCII";
            cbExportPubASCII.UseVisualStyleBackColor = true;
            // 
            // rbExportPubPGPBlock
            // 
            rbExportPubPGPBlock.AutoSize = true;
            rbExportPubPGPBlock.Checked = true;
            rbExportPubPGPBlock.Location = new System.Drawing.Point(42, 31);
            rbExportPubPGPBlock.Name = "rbExportPubPGPBlock";
            rbExportPubPGPBlock.Size = new System.Drawing.Size(138, 17);
            rbExportPubPGPBlock.TabIndex = 34;
            rbExportPubPGPBlock.TabStop = true;
            rbExportPubPGPBlock.Text = "Export Public Key Block";
            rbExportPubPGPBlock.UseVisualStyleBackColor = true;
            rbExportPubPGPBlock.CheckedChanged += new System.EventHandler(this.rbExportPubPGPBlock_CheckedChanged);
            // 
            // txtExportTo
            // 
            txtExportTo.Location = new System.Drawing.Point(61, 103);
            txtExportTo.Name = "txtExportTo";
            txtExportTo.Size = new System.Drawing.Size(342, 20);
            txtExportTo.TabIndex = 25;
            // 
            // BtnExportToLoad
            // 
            BtnExportToLoad.BackColor = System.Drawing.Color.LightSkyBlue;
            BtnExportToLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BtnExportToLoad.ForeColor = System.Drawing.Color.White;
            BtnExportToLoad.Location = new System.Drawing.Point(290, 129);
            BtnExportToLoad.Name = "BtnExportToLoad";
            BtnExportToLoad.Size = new System.Drawing.Size(113, 23);
            BtnExportToLoad.TabIndex = 24;
            BtnExportToLoad.Text = "Export key to load";
            BtnExportToLoad.UseVisualStyleBackColor = false;
            BtnExportToLoad.Click += new System.EventHandler(this.BtnExportToLoad_Click);
            // 
            // txtKSExportUser
            // 
            txtKSExportUser.BackColor = System.Drawing.SystemColors.InactiveCaption;
            txtKSExportUser.Location = new System.Drawing.Point(149, 70);
            txtKSExportUser.Name = "txtKSExportUser";
            txtKSExportUser.ReadOnly = true;
            txtKSExportUser.Size = new System.Drawing.Size(252, 20);
            txtKSExportUser.TabIndex = 29;
            // 
            // cbCopyExportKey
            // 
            cbCopyExportKey.AutoSize = true;
            cbCopyExportKey.Checked = true;
            cbCopyExportKey.CheckState = System.Windows.Forms.CheckState.Checked;
            cbCopyExportKey.Location = new System.Drawing.Point(301, 216);
            cbCopyExportKey.Name = "cbCopyExportKey";
            cbCopyExportKey.Size = new System.Drawing.Size(104, 17);
            cbCopyExportKey.TabIndex = 36;
            cbCopyExportKey.Text = "Copy Export Key";
            cbCopyExportKey.UseVisualStyleBackColor = true;
            cbCopyExportKey.CheckedChanged += new System.EventHandler(this.cbCopyExportKey_CheckedChanged);
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(111, 73);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(32, 13);
            label27.TabIndex = 30;
            label27.Text = "User:";
            // 
            // rbExportPubFile
            // 
            rbExportPubFile.AutoSize = true;
            rbExportPubFile.Location = new System.Drawing.Point(269, 31);
            rbExportPubFile.Name = "rbExportPubFile";
            rbExportPubFile.Size = new System.Drawing.Size(127, 17);
            rbExportPubFile.TabIndex = 35;
            rbExportPubFile.Text = "Export Public Key File";
            rbExportPubFile.UseVisualStyleBackColor = true;
            rbExportPubFile.CheckedChanged += new System.EventHandler(this.rbExportPubFile_CheckedChanged);
            // 
            // Label118
            // 
            Label118.AutoSize = true;
            Label118.Location = new System.Drawing.Point(58, 134);
            Label118.Name = "Label118";
            Label118.Size = new System.Drawing.Size(68, 13);
            Label118.TabIndex = 33;
            Label118.Text = "Export to file:";
            // 
            // BtnExportKeys
            // 
            BtnExportKeys.BackColor = System.Drawing.Color.LightSkyBlue;
            BtnExportKeys.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BtnExportKeys.ForeColor = System.Drawing.Color.White;
            BtnExportKeys.Location = new System.Drawing.Point(307, 163);
            BtnExportKeys.Name = "BtnExportKeys";
            BtnExportKeys.Size = new System.Drawing.Size(98, 42);
            BtnExportKeys.TabIndex = 31;
            BtnExportKeys.Text = " Export Key";
            BtnExportKeys.UseVisualStyleBackColor = false;
            BtnExportKeys.Click += new System.EventHandler(this.BtnExportKeys_Click);
            // 
            // txtExpotDisplay
            // 
            txtExpotDisplay.BackColor = System.Drawing.SystemColors.InactiveCaption;
            txtExpotDisplay.Location = new System.Drawing.Point(19, 36);
            txtExpotDisplay.Multiline = true;
            txtExpotDisplay.Name = "txtExpotDisplay";
            txtExpotDisplay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtExpotDisplay.Size = new System.Drawing.Size(451, 256);
            txtExpotDisplay.TabIndex = 9;
            // 
            // pnExportPrivateKey
            // 
            pnExportPrivateKey.Controls.Add(label39);
            pnExportPrivateKey.Controls.Add(groupBox7);
            pnExportPrivateKey.Controls.Add(txtExportPrivDisplay);
            pnExportPrivateKey.Dock = System.Windows.Forms.DockStyle.Fill;
            pnExportPrivateKey.Location = new System.Drawing.Point(0, 0);
            pnExportPrivateKey.Name = "pnExportPrivateKey";
            pnExportPrivateKey.Size = new System.Drawing.Size(990, 596);
            pnExportPrivateKey.TabIndex = 41;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label39.Location = new System.Drawing.Point(15, 5);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(155, 20);
            label39.TabIndex = 46;
            label39.Text = "Export Private Key";
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(cbExportPubASCII2);
            groupBox7.Controls.Add(rbExportPrivPGPBlock);
            groupBox7.Controls.Add(txtExportPrivTo);
            groupBox7.Controls.Add(BtnExportPrivToLoad);
            groupBox7.Controls.Add(txtKSExportPrivUser);
            groupBox7.Controls.Add(cbCopyPrivToClipboard);
            groupBox7.Controls.Add(label36);
            groupBox7.Controls.Add(rbExportPrivFile);
            groupBox7.Controls.Add(label37);
            groupBox7.Controls.Add(BtnExportPrivKeys);
            groupBox7.Location = new System.Drawing.Point(485, 36);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new System.Drawing.Size(451, 255);
            groupBox7.TabIndex = 42;
            groupBox7.TabStop = false;
            groupBox7.Text = "Export Public Keys";
            // 
            // cbExportPubASCII2
            // 
            cbExportPubASCII2.AutoSize = true;
            cbExportPubASCII2.Checked = true;
            cbExportPubASCII2.CheckState = System.Windows.Forms.CheckState.Checked;
            cbExportPubASCII2.Location = new System.Drawing.Point(225, 216);
            cbExportPubASCII2.Name = "cbExportPubASCII2";
            cbExportPubASCII2.Size = new System.Drawing.Size(53, 17);
            cbExportPubASCII2.TabIndex = 47;
            cbExportPubASCII2.Text = "ASCII";
            cbExportPubASCII2.UseVisualStyleBackColor = true;
            // 
            // rbExportPrivPGPBlock
            // 
            rbExportPrivPGPBlock.AutoSize = true;
            rbExportPrivPGPBlock.Checked = true;
            rbExportPrivPGPBlock.Location = new System.Drawing.Point(42, 31);
            rbExportPrivPGPBlock.Name = "rbExportPrivPGPBlock";
            rbExportPrivPGPBlock.Size = new System.Drawing.Size(142, 17);
            rbExportPrivPGPBlock.TabIndex = 34;
            rbExportPrivPGPBlock.TabStop = true;
            rbExportPrivPGPBlock.Text = "Export Private Key Block";
            rbExportPrivPGPBlock.UseVisualStyleBackColor = true;
            rbExportPrivPGPBlock.CheckedChanged += new System.EventHandler(this.rbExportPrivPGPBlock_CheckedChanged);
            // 
            // txtExportPrivTo
            // 
            txtExportPrivTo.Location = new System.Drawing.Point(61, 103);
            txtExportPrivTo.Name = "txtExportPrivTo";
            txtExportPrivTo.Size = new System.Drawing.Size(342, 20);
            txtExportPrivTo.TabIndex = 25;
            // 
            // BtnExportPrivToLoad
            // 
            BtnExportPrivToLoad.BackColor = System.Drawing.Color.LightSkyBlue;
            BtnExportPrivToLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BtnExportPrivToLoad.ForeColor = System.Drawing.Color.White;
            BtnExportPrivToLoad.Location = new System.Drawing.Point(290, 129);
            BtnExportPrivToLoad.Name = "BtnExportPrivToLoad";
            BtnExportPrivToLoad.Size = new System.Drawing.Size(113, 23);
            BtnExportPrivToLoad.TabIndex = 24;
            BtnExportPrivToLoad.Text = "Export key to load";
            BtnExportPrivToLoad.UseVisualStyleBackColor = false;
            BtnExportPrivToLoad.Click += new System.EventHandler(this.BtnExportPrivToLoad_Click);
            // 
            // txtKSExportPrivUser
            // 
            txtKSExportPrivUser.BackColor = System.Drawing.SystemColors.InactiveCaption;
            txtKSExportPrivUser.Location = new System.Drawing.Point(149, 70);
            txtKSExportPrivUser.Name = "txtKSExportPrivUser";
            txtKSExportPrivUser.ReadOnly = true;
            txtKSExportPrivUser.Size = new System.Drawing.Size(252, 20);
            txtKSExportPrivUser.TabIndex = 29;
            // 
            // cbCopyPrivToClipboard
            // 
            cbCopyPrivToClipboard.AutoSize = true;
            cbCopyPrivToClipboard.Location = new System.Drawing.Point(301, 216);
            cbCopyPrivToClipboard.Name = "cbCopyPrivToClipboard";
            cbCopyPrivToClipboard.Size = new System.Drawing.Size(104, 17);
            cbCopyPrivToClipboard.TabIndex = 36;
            cbCopyPrivToClipboard.Text = "Copy Export Key";
            cbCopyPrivToClipboard.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(111, 73);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(32, 13);
            label36.TabIndex = 30;
            label36.Text = "User:";
            // 
            // rbExportPrivFile
            // 
            rbExportPrivFile.AutoSize = true;
            rbExportPrivFile.Location = new System.Drawing.Point(269, 31);
            rbExportPrivFile.Name = "rbExportPrivFile";
            rbExportPrivFile.Size = new System.Drawing.Size(131, 17);
            rbExportPrivFile.TabIndex = 35;
            rbExportPrivFile.Text = "Export Private Key File";
            rbExportPrivFile.UseVisualStyleBackColor = true;
            rbExportPrivFile.CheckedChanged += new System.EventHandler(this.rbExportPrivFile_CheckedChanged);
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(58, 134);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(68, 13);
            label37.TabIndex = 33;
            label37.Text = "Export to file:";
            // 
            // BtnExportPrivKeys
            // 
            BtnExportPrivKeys.BackColor = System.Drawing.Color.LightSkyBlue;
            BtnExportPrivKeys.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BtnExportPrivKeys.ForeColor = System.Drawing.Color.White;
            BtnExportPrivKeys.Location = new System.Drawing.Point(307, 163);
            BtnExportPrivKeys.Name = "BtnExportPrivKeys";
            BtnExportPrivKeys.Size = new System.Drawing.Size(98, 42);
            BtnExportPrivKeys.TabIndex = 31;
            BtnExportPrivKeys.Text = " Export Key";
            BtnExportPrivKeys.UseVisualStyleBackColor = false;
            BtnExportPrivKeys.Click += new System.EventHandler(this.BtnExportPrivKeys_Click);
            // 
            // txtExportPrivDisplay
            // 
            txtExportPrivDisplay.BackColor = System.Drawing.SystemColors.InactiveCaption;
            txtExportPrivDisplay.Location = new System.Drawing.Point(19, 36);
            txtExportPrivDisplay.Multiline = true;
            txtExportPrivDisplay.Name = "txtExportPrivDisplay";
            txtExportPrivDisplay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtExportPrivDisplay.Size = new System.Drawing.Size(451, 256);
            txtExportPrivDisplay.TabIndex = 41;
            // 
            // pnExportKeyPair
            // 
            pnExportKeyPair.Controls.Add(label38);
            pnExportKeyPair.Controls.Add(groupBox8);
            pnExportKeyPair.Controls.Add(txtExportKeyPairDisplay);
            pnExportKeyPair.Dock = System.Windows.Forms.DockStyle.Fill;
            pnExportKeyPair.Location = new System.Drawing.Point(0, 0);
            pnExportKeyPair.Name = "pnExportKeyPair";
            pnExportKeyPair.Size = new System.Drawing.Size(990, 596);
            pnExportKeyPair.TabIndex = 43;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label38.Location = new System.Drawing.Point(15, 5);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(131, 20);
            label38.TabIndex = 45;
            label38.Text = "Export Key Pair";
            // 
            // groupBox8
            // 
            groupBox8.Controls.Add(rbExportKeyPairPGPBlock);
            groupBox8.Controls.Add(txtExportKeyPairTo);
            groupBox8.Controls.Add(BtnExportKeyPairToLoad);
            groupBox8.Controls.Add(txtKSExportKeyPairUser);
            groupBox8.Controls.Add(cbCopyKeyPairToClipboard);
            groupBox8.Controls.Add(label34);
            groupBox8.Controls.Add(rbExportKeyPairFile);
            groupBox8.Controls.Add(label35);
            groupBox8.Controls.Add(BtnExportKeyPairKeys);
            groupBox8.Location = new System.Drawing.Point(485, 36);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new System.Drawing.Size(451, 255);
            groupBox8.TabIndex = 44;
            groupBox8.TabStop = false;
            groupBox8.Text = "Export Keys";
            // 
            // rbExportKeyPairPGPBlock
            // 
            rbExportKeyPairPGPBlock.AutoSize = true;
            rbExportKeyPairPGPBlock.Checked = true;
            rbExportKeyPairPGPBlock.Location = new System.Drawing.Point(42, 31);
            rbExportKeyPairPGPBlock.Name = "rbExportKeyPairPGPBlock";
            rbExportKeyPairPGPBlock.Size = new System.Drawing.Size(157, 17);
            rbExportKeyPairPGPBlock.TabIndex = 34;
            rbExportKeyPairPGPBlock.TabStop = true;
            rbExportKeyPairPGPBlock.Text = "Export ASCII Key Pair Block";
            rbExportKeyPairPGPBlock.UseVisualStyleBackColor = true;
            rbExportKeyPairPGPBlock.CheckedChanged += new System.EventHandler(this.rbExportKeyPairPGPBlock_CheckedChanged);
            // 
            // txtExportKeyPairTo
            // 
            txtExportKeyPairTo.Location = new System.Drawing.Point(61, 103);
            txtExportKeyPairTo.Name = "txtExportKeyPairTo";
            txtExportKeyPairTo.Size = new System.Drawing.Size(342, 20);
            txtExportKeyPairTo.TabIndex = 25;
            // 
            // BtnExportKeyPairToLoad
            // 
            BtnExportKeyPairToLoad.BackColor = System.Drawing.Color.LightSkyBlue;
            BtnExportKeyPairToLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BtnExportKeyPairToLoad.ForeColor = System.Drawing.Color.White;
            BtnExportKeyPairToLoad.Location = new System.Drawing.Point(290, 129);
            BtnExportKeyPairToLoad.Name = "BtnExportKeyPairToLoad";
            BtnExportKeyPairToLoad.Size = new System.Drawing.Size(113, 23);
            BtnExportKeyPairToLoad.TabIndex = 24;
            BtnExportKeyPairToLoad.Text = "Export key to load";
            BtnExportKeyPairToLoad.UseVisualStyleBackColor = false;
            BtnExportKeyPairToLoad.Click += new System.EventHandler(this.BtnExportKeyPairToLoad_Click);
            // 
            // txtKSExportKeyPairUser
            // 
            txtKSExportKeyPairUser.BackColor = System.Drawing.SystemColors.InactiveCaption;
            txtKSExportKeyPairUser.Location = new System.Drawing.Point(149, 70);
            txtKSExportKeyPairUser.Name = "txtKSExportKeyPairUser";
            txtKSExportKeyPairUser.ReadOnly = true;
            txtKSExportKeyPairUser.Size = new System.Drawing.Size(252, 20);
            txtKSExportKeyPairUser.TabIndex = 29;
            // 
            // cbCopyKeyPairToClipboard
            // 
            cbCopyKeyPairToClipboard.AutoSize = true;
            cbCopyKeyPairToClipboard.Location = new System.Drawing.Point(280, 215);
            cbCopyKeyPairToClipboard.Name = "cbCopyKeyPairToClipboard";
            cbCopyKeyPairToClipboard.Size = new System.Drawing.Size(125, 17);
            cbCopyKeyPairToClipboard.TabIndex = 36;
            cbCopyKeyPairToClipboard.Text = "Copy Export Key Pair";
            cbCopyKeyPairToClipboard.UseVisualStyleBackColor = true;
            cbCopyKeyPairToClipboard.CheckedChanged += new System.EventHandler(this.cbCopyKeyPairToClipboard_CheckedChanged);
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(111, 73);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(32, 13);
            label34.TabIndex = 30;
            label34.Text = "User:";
            // 
            // rbExportKeyPairFile
            // 
            rbExportKeyPairFile.AutoSize = true;
            rbExportKeyPairFile.Location = new System.Drawing.Point(269, 31);
            rbExportKeyPairFile.Name = "rbExportKeyPairFile";
            rbExportKeyPairFile.Size = new System.Drawing.Size(109, 17);
            rbExportKeyPairFile.TabIndex = 35;
            rbExportKeyPairFile.Text = "Export Key as File";
            rbExportKeyPairFile.UseVisualStyleBackColor = true;
            rbExportKeyPairFile.CheckedChanged += new System.EventHandler(this.rbExportKeyPairFile_CheckedChanged);
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(58, 134);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(68, 13);
            label35.TabIndex = 33;
            label35.Text = "Export to file:";
            // 
            // BtnExportKeyPairKeys
            // 
            BtnExportKeyPairKeys.BackColor = System.Drawing.Color.LightSkyBlue;
            BtnExportKeyPairKeys.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BtnExportKeyPairKeys.ForeColor = System.Drawing.Color.White;
            BtnExportKeyPairKeys.Location = new System.Drawing.Point(307, 163);
            BtnExportKeyPairKeys.Name = "BtnExportKeyPairKeys";
            BtnExportKeyPairKeys.Size = new System.Drawing.Size(98, 42);
            BtnExportKeyPairKeys.TabIndex = 31;
            BtnExportKeyPairKeys.Text = " Export Key";
            BtnExportKeyPairKeys.UseVisualStyleBackColor = false;
            BtnExportKeyPairKeys.Click += new System.EventHandler(this.BtnExportKeyPairKeys_Click);
            // 
            // txtExportKeyPairDisplay
            // 
            txtExportKeyPairDisplay.BackColor = System.Drawing.SystemColors.InactiveCaption;
            txtExportKeyPairDisplay.Location = new System.Drawing.Point(19, 36);
            txtExportKeyPairDisplay.Multiline = true;
            txtExportKeyPairDisplay.Name = "txtExportKeyPairDisplay";
            txtExportKeyPairDisplay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtExportKeyPairDisplay.Size = new System.Drawing.Size(451, 256);
            txtExportKeyPairDisplay.TabIndex = 43;
            // 
            // pnFileDecrypt
            // 
            pnFileDecrypt.Controls.Add(groupBox11);
            pnFileDecrypt.Dock = System.Windows.Forms.DockStyle.Fill;
            pnFileDecrypt.Location = new System.Drawing.Point(0, 0);
            pnFileDecrypt.Name = "pnFileDecrypt";
            pnFileDecrypt.Size = new System.Drawing.Size(990, 596);
            pnFileDecrypt.TabIndex = 44;
            // 
            // groupBox11
            // 
            groupBox11.Controls.Add(cbDecryptShowPassword);
            groupBox11.Controls.Add(checkBox3);
            groupBox11.Controls.Add(checkBox4);
            groupBox11.Controls.Add(checkBox5);
            groupBox11.Controls.Add(label50);
            groupBox11.Controls.Add(broswerUnencryptedFile);
            groupBox11.Controls.Add(txtDecryptPriKey);
            groupBox11.Controls.Add(label52);
            groupBox11.Controls.Add(label53);
            groupBox11.Controls.Add(broswerFileToDecrypt);
            groupBox11.Controls.Add(btnDecrypt);
            groupBox11.Controls.Add(txtUnencryptedOutput);
            groupBox11.Controls.Add(txtEncryptedFileToDecrypt);
            groupBox11.Location = new System.Drawing.Point(112, 39);
            groupBox11.Name = "groupBox11";
            groupBox11.Size = new System.Drawing.Size(792, 250);
            groupBox11.TabIndex = 44;
            groupBox11.TabStop = false;
            groupBox11.Text = "File Decryption";
            // 
            // cbDecryptShowPassword
            // 
            cbDecryptShowPassword.AutoSize = true;
            cbDecryptShowPassword.Location = new System.Drawing.Point(334, 52);
            cbDecryptShowPassword.Name = "cbDecryptShowPassword";
            cbDecryptShowPassword.Size = new System.Drawing.Size(102, 17);
            cbDecryptShowPassword.TabIndex = 75;
            cbDecryptShowPassword.Text = "Show Password";
            cbDecryptShowPassword.UseVisualStyleBackColor = true;
            cbDecryptShowPassword.CheckedChanged += new System.EventHandler(this.cbDecryptShowPassword_CheckedChanged);
            // 
            // checkBox3
            // 
            checkBox3.AutoSize = true;
            checkBox3.Location = new System.Drawing.Point(159, 52);
            checkBox3.Name = "checkBox3";
            checkBox3.Size = new System.Drawing.Size(50, 17);
            checkBox3.TabIndex = 74;
            checkBox3.Text = "Clear";
            checkBox3.UseVisualStyleBackColor = true;
            checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // checkBox4
            // 
            checkBox4.AutoSize = true;
            checkBox4.Location = new System.Drawing.Point(159, 163);
            checkBox4.Name = "checkBox4";
            checkBox4.Size = new System.Drawing.Size(50, 17);
            checkBox4.TabIndex = 72;
            checkBox4.Text = "Clear";
            checkBox4.UseVisualStyleBackColor = true;
            checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // checkBox5
            // 
            checkBox5.AutoSize = true;
            checkBox5.Location = new System.Drawing.Point(158, 105);
            checkBox5.Name = "checkBox5";
            checkBox5.Size = new System.Drawing.Size(50, 17);
            checkBox5.TabIndex = 73;
            checkBox5.Text = "Clear";
            checkBox5.UseVisualStyleBackColor = true;
            checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new System.Drawing.Point(35, 31);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(113, 13);
            label50.TabIndex = 45;
            label50.Text = "Private Key Password:";
            // 
            // broswerUnencryptedFile
            // 
            broswerUnencryptedFile.BackColor = System.Drawing.Color.LightSkyBlue;
            broswerUnencryptedFile.Cursor = System.Windows.Forms.Cursors.Hand;
            broswerUnencryptedFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            broswerUnencryptedFile.ForeColor = System.Drawing.Color.White;
            broswerUnencryptedFile.Location = new System.Drawing.Point(458, 137);
            broswerUnencryptedFile.Name = "broswerUnencryptedFile";
            broswerUnencryptedFile.Size = new System.Drawing.Size(75, 23);
            broswerUnencryptedFile.TabIndex = 41;
            broswerUnencryptedFile.Text = "Browse ...";
            broswerUnencryptedFile.UseVisualStyleBackColor = false;
            broswerUnencryptedFile.Click += new System.EventHandler(this.broswerUnencryptedFile_Click);
            // 
            // txtDecryptPriKey
            // 
            txtDecryptPriKey.BackColor = System.Drawing.Color.White;
            txtDecryptPriKey.Location = new System.Drawing.Point(159, 29);
            txtDecryptPriKey.Name = "txtDecryptPriKey";
            txtDecryptPriKey.Size = new System.Drawing.Size(277, 20);
            txtDecryptPriKey.TabIndex = 18;
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Location = new System.Drawing.Point(68, 83);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(77, 13);
            label52.TabIndex = 39;
            label52.Text = "Encrypted File:";
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Location = new System.Drawing.Point(21, 138);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(125, 13);
            label53.TabIndex = 38;
            label53.Text = "Unencrypted Output File:";
            // 
            // broswerFileToDecrypt
            // 
            broswerFileToDecrypt.BackColor = System.Drawing.Color.LightSkyBlue;
            broswerFileToDecrypt.Cursor = System.Windows.Forms.Cursors.Hand;
            broswerFileToDecrypt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            broswerFileToDecrypt.ForeColor = System.Drawing.Color.White;
            broswerFileToDecrypt.Location = new System.Drawing.Point(458, 77);
            broswerFileToDecrypt.Name = "broswerFileToDecrypt";
            broswerFileToDecrypt.Size = new System.Drawing.Size(75, 23);
            broswerFileToDecrypt.TabIndex = 40;
            broswerFileToDecrypt.Text = "Browse ...";
            broswerFileToDecrypt.UseVisualStyleBackColor = false;
            broswerFileToDecrypt.Click += new System.EventHandler(this.broswerFileToDecrypt_Click);
            // 
            // btnDecrypt
            // 
            btnDecrypt.BackColor = System.Drawing.Color.LightSkyBlue;
            btnDecrypt.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDecrypt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDecrypt.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            btnDecrypt.ForeColor = System.Drawing.Color.White;
            btnDecrypt.Location = new System.Drawing.Point(559, 23);
            btnDecrypt.Name = "btnDecrypt";
            btnDecrypt.Size = new System.Drawing.Size(86, 214);
            btnDecrypt.TabIndex = 43;
            btnDecrypt.Text = "Decrypt";
            btnDecrypt.UseVisualStyleBackColor = false;
            btnDecrypt.Click += new System.EventHandler(this.btnDecrypt_Click);
            // 
            // txtUnencryptedOutput
            // 
            txtUnencryptedOutput.BackColor = System.Drawing.Color.White;
            txtUnencryptedOutput.Location = new System.Drawing.Point(158, 137);
            txtUnencryptedOutput.Name = "txtUnencryptedOutput";
            txtUnencryptedOutput.ReadOnly = true;
            txtUnencryptedOutput.Size = new System.Drawing.Size(277, 20);
            txtUnencryptedOutput.TabIndex = 36;
            // 
            // txtEncryptedFileToDecrypt
            // 
            txtEncryptedFileToDecrypt.BackColor = System.Drawing.Color.White;
            txtEncryptedFileToDecrypt.Location = new System.Drawing.Point(159, 80);
            txtEncryptedFileToDecrypt.Name = "txtEncryptedFileToDecrypt";
            txtEncryptedFileToDecrypt.ReadOnly = true;
            txtEncryptedFileToDecrypt.Size = new System.Drawing.Size(277, 20);
            txtEncryptedFileToDecrypt.TabIndex = 37;
            // 
            // pnImportPKIKeys
            // 
            pnImportPKIKeys.Controls.Add(label41);
            pnImportPKIKeys.Controls.Add(gbImportKeys);
            pnImportPKIKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            pnImportPKIKeys.Location = new System.Drawing.Point(0, 0);
            pnImportPKIKeys.Name = "pnImportPKIKeys";
            pnImportPKIKeys.Size = new System.Drawing.Size(990, 596);
            pnImportPKIKeys.TabIndex = 76;
            pnImportPKIKeys.Visible = false;
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label41.Location = new System.Drawing.Point(15, 5);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(137, 20);
            label41.TabIndex = 46;
            label41.Text = "Import PKI Keys";
            // 
            // gbImportKeys
            // 
            gbImportKeys.Controls.Add(gbFileImport);
            gbImportKeys.Controls.Add(label24);
            gbImportKeys.Controls.Add(label25);
            gbImportKeys.Controls.Add(label26);
            gbImportKeys.Controls.Add(txtPGPBlockk);
            gbImportKeys.Controls.Add(groupBox6);
            gbImportKeys.Controls.Add(pictureBox3);
            gbImportKeys.Location = new System.Drawing.Point(17, 33);
            gbImportKeys.Name = "gbImportKeys";
            gbImportKeys.Size = new System.Drawing.Size(957, 543);
            gbImportKeys.TabIndex = 1;
            gbImportKeys.TabStop = false;
            gbImportKeys.Text = "Import Keys";
            // 
            // gbFileImport
            // 
            gbFileImport.Controls.Add(lblX509PriPW);
            gbFileImport.Controls.Add(txtX509PrivateKeyPassword);
            gbFileImport.Controls.Add(txtImportPGP);
            gbFileImport.Controls.Add(BtnLocateKeys);
            gbFileImport.Location = new System.Drawing.Point(451, 440);
            gbFileImport.Name = "gbFileImport";
            gbFileImport.Size = new System.Drawing.Size(419, 100);
            gbFileImport.TabIndex = 40;
            gbFileImport.TabStop = false;
            gbFileImport.Text = "File Import";
            // 
            // lblX509PriPW
            // 
            lblX509PriPW.AutoSize = true;
            lblX509PriPW.Location = new System.Drawing.Point(29, 28);
            lblX509PriPW.Name = "lblX509PriPW";
            lblX509PriPW.Size = new System.Drawing.Size(144, 13);
            lblX509PriPW.TabIndex = 48;
            lblX509PriPW.Text = "X.509 Private Key Password:";
            // 
            // txtX509PrivateKeyPassword
            // 
            txtX509PrivateKeyPassword.Location = new System.Drawing.Point(175, 25);
            txtX509PrivateKeyPassword.Name = "txtX509PrivateKeyPassword";
            txtX509PrivateKeyPassword.PasswordChar = '*';
            txtX509PrivateKeyPassword.Size = new System.Drawing.Size(139, 20);
            txtX509PrivateKeyPassword.TabIndex = 47;
            // 
            // txtImportPGP
            // 
            txtImportPGP.AllowDrop = true;
            txtImportPGP.Enabled = false;
            txtImportPGP.Location = new System.Drawing.Point(29, 53);
            txtImportPGP.Name = "txtImportPGP";
            txtImportPGP.Size = new System.Drawing.Size(367, 20);
            txtImportPGP.TabIndex = 36;
            // 
            // BtnLocateKeys
            // 
            BtnLocateKeys.BackColor = System.Drawing.Color.LightSkyBlue;
            BtnLocateKeys.Enabled = false;
            BtnLocateKeys.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BtnLocateKeys.ForeColor = System.Drawing.Color.White;
            BtnLocateKeys.Location = new System.Drawing.Point(321, 23);
            BtnLocateKeys.Name = "BtnLocateKeys";
            BtnLocateKeys.Size = new System.Drawing.Size(75, 23);
            BtnLocateKeys.TabIndex = 35;
            BtnLocateKeys.Text = "Locate Keys";
            BtnLocateKeys.UseVisualStyleBackColor = false;
            BtnLocateKeys.Click += new System.EventHandler(this.BtnLocateKeys_Click);
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label24.Location = new System.Drawing.Point(36, 432);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(82, 13);
            label24.TabIndex = 32;
            label24.Text = "Helpful hints:";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(36, 454);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(401, 13);
            label25.TabIndex = 31;
            label25.Text = "Just Paste any Private or PGP Public Key text and click \"Import PGP Block\" button.";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(36, 35);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(289, 13);
            label26.TabIndex = 30;
            label26.Text = "PRIVATE/PUBLIC KEY IMPORT PGP TEXT ASCII BLOCK";
            // 
            // txtPGPBlockk
            // 
            txtPGPBlockk.BackColor = System.Drawing.SystemColors.InactiveCaption;
            txtPGPBlockk.Location = new System.Drawing.Point(39, 60);
            txtPGPBlockk.Multiline = true;
            txtPGPBlockk.Name = "txtPGPBlockk";
            txtPGPBlockk.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtPGPBlockk.Size = new System.Drawing.Size(393, 359);
            txtPGPBlockk.TabIndex = 29;
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(groupBox5);
            groupBox6.Controls.Add(cbShowKeyStore);
            groupBox6.Controls.Add(label28);
            groupBox6.Controls.Add(rbFileImport);
            groupBox6.Controls.Add(rbPrivateKey);
            groupBox6.Controls.Add(rbPublicKey);
            groupBox6.Controls.Add(btnPGPBlock);
            groupBox6.Location = new System.Drawing.Point(455, 60);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new System.Drawing.Size(205, 359);
            groupBox6.TabIndex = 33;
            groupBox6.TabStop = false;
            groupBox6.Text = "Import Control";
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(rbX509PrivateKey);
            groupBox5.Controls.Add(rbImportKeyRing);
            groupBox5.Controls.Add(rbImportPriKey);
            groupBox5.Controls.Add(rbImportPubKey);
            groupBox5.Location = new System.Drawing.Point(13, 124);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(180, 135);
            groupBox5.TabIndex = 41;
            groupBox5.TabStop = false;
            groupBox5.Text = "File Controls";
            // 
            // rbX509PrivateKey
            // 
            rbX509PrivateKey.AutoSize = true;
            rbX509PrivateKey.Location = new System.Drawing.Point(65, 96);
            rbX509PrivateKey.Name = "rbX509PrivateKey";
            rbX509PrivateKey.Size = new System.Drawing.Size(110, 17);
            rbX509PrivateKey.TabIndex = 47;
            rbX509PrivateKey.TabStop = true;
            rbX509PrivateKey.Text = "X.509 Private Key";
            rbX509PrivateKey.UseVisualStyleBackColor = true;
            rbX509PrivateKey.CheckedChanged += new System.EventHandler(this.rbX509PrivateKey_CheckedChanged);
            // 
            // rbImportKeyRing
            // 
            rbImportKeyRing.AutoSize = true;
            rbImportKeyRing.Location = new System.Drawing.Point(65, 73);
            rbImportKeyRing.Name = "rbImportKeyRing";
            rbImportKeyRing.Size = new System.Drawing.Size(100, 17);
            rbImportKeyRing.TabIndex = 2;
            rbImportKeyRing.Text = "Both Keys in file";
            rbImportKeyRing.UseVisualStyleBackColor = true;
            // 
            // rbImportPriKey
            // 
            rbImportPriKey.AutoSize = true;
            rbImportPriKey.Location = new System.Drawing.Point(65, 50);
            rbImportPriKey.Name = "rbImportPriKey";
            rbImportPriKey.Size = new System.Drawing.Size(98, 17);
            rbImportPriKey.TabIndex = 1;
            rbImportPriKey.Text = "Private Key File";
            rbImportPriKey.UseVisualStyleBackColor = true;
            // 
            // rbImportPubKey
            // 
            rbImportPubKey.AutoSize = true;
            rbImportPubKey.Checked = true;
            rbImportPubKey.Location = new System.Drawing.Point(65, 27);
            rbImportPubKey.Name = "rbImportPubKey";
            rbImportPubKey.Size = new System.Drawing.Size(94, 17);
            rbImportPubKey.TabIndex = 0;
            rbImportPubKey.TabStop = true;
            rbImportPubKey.Text = "Public Key File";
            rbImportPubKey.UseVisualStyleBackColor = true;
            // 
            // cbShowKeyStore
            // 
            cbShowKeyStore.AutoSize = true;
            cbShowKeyStore.Location = new System.Drawing.Point(46, 330);
            cbShowKeyStore.Name = "cbShowKeyStore";
            cbShowKeyStore.Size = new System.Drawing.Size(102, 17);
            cbShowKeyStore.TabIndex = 41;
            cbShowKeyStore.Text = "Show Key Store";
            cbShowKeyStore.UseVisualStyleBackColor = true;
            cbShowKeyStore.CheckedChanged += new System.EventHandler(this.cbShowKeyStore_CheckedChanged);
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(10, 29);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(108, 13);
            label28.TabIndex = 40;
            label28.Text = "Select Import Method";
            // 
            // rbFileImport
            // 
            rbFileImport.AutoSize = true;
            rbFileImport.Location = new System.Drawing.Point(94, 100);
            rbFileImport.Name = "rbFileImport";
            rbFileImport.Size = new System.Drawing.Size(73, 17);
            rbFileImport.TabIndex = 4;
            rbFileImport.TabStop = true;
            rbFileImport.Text = "File Import";
            rbFileImport.UseVisualStyleBackColor = true;
            rbFileImport.CheckedChanged += new System.EventHandler(this.rbFileImport_CheckedChanged);
            // 
            // rbPrivateKey
            // 
            rbPrivateKey.AutoSize = true;
            rbPrivateKey.Location = new System.Drawing.Point(94, 75);
            rbPrivateKey.Name = "rbPrivateKey";
            rbPrivateKey.Size = new System.Drawing.Size(79, 17);
            rbPrivateKey.TabIndex = 3;
            rbPrivateKey.Text = "Private Key";
            rbPrivateKey.UseVisualStyleBackColor = true;
            // 
            // rbPublicKey
            // 
            rbPublicKey.AutoSize = true;
            rbPublicKey.Checked = true;
            rbPublicKey.Location = new System.Drawing.Point(94, 52);
            rbPublicKey.Name = "rbPublicKey";
            rbPublicKey.Size = new System.Drawing.Size(75, 17);
            rbPublicKey.TabIndex = 2;
            rbPublicKey.TabStop = true;
            rbPublicKey.Text = "Public Key";
            rbPublicKey.UseVisualStyleBackColor = true;
            // 
            // btnPGPBlock
            // 
            btnPGPBlock.BackColor = System.Drawing.Color.LightSkyBlue;
            btnPGPBlock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPGPBlock.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            btnPGPBlock.ForeColor = System.Drawing.Color.White;
            btnPGPBlock.Location = new System.Drawing.Point(13, 266);
            btnPGPBlock.Name = "btnPGPBlock";
            btnPGPBlock.Size = new System.Drawing.Size(182, 52);
            btnPGPBlock.TabIndex = 1;
            btnPGPBlock.Text = "Import PGP Key";
            btnPGPBlock.UseVisualStyleBackColor = false;
            btnPGPBlock.Click += new System.EventHandler(this.btnPGPBlock_Click);
            // 
            // pictureBox3
            // 
            pictureBox3.Image = quaravio.Properties.Resources.importThis_169x334;
            pictureBox3.Location = new System.Drawing.Point(683, 79);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(187, 341);
            pictureBox3.TabIndex = 34;
            pictureBox3.TabStop = false;
            // 
            // pnFolderDecryption
            // 
            pnFolderDecryption.Controls.Add(gbDecryptDir);
            pnFolderDecryption.Dock = System.Windows.Forms.DockStyle.Fill;
            pnFolderDecryption.Location = new System.Drawing.Point(0, 0);
            pnFolderDecryption.Name = "pnFolderDecryption";
            pnFolderDecryption.Size = new System.Drawing.Size(990, 596);
            pnFolderDecryption.TabIndex = 0;
            // 
            // gbDecryptDir
            // 
            gbDecryptDir.Controls.Add(label73);
            gbDecryptDir.Controls.Add(cbShowDecryptPW);
            gbDecryptDir.Controls.Add(txtDecryptDirUserID);
            gbDecryptDir.Controls.Add(label70);
            gbDecryptDir.Controls.Add(btnDecryptDir);
            gbDecryptDir.Controls.Add(label71);
            gbDecryptDir.Controls.Add(groupBox16);
            gbDecryptDir.Controls.Add(label72);
            gbDecryptDir.Controls.Add(txtLoadEncryptedFile);
            gbDecryptDir.Controls.Add(txtDecryptDirPrivKeyPW);
            gbDecryptDir.Controls.Add(txtSaveDecryptedDir);
            gbDecryptDir.Controls.Add(btnDecryptSave);
            gbDecryptDir.Controls.Add(btnLoad);
            gbDecryptDir.Location = new System.Drawing.Point(16, 26);
            gbDecryptDir.Name = "gbDecryptDir";
            gbDecryptDir.Size = new System.Drawing.Size(958, 344);
            gbDecryptDir.TabIndex = 13;
            gbDecryptDir.TabStop = false;
            gbDecryptDir.Text = "Decrypt Directory";
            // 
            // label73
            // 
            label73.AutoSize = true;
            label73.Location = new System.Drawing.Point(257, 30);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(83, 13);
            label73.TabIndex = 15;
            label73.Text = "Decrypt User-ID";
            // 
            // cbShowDecryptPW
            // 
            cbShowDecryptPW.AutoSize = true;
            cbShowDecryptPW.Location = new System.Drawing.Point(537, 67);
            cbShowDecryptPW.Name = "cbShowDecryptPW";
            cbShowDecryptPW.Size = new System.Drawing.Size(102, 17);
            cbShowDecryptPW.TabIndex = 12;
            cbShowDecryptPW.Text = "Show Password";
            cbShowDecryptPW.UseVisualStyleBackColor = true;
            cbShowDecryptPW.CheckedChanged += new System.EventHandler(this.cbShowDecryptPW_CheckedChanged);
            // 
            // txtDecryptDirUserID
            // 
            txtDecryptDirUserID.BackColor = System.Drawing.SystemColors.Info;
            txtDecryptDirUserID.Location = new System.Drawing.Point(260, 44);
            txtDecryptDirUserID.Name = "txtDecryptDirUserID";
            txtDecryptDirUserID.ReadOnly = true;
            txtDecryptDirUserID.Size = new System.Drawing.Size(155, 20);
            txtDecryptDirUserID.TabIndex = 14;
            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.Location = new System.Drawing.Point(230, 146);
            label70.Name = "label70";
            label70.Size = new System.Drawing.Size(77, 13);
            label70.TabIndex = 10;
            label70.Text = "Save Directory";
            // 
            // btnDecryptDir
            // 
            btnDecryptDir.BackColor = System.Drawing.Color.LightSkyBlue;
            btnDecryptDir.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDecryptDir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDecryptDir.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            btnDecryptDir.ForeColor = System.Drawing.Color.White;
            btnDecryptDir.Location = new System.Drawing.Point(527, 278);
            btnDecryptDir.Name = "btnDecryptDir";
            btnDecryptDir.Size = new System.Drawing.Size(113, 35);
            btnDecryptDir.TabIndex = 0;
            btnDecryptDir.Text = "Decrypt";
            btnDecryptDir.UseVisualStyleBackColor = false;
            btnDecryptDir.Click += new System.EventHandler(this.btnDecryptDir_Click);
            // 
            // label71
            // 
            label71.AutoSize = true;
            label71.Location = new System.Drawing.Point(230, 79);
            label71.Name = "label71";
            label71.Size = new System.Drawing.Size(47, 13);
            label71.TabIndex = 9;
            label71.Text = "Load file";
            // 
            // groupBox16
            // 
            groupBox16.Controls.Add(cbSecDelPGPFile);
            groupBox16.Location = new System.Drawing.Point(456, 219);
            groupBox16.Name = "groupBox16";
            groupBox16.Size = new System.Drawing.Size(185, 49);
            groupBox16.TabIndex = 11;
            groupBox16.TabStop = false;
            groupBox16.Text = "Options";
            // 
            // cbSecDelPGPFile
            // 
            cbSecDelPGPFile.AutoSize = true;
            cbSecDelPGPFile.Location = new System.Drawing.Point(66, 19);
            cbSecDelPGPFile.Name = "cbSecDelPGPFile";
            cbSecDelPGPFile.Size = new System.Drawing.Size(111, 17);
            cbSecDelPGPFile.TabIndex = 7;
            cbSecDelPGPFile.Text = "Securly Delete file";
            cbSecDelPGPFile.UseVisualStyleBackColor = true;
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Location = new System.Drawing.Point(456, 31);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(150, 13);
            label72.TabIndex = 8;
            label72.Text = "Decrypt Private Key Password";
            // 
            // txtLoadEncryptedFile
            // 
            txtLoadEncryptedFile.Location = new System.Drawing.Point(233, 94);
            txtLoadEncryptedFile.Name = "txtLoadEncryptedFile";
            txtLoadEncryptedFile.Size = new System.Drawing.Size(407, 20);
            txtLoadEncryptedFile.TabIndex = 1;
            // 
            // txtDecryptDirPrivKeyPW
            // 
            txtDecryptDirPrivKeyPW.BackColor = System.Drawing.SystemColors.Info;
            txtDecryptDirPrivKeyPW.Location = new System.Drawing.Point(456, 45);
            txtDecryptDirPrivKeyPW.Name = "txtDecryptDirPrivKeyPW";
            txtDecryptDirPrivKeyPW.Size = new System.Drawing.Size(183, 20);
            txtDecryptDirPrivKeyPW.TabIndex = 5;
            // 
            // txtSaveDecryptedDir
            // 
            txtSaveDecryptedDir.Location = new System.Drawing.Point(232, 162);
            txtSaveDecryptedDir.Name = "txtSaveDecryptedDir";
            txtSaveDecryptedDir.Size = new System.Drawing.Size(407, 20);
            txtSaveDecryptedDir.TabIndex = 2;
            // 
            // btnDecryptSave
            // 
            btnDecryptSave.BackColor = System.Drawing.Color.LightSkyBlue;
            btnDecryptSave.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDecryptSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDecryptSave.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            btnDecryptSave.ForeColor = System.Drawing.Color.White;
            btnDecryptSave.Location = new System.Drawing.Point(525, 186);
            btnDecryptSave.Name = "btnDecryptSave";
            btnDecryptSave.Size = new System.Drawing.Size(114, 27);
            btnDecryptSave.TabIndex = 4;
            btnDecryptSave.Text = "Save";
            btnDecryptSave.UseVisualStyleBackColor = false;
            btnDecryptSave.Click += new System.EventHandler(this.btnDecryptSave_Click);
            // 
            // btnLoad
            // 
            btnLoad.BackColor = System.Drawing.Color.LightSkyBlue;
            btnLoad.Cursor = System.Windows.Forms.Cursors.Hand;
            btnLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnLoad.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            btnLoad.ForeColor = System.Drawing.Color.White;
            btnLoad.Location = new System.Drawing.Point(526, 120);
            btnLoad.Name = "btnLoad";
            btnLoad.Size = new System.Drawing.Size(114, 27);
            btnLoad.TabIndex = 3;
            btnLoad.Text = "Load";
            btnLoad.UseVisualStyleBackColor = false;
            btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // pnClearTextVerify
            // 
            pnClearTextVerify.Controls.Add(groupBox24);
            pnClearTextVerify.Controls.Add(groupBox25);
            pnClearTextVerify.Dock = System.Windows.Forms.DockStyle.Fill;
            pnClearTextVerify.Location = new System.Drawing.Point(0, 0);
            pnClearTextVerify.Name = "pnClearTextVerify";
            pnClearTextVerify.Size = new System.Drawing.Size(990, 596);
            pnClearTextVerify.TabIndex = 9;
            // 
            // groupBox24
            // 
            groupBox24.Controls.Add(label99);
            groupBox24.Controls.Add(txtClearVerificationEncryptedMessage);
            groupBox24.Controls.Add(btnVerificationCopy);
            groupBox24.Controls.Add(label101);
            groupBox24.Controls.Add(txtClearVerificationPlanMessage);
            groupBox24.Location = new System.Drawing.Point(17, 23);
            groupBox24.Name = "groupBox24";
            groupBox24.Size = new System.Drawing.Size(957, 357);
            groupBox24.TabIndex = 22;
            groupBox24.TabStop = false;
            groupBox24.Text = "Message Area";
            // 
            // label99
            // 
            label99.AutoSize = true;
            label99.Location = new System.Drawing.Point(493, 329);
            label99.Name = "label99";
            label99.Size = new System.Drawing.Size(79, 13);
            label99.TabIndex = 8;
            label99.Text = "Encrypted Text";
            // 
            // txtClearVerificationEncryptedMessage
            // 
            txtClearVerificationEncryptedMessage.BackColor = System.Drawing.Color.White;
            txtClearVerificationEncryptedMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            txtClearVerificationEncryptedMessage.Location = new System.Drawing.Point(494, 26);
            txtClearVerificationEncryptedMessage.Multiline = true;
            txtClearVerificationEncryptedMessage.Name = "txtClearVerificationEncryptedMessage";
            txtClearVerificationEncryptedMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtClearVerificationEncryptedMessage.Size = new System.Drawing.Size(394, 296);
            txtClearVerificationEncryptedMessage.TabIndex = 7;
            // 
            // btnVerificationCopy
            // 
            btnVerificationCopy.BackColor = System.Drawing.Color.LightSkyBlue;
            btnVerificationCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            btnVerificationCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnVerificationCopy.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            btnVerificationCopy.ForeColor = System.Drawing.Color.White;
            btnVerificationCopy.Location = new System.Drawing.Point(380, 324);
            btnVerificationCopy.Name = "btnVerificationCopy";
            btnVerificationCopy.Size = new System.Drawing.Size(75, 27);
            btnVerificationCopy.TabIndex = 4;
            btnVerificationCopy.Text = "Copy";
            btnVerificationCopy.UseVisualStyleBackColor = false;
            btnVerificationCopy.Click += new System.EventHandler(this.btnVerificationCopy_Click);
            // 
            // label101
            // 
            label101.AutoSize = true;
            label101.Location = new System.Drawing.Point(282, 328);
            label101.Name = "label101";
            label101.Size = new System.Drawing.Size(52, 13);
            label101.TabIndex = 2;
            label101.Text = "Plan Text";
            // 
            // txtClearVerificationPlanMessage
            // 
            txtClearVerificationPlanMessage.BackColor = System.Drawing.SystemColors.Info;
            txtClearVerificationPlanMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtClearVerificationPlanMessage.Location = new System.Drawing.Point(61, 26);
            txtClearVerificationPlanMessage.Multiline = true;
            txtClearVerificationPlanMessage.Name = "txtClearVerificationPlanMessage";
            txtClearVerificationPlanMessage.ReadOnly = true;
            txtClearVerificationPlanMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtClearVerificationPlanMessage.Size = new System.Drawing.Size(394, 296);
            txtClearVerificationPlanMessage.TabIndex = 0;
            // 
            // groupBox25
            // 
            groupBox25.Controls.Add(btnClearVerification);
            groupBox25.Location = new System.Drawing.Point(16, 381);
            groupBox25.Name = "groupBox25";
            groupBox25.Size = new System.Drawing.Size(958, 86);
            groupBox25.TabIndex = 23;
            groupBox25.TabStop = false;
            groupBox25.Text = "Text Encryption Controls";
            // 
            // btnClearVerification
            // 
            btnClearVerification.BackColor = System.Drawing.Color.LightSkyBlue;
            btnClearVerification.Cursor = System.Windows.Forms.Cursors.Hand;
            btnClearVerification.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnClearVerification.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            btnClearVerification.ForeColor = System.Drawing.Color.White;
            btnClearVerification.Location = new System.Drawing.Point(326, 30);
            btnClearVerification.Name = "btnClearVerification";
            btnClearVerification.Size = new System.Drawing.Size(261, 32);
            btnClearVerification.TabIndex = 18;
            btnClearVerification.Text = "Clear Signing Verification";
            btnClearVerification.UseVisualStyleBackColor = false;
            btnClearVerification.Click += new System.EventHandler(this.btnClearVerification_Click);
            // 
            // pnDecryptAndVerifyString
            // 
            pnDecryptAndVerifyString.Controls.Add(groupBox20);
            pnDecryptAndVerifyString.Controls.Add(groupBox21);
            pnDecryptAndVerifyString.Dock = System.Windows.Forms.DockStyle.Fill;
            pnDecryptAndVerifyString.Location = new System.Drawing.Point(0, 0);
            pnDecryptAndVerifyString.Name = "pnDecryptAndVerifyString";
            pnDecryptAndVerifyString.Size = new System.Drawing.Size(990, 596);
            pnDecryptAndVerifyString.TabIndex = 0;
            // 
            // groupBox20
            // 
            groupBox20.Controls.Add(btnDecryptSAEVerify);
            groupBox20.Controls.Add(label89);
            groupBox20.Controls.Add(label90);
            groupBox20.Controls.Add(txtDecryptSAEPlainText);
            groupBox20.Controls.Add(txtsignedAndEncryptedString);
            groupBox20.Location = new System.Drawing.Point(17, 12);
            groupBox20.Name = "groupBox20";
            groupBox20.Size = new System.Drawing.Size(957, 357);
            groupBox20.TabIndex = 20;
            groupBox20.TabStop = false;
            groupBox20.Text = "Message Area";
            // 
            // btnDecryptSAEVerify
            // 
            btnDecryptSAEVerify.BackColor = System.Drawing.Color.LightSkyBlue;
            btnDecryptSAEVerify.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDecryptSAEVerify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDecryptSAEVerify.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            btnDecryptSAEVerify.ForeColor = System.Drawing.Color.White;
            btnDecryptSAEVerify.Location = new System.Drawing.Point(380, 324);
            btnDecryptSAEVerify.Name = "btnDecryptSAEVerify";
            btnDecryptSAEVerify.Size = new System.Drawing.Size(75, 27);
            btnDecryptSAEVerify.TabIndex = 4;
            btnDecryptSAEVerify.Text = "Copy";
            btnDecryptSAEVerify.UseVisualStyleBackColor = false;
            btnDecryptSAEVerify.Click += new System.EventHandler(this.btnDecryptSAEVerify_Click);
            // 
            // label89
            // 
            label89.AutoSize = true;
            label89.Location = new System.Drawing.Point(493, 327);
            label89.Name = "label89";
            label89.Size = new System.Drawing.Size(79, 13);
            label89.TabIndex = 3;
            label89.Text = "Encrypted Text";
            // 
            // label90
            // 
            label90.AutoSize = true;
            label90.Location = new System.Drawing.Point(281, 326);
            label90.Name = "label90";
            label90.Size = new System.Drawing.Size(52, 13);
            label90.TabIndex = 2;
            label90.Text = "Plan Text";
            // 
            // txtDecryptSAEPlainText
            // 
            txtDecryptSAEPlainText.BackColor = System.Drawing.Color.White;
            txtDecryptSAEPlainText.Location = new System.Drawing.Point(61, 26);
            txtDecryptSAEPlainText.Multiline = true;
            txtDecryptSAEPlainText.Name = "txtDecryptSAEPlainText";
            txtDecryptSAEPlainText.ReadOnly = true;
            txtDecryptSAEPlainText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtDecryptSAEPlainText.Size = new System.Drawing.Size(394, 296);
            txtDecryptSAEPlainText.TabIndex = 0;
            // 
            // txtsignedAndEncryptedString
            // 
            txtsignedAndEncryptedString.BackColor = System.Drawing.Color.White;
            txtsignedAndEncryptedString.Location = new System.Drawing.Point(494, 26);
            txtsignedAndEncryptedString.Multiline = true;
            txtsignedAndEncryptedString.Name = "txtsignedAndEncryptedString";
            txtsignedAndEncryptedString.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtsignedAndEncryptedString.Size = new System.Drawing.Size(394, 296);
            txtsignedAndEncryptedString.TabIndex = 1;
            // 
            // groupBox21
            // 
            groupBox21.Controls.Add(cbDecryptVerify);
            groupBox21.Controls.Add(label91);
            groupBox21.Controls.Add(txtprivateKeyDecryptionPassword);
            groupBox21.Controls.Add(btnDecryptVerify);
            groupBox21.Location = new System.Drawing.Point(16, 370);
            groupBox21.Name = "groupBox21";
            groupBox21.Size = new System.Drawing.Size(958, 108);
            groupBox21.TabIndex = 21;
            groupBox21.TabStop = false;
            groupBox21.Text = "Text Encryption Controls";
            // 
            // cbDecryptVerify
            // 
            cbDecryptVerify.AutoSize = true;
            cbDecryptVerify.Location = new System.Drawing.Point(840, 19);
            cbDecryptVerify.Name = "cbDecryptVerify";
            cbDecryptVerify.Size = new System.Drawing.Size(53, 17);
            cbDecryptVerify.TabIndex = 14;
            cbDecryptVerify.Text = "Show";
            cbDecryptVerify.UseVisualStyleBackColor = true;
            // 
            // label91
            // 
            label91.AutoSize = true;
            label91.Location = new System.Drawing.Point(501, 22);
            label91.Name = "label91";
            label91.Size = new System.Drawing.Size(113, 13);
            label91.TabIndex = 13;
            label91.Text = "Private Key Password:";
            // 
            // txtprivateKeyDecryptionPassword
            // 
            txtprivateKeyDecryptionPassword.Location = new System.Drawing.Point(618, 18);
            txtprivateKeyDecryptionPassword.Name = "txtprivateKeyDecryptionPassword";
            txtprivateKeyDecryptionPassword.Size = new System.Drawing.Size(216, 20);
            txtprivateKeyDecryptionPassword.TabIndex = 12;
            // 
            // btnDecryptVerify
            // 
            btnDecryptVerify.BackColor = System.Drawing.Color.LightSkyBlue;
            btnDecryptVerify.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDecryptVerify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDecryptVerify.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
            btnDecryptVerify.ForeColor = System.Drawing.Color.White;
            btnDecryptVerify.Location = new System.Drawing.Point(731, 47);
            btnDecryptVerify.Name = "btnDecryptVerify";
            btnDecryptVerify.Size = new System.Drawing.Size(158, 32);
            btnDecryptVerify.TabIndex = 9;
            btnDecryptVerify.Text = "Decrypt && Verify";
            btnDecryptVerify.UseVisualStyleBackColor = false;
            btnDecryptVerify.Click += new System.EventHandler(this.btnDecryptVerify_Click);
            // 
            // pnProperties
            // 
            pnProperties.Controls.Add(gbProperties);
            pnProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            pnProperties.Location = new System.Drawing.Point(0, 0);
            pnProperties.Name = "pnProperties";
            pnProperties.Size = new System.Drawing.Size(990, 596);
            pnProperties.TabIndex = 5;
            // 
            // gbProperties
            // 
            gbProperties.Controls.Add(lblHasPrivateKeyOrNot);
            gbProperties.Controls.Add(txtSubKeys);
            gbProperties.Controls.Add(lblFingerprint);
            gbProperties.Controls.Add(lblUserID);
            gbProperties.Controls.Add(lblSubkeys);
            gbProperties.Controls.Add(lblType);
        }
    }

}
