using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace quaravio {
    public partial class Form1 : System.Windows.Forms.Form {
   
        //--------------------
        // Cert Encryption Tab
         private void InitializeComponentPart8() {
            this.groupBox34.Size = new System.Drawing.Size(931, 313);
            this.groupBox34.TabIndex = 15;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "Use A Certificate to Encrypt";
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(274, 204);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(137, 13);
            this.label139.TabIndex = 12;
            this.label139.Text = "Select the save file location";
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(274, 150);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(116, 13);
            this.label138.TabIndex = 11;
            this.label138.Text = "Load the file to Encrypt";
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(274, 103);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(102, 13);
            this.label135.TabIndex = 10;
            this.label135.Text = "Load .cer Certificate";
            this.txtOutputForCert.Location = new System.Drawing.Point(274, 220);
            this.txtOutputForCert.Name = "txtOutputForCert";
            this.txtOutputForCert.Size = new System.Drawing.Size(297, 20);
            this.txtOutputForCert.TabIndex = 2;
            this.txtCertPubKey.Location = new System.Drawing.Point(274, 117);
            this.txtCertPubKey.Name = "txtCertPubKey";
            this.txtCertPubKey.Size = new System.Drawing.Size(297, 20);
            this.txtCertPubKey.TabIndex = 0;
            this.txtInputForCert.Location = new System.Drawing.Point(274, 165);
            this.txtInputForCert.Name = "txtInputForCert";
            this.txtInputForCert.Size = new System.Drawing.Size(297, 20);
            this.txtInputForCert.TabIndex = 1;
            this.btnCertEncrypt.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnCertEncrypt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCertEncrypt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCertEncrypt.Font = new Font("Modern No. 20", 12F, FontStyle.Bold);
            this.btnCertEncrypt.ForeColor = System.Drawing.Color.White;
            this.btnCertEncrypt.Location = new System.Drawing.Point(563, 255);
            this.btnCertEncrypt.Name = "btnCertEncrypt";
            this.btnCertEncrypt.Size = new System.Drawing.Size(90, 30);
            this.btnCertEncrypt.TabIndex = 3;
            this.btnCertEncrypt.Text = "Encrypt";
            this.btnCertEncrypt.UseVisualStyleBackColor = false;
            this.btnCertEncrypt.Click += new System.EventHandler(this.btnCertEncrypt_Click);
            this.btnCertPubKey.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnCertPubKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCertPubKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCertPubKey.Font = new Font("Modern No. 20", 12F, FontStyle.Bold);
            this.btnCertPubKey.ForeColor = System.Drawing.Color.White;
            this.btnCertPubKey.Location = new System.Drawing.Point(577, 108);
            this.btnCertPubKey.Name = "btnCertPubKey";
            this.btnCertPubKey.Size = new System.Drawing.Size(75, 30);
            this.btnCertPubKey.TabIndex = 4;
            this.btnCertPubKey.Text = "Load Cert";
            this.btnCertPubKey.UseVisualStyleBackColor = false;
            this.btnCertPubKey.Click += new System.EventHandler(this.btnCertPubKey_Click);
            this.cbX509SecureDelete.AutoSize = true;
            this.cbX509SecureDelete.Location = new System.Drawing.Point(375, 268);
            this.cbX509SecureDelete.Name = "cbX509SecureDelete";
            this.cbX509SecureDelete.Size = new System.Drawing.Size(101, 17);
            this.cbX509SecureDelete.TabIndex = 9;
            this.cbX509SecureDelete.Text = "Securely Delete";
            this.cbX509SecureDelete.UseVisualStyleBackColor = true;
            this.btnInputForCert.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnInputForCert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInputForCert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInputForCert.Font = new Font("Modern No. 20", 12F, FontStyle.Bold);
            this.btnInputForCert.ForeColor = System.Drawing.Color.White;
            this.btnInputForCert.Location = new System.Drawing.Point(577, 155);
            this.btnInputForCert.Name = "btnInputForCert";
            this.btnInputForCert.Size = new System.Drawing.Size(75, 30);
            this.btnInputForCert.TabIndex = 5;
            this.btnInputForCert.Text = "Load File";
            this.btnInputForCert.UseVisualStyleBackColor = false;
            this.btnInputForCert.Click += new System.EventHandler(this.btnInputForCert_Click);
            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label116.Location = new System.Drawing.Point(133, 38);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(510, 25);
            this.label116.TabIndex = 8;
            this.label116.Text = "Encrypt a file using your recipients digital certificate.";
            this.btnOutputForCert.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnOutputForCert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutputForCert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutputForCert.Font = new Font("Modern No. 20", 12F, FontStyle.Bold);
            this.btnOutputForCert.ForeColor = System.Drawing.Color.White;
            this.btnOutputForCert.Location = new System.Drawing.Point(578, 211);
            this.btnOutputForCert.Name = "btnOutputForCert";
            this.btnOutputForCert.Size = new System.Drawing.Size(75, 30);
            this.btnOutputForCert.TabIndex = 6;
            this.btnOutputForCert.Text = "File Output";
            this.btnOutputForCert.UseVisualStyleBackColor = false;
            this.btnOutputForCert.Click += new System.EventHandler(this.btnOutputForCert_Click);
            this.cbX509ASCII.AutoSize = true;
            this.cbX509ASCII.Checked = true;
            this.cbX509ASCII.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbX509ASCII.Location = new System.Drawing.Point(485, 267);
            this.cbX509ASCII.Name = "cbX509ASCII";
            this.cbX509ASCII.Size = new System.Drawing.Size(53, 17);
            this.cbX509ASCII.TabIndex = 7;
            this.cbX509ASCII.Text = "ASCII";
            this.cbX509ASCII.UseVisualStyleBackColor = true;
            //----------------------------------
            // File Encryption Tab
            this.pnFileEncryption.Controls.Add(this.groupBox9);
            this.pnFileEncryption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnFileEncryption.Location = new System.Drawing.Point(0, 0);
            this.pnFileEncryption.Name = "pnFileEncryption";
            this.pnFileEncryption.Size = new System.Drawing.Size(990, 596);
            this.pnFileEncryption.TabIndex = 30;           
            this.groupBox9.Controls.Add(this.cbCompatible);
            this.groupBox9.Controls.Add(this.groupBox10);
            this.groupBox9.Controls.Add(this.cbClear1);
            this.groupBox9.Controls.Add(this.cbClear3);
            this.groupBox9.Controls.Add(this.cbClear2);
            this.groupBox9.Controls.Add(this.label48);
            this.groupBox9.Controls.Add(this.label44);
            this.groupBox9.Controls.Add(this.cbEncryptFileExt);
            this.groupBox9.Controls.Add(this.btnEncFile);
            this.groupBox9.Controls.Add(this.txtFileEncryptUserID);
            this.groupBox9.Controls.Add(this.label45);
            this.groupBox9.Controls.Add(this.label46);
            this.groupBox9.Controls.Add(this.label47);
            this.groupBox9.Controls.Add(this.txtComment);
            this.groupBox9.Controls.Add(this.btnBroDataFile);
            this.groupBox9.Controls.Add(this.btnEncrypt4);
            this.groupBox9.Controls.Add(this.txtEncryptedFile);
            this.groupBox9.Controls.Add(this.txtInputFileToEncrypt);
            this.groupBox9.Location = new System.Drawing.Point(112, 39);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(792, 250);
            this.groupBox9.TabIndex = 43;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "File Encryption";
            // 
            // cbCompatible
            // 
            this.cbCompatible.AutoSize = true;
            this.cbCompatible.Location = new System.Drawing.Point(687, 220);
            this.cbCompatible.Name = "cbCompatible";
            this.cbCompatible.Size = new System.Drawing.Size(78, 17);
            this.cbCompatible.TabIndex = 76;
            this.cbCompatible.Text = "Compatible";
            this.cbCompatible.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.CBASecDel);
            this.groupBox10.Location = new System.Drawing.Point(463, 179);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(218, 58);
            this.groupBox10.TabIndex = 75;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "NO RECOVERY IF CHECKED";
            // 
            // CBASecDel
            // 
            this.CBASecDel.AutoSize = true;
            this.CBASecDel.Location = new System.Drawing.Point(18, 26);
            this.CBASecDel.Name = "CBASecDel";
            this.CBASecDel.Size = new System.Drawing.Size(176, 17);
            this.CBASecDel.TabIndex = 37;
            this.CBASecDel.Text = "Check to Enable Secure Delete";
            this.CBASecDel.UseVisualStyleBackColor = true;
            // 
            // cbClear1
            // 
            this.cbClear1.AutoSize = true;
            this.cbClear1.Location = new System.Drawing.Point(159, 52);
            this.cbClear1.Name = "cbClear1";
            this.cbClear1.Size = new System.Drawing.Size(50, 17);
            this.cbClear1.TabIndex = 74;
            this.cbClear1.Text = "Clear";
            this.cbClear1.UseVisualStyleBackColor = true;
            this.cbClear1.CheckedChanged += new System.EventHandler(this.cbClear1_CheckedChanged);
            // 
            // cbClear3
            // 
            this.cbClear3.AutoSize = true;
            this.cbClear3.Location = new System.Drawing.Point(159, 163);
            this.cbClear3.Name = "cbClear3";
            this.cbClear3.Size = new System.Drawing.Size(50, 17);
            this.cbClear3.TabIndex = 72;
            this.cbClear3.Text = "Clear";
            this.cbClear3.UseVisualStyleBackColor = true;
            this.cbClear3.CheckedChanged += new System.EventHandler(this.cbClear3_CheckedChanged);
            // 
            // cbClear2
            // 
            this.cbClear2.AutoSize = true;
            this.cbClear2.Location = new System.Drawing.Point(158, 105);
            this.cbClear2.Name = "cbClear2";
            this.cbClear2.Size = new System.Drawing.Size(50, 17);
            this.cbClear2.TabIndex = 73;
            this.cbClear2.Text = "Clear";
            this.cbClear2.UseVisualStyleBackColor = true;
            this.cbClear2.CheckedChanged += new System.EventHandler(this.cbClear2_CheckedChanged);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(620, 80);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(50, 13);
            this.label48.TabIndex = 71;
            this.label48.Text = "File Type";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(100, 35);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(46, 13);
            this.label44.TabIndex = 45;
            this.label44.Text = "User ID:";
            // 
            // cbEncryptFileExt
            // 
            this.cbEncryptFileExt.BackColor = System.Drawing.SystemColors.Info;
            this.cbEncryptFileExt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEncryptFileExt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbEncryptFileExt.FormattingEnabled = true;
            this.cbEncryptFileExt.Items.AddRange(new object[] {
            "*",
            "*.123",
            "*.ace",
            "*.ape",
            "*.arj",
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
            this.cbEncryptFileExt.Location = new System.Drawing.Point(539, 77);
            this.cbEncryptFileExt.Name = "cbEncryptFileExt";
            this.cbEncryptFileExt.Size = new System.Drawing.Size(75, 21);
            this.cbEncryptFileExt.Sorted = true;
            this.cbEncryptFileExt.TabIndex = 70;
            // 
            // btnEncFile
            // 
            this.btnEncFile.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnEncFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEncFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEncFile.ForeColor = System.Drawing.Color.White;
            this.btnEncFile.Location = new System.Drawing.Point(458, 137);
            this.btnEncFile.Name = "btnEncFile";
            this.btnEncFile.Size = new System.Drawing.Size(75, 23);
            this.btnEncFile.TabIndex = 41;
            this.btnEncFile.Text = "Browse ...";
            this.btnEncFile.UseVisualStyleBackColor = false;
            this.btnEncFile.Click += new System.EventHandler(this.btnEncFile_Click);
            // 
            // txtFileEncryptUserID
            // 
            this.txtFileEncryptUserID.BackColor = System.Drawing.SystemColors.Info;
            this.txtFileEncryptUserID.Location = new System.Drawing.Point(159, 29);
            this.txtFileEncryptUserID.Name = "txtFileEncryptUserID";
            this.txtFileEncryptUserID.ReadOnly = true;
            this.txtFileEncryptUserID.Size = new System.Drawing.Size(277, 20);
            this.txtFileEncryptUserID.TabIndex = 18;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(52, 195);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(101, 13);
            this.label45.TabIndex = 44;
            this.label45.Text = "Optional Comments:";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(68, 140);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(77, 13);
            this.label46.TabIndex = 39;
            this.label46.Text = "Encrypted File:";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(94, 83);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(52, 13);
            this.label47.TabIndex = 38;
            this.label47.Text = "Data File:";
            // 
            // txtComment
            // 
            this.txtComment.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtComment.Enabled = false;
            this.txtComment.Location = new System.Drawing.Point(159, 192);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(277, 20);
            this.txtComment.TabIndex = 43;
            // 
            // btnBroDataFile
            // 
            this.btnBroDataFile.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnBroDataFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBroDataFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBroDataFile.ForeColor = System.Drawing.Color.White;
            this.btnBroDataFile.Location = new System.Drawing.Point(458, 77);
            this.btnBroDataFile.Name = "btnBroDataFile";
            this.btnBroDataFile.Size = new System.Drawing.Size(75, 23);
            this.btnBroDataFile.TabIndex = 40;
            this.btnBroDataFile.Text = "Browse ...";
            this.btnBroDataFile.UseVisualStyleBackColor = false;
            this.btnBroDataFile.Click += new System.EventHandler(this.btnBroDataFile_Click);
            // 
            // btnEncrypt4
            // 
            this.btnEncrypt4.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnEncrypt4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEncrypt4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEncrypt4.Font = new Font("Modern No. 20", 12F, FontStyle.Bold);
            this.btnEncrypt4.ForeColor = System.Drawing.Color.White;
            this.btnEncrypt4.Location = new System.Drawing.Point(687, 23);
            this.btnEncrypt4.Name = "btnEncrypt4";
            this.btnEncrypt4.Size = new System.Drawing.Size(86, 193);
            this.btnEncrypt4.TabIndex = 43;
            this.btnEncrypt4.Text = "Encrypt";
            this.btnEncrypt4.UseVisualStyleBackColor = false;
            this.btnEncrypt4.Click += new System.EventHandler(this.btnEncrypt4_Click);
            // 
            // txtEncryptedFile
            // 
            this.txtEncryptedFile.BackColor = System.Drawing.Color.White;
            this.txtEncryptedFile.Location = new System.Drawing.Point(158, 137);
            this.txtEncryptedFile.Name = "txtEncryptedFile";
            this.txtEncryptedFile.ReadOnly = true;
            this.txtEncryptedFile.Size = new System.Drawing.Size(277, 20);
            this.txtEncryptedFile.TabIndex = 36;
            // 
            // txtInputFileToEncrypt
            // 
            this.txtInputFileToEncrypt.BackColor = System.Drawing.Color.White;
            this.txtInputFileToEncrypt.Location = new System.Drawing.Point(159, 80);
            this.txtInputFileToEncrypt.Name = "txtInputFileToEncrypt";
            this.txtInputFileToEncrypt.ReadOnly = true;
            this.txtInputFileToEncrypt.Size = new System.Drawing.Size(277, 20);
            this.txtInputFileToEncrypt.TabIndex = 37;
            //----------------------------------            
            //---------------------------
            // Folder Encryption Tab
            //pnFolderEncryption
            this.pnFolderEncryption.Controls.Add(this.gbEncryptDirectory);
            this.pnFolderEncryption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnFolderEncryption.Location = new System.Drawing.Point(0, 0);
            this.pnFolderEncryption.Name = "pnFolderEncryption";
            this.pnFolderEncryption.Size = new System.Drawing.Size(990, 596);
            this.pnFolderEncryption.TabIndex = 0;
            this.gbEncryptDirectory.Controls.Add(this.label69);
            this.gbEncryptDirectory.Controls.Add(this.btnEncryptDir);
            this.gbEncryptDirectory.Controls.Add(this.label68);
            this.gbEncryptDirectory.Controls.Add(this.gbEncryptionOptions);
            this.gbEncryptDirectory.Controls.Add(this.label67);
            this.gbEncryptDirectory.Controls.Add(this.txtBrowseDir);
            this.gbEncryptDirectory.Controls.Add(this.txtEncryptDirUserID);
            this.gbEncryptDirectory.Controls.Add(this.txtBrowseDirSaveTo);
            this.gbEncryptDirectory.Controls.Add(this.btnBrowseDirSaveTo);
            this.gbEncryptDirectory.Controls.Add(this.btnBrowseDir);
            this.gbEncryptDirectory.Location = new System.Drawing.Point(16, 26);
            this.gbEncryptDirectory.Name = "gbEncryptDirectory";
            this.gbEncryptDirectory.Size = new System.Drawing.Size(958, 344);
            this.gbEncryptDirectory.TabIndex = 12;
            this.gbEncryptDirectory.TabStop = false;
            this.gbEncryptDirectory.Text = "Encrypt Directory";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(230, 146);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(90, 13);
            this.label69.TabIndex = 10;
            this.label69.Text = "Save the .pgp file";
            // 
            // btnEncryptDir
            // 
            this.btnEncryptDir.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnEncryptDir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEncryptDir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEncryptDir.Font = new Font("Modern No. 20", 12F, FontStyle.Bold);
            this.btnEncryptDir.ForeColor = System.Drawing.Color.White;
            this.btnEncryptDir.Location = new System.Drawing.Point(527, 278);
            this.btnEncryptDir.Name = "btnEncryptDir";
            this.btnEncryptDir.Size = new System.Drawing.Size(113, 35);
            this.btnEncryptDir.TabIndex = 0;
            this.btnEncryptDir.Text = "Encrypt";
            this.btnEncryptDir.UseVisualStyleBackColor = false;
            this.btnEncryptDir.Click += new System.EventHandler(this.btnEncryptDir_Click);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(230, 79);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(46, 13);
            this.label68.TabIndex = 9;
            this.label68.Text = "Diectory";
            // 
            // gbEncryptionOptions
            // 
            this.gbEncryptionOptions.Controls.Add(this.cbSecurleyDelDir);
            this.gbEncryptionOptions.Controls.Add(this.cbDirArmor);
            this.gbEncryptionOptions.Location = new System.Drawing.Point(336, 219);
            this.gbEncryptionOptions.Name = "gbEncryptionOptions";
            this.gbEncryptionOptions.Size = new System.Drawing.Size(305, 49);
            this.gbEncryptionOptions.TabIndex = 11;
            this.gbEncryptionOptions.TabStop = false;
            this.gbEncryptionOptions.Text = "Options";
            // 
            // cbSecurleyDelDir
            // 
            this.cbSecurleyDelDir.AutoSize = true;
            this.cbSecurleyDelDir.Location = new System.Drawing.Point(151, 19);
            this.cbSecurleyDelDir.Name = "cbSecurleyDelDir";
            this.cbSecurleyDelDir.Size = new System.Drawing.Size(140, 17);
            this.cbSecurleyDelDir.TabIndex = 7;
            this.cbSecurleyDelDir.Text = "Securly Delete Directory";
            this.cbSecurleyDelDir.UseVisualStyleBackColor = true;
            // 
            // cbDirArmor
            // 
            this.cbDirArmor.AutoSize = true;
            this.cbDirArmor.Location = new System.Drawing.Point(40, 19);
            this.cbDirArmor.Name = "cbDirArmor";
            this.cbDirArmor.Size = new System.Drawing.Size(83, 17);
            this.cbDirArmor.TabIndex = 6;
            this.cbDirArmor.Text = "ASCII Armor";
            this.cbDirArmor.UseVisualStyleBackColor = true;
            this.cbDirArmor.CheckedChanged += new System.EventHandler(this.cbDirArmor_CheckedChanged);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(368, 31);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(144, 13);
            this.label67.TabIndex = 8;
            this.label67.Text = "Recipient Public Key User-ID";
            // 
            // txtBrowseDir
            // 
            this.txtBrowseDir.Location = new System.Drawing.Point(233, 94);
            this.txtBrowseDir.Name = "txtBrowseDir";
            this.txtBrowseDir.Size = new System.Drawing.Size(407, 20);
            this.txtBrowseDir.TabIndex = 1;
            // 
            // txtEncryptDirUserID
            // 
            this.txtEncryptDirUserID.BackColor = System.Drawing.SystemColors.Info;
            this.txtEncryptDirUserID.Location = new System.Drawing.Point(362, 45);
            this.txtEncryptDirUserID.Name = "txtEncryptDirUserID";
            this.txtEncryptDirUserID.ReadOnly = true;
            this.txtEncryptDirUserID.Size = new System.Drawing.Size(277, 20);
            this.txtEncryptDirUserID.TabIndex = 5;
            // 
            // txtBrowseDirSaveTo
            // 
            this.txtBrowseDirSaveTo.Location = new System.Drawing.Point(232, 162);
            this.txtBrowseDirSaveTo.Name = "txtBrowseDirSaveTo";
            this.txtBrowseDirSaveTo.Size = new System.Drawing.Size(407, 20);
            this.txtBrowseDirSaveTo.TabIndex = 2;
            // 
            // btnBrowseDirSaveTo
            // 
            this.btnBrowseDirSaveTo.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnBrowseDirSaveTo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBrowseDirSaveTo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBrowseDirSaveTo.Font = new Font("Modern No. 20", 12F, FontStyle.Bold);
            this.btnBrowseDirSaveTo.ForeColor = System.Drawing.Color.White;
            this.btnBrowseDirSaveTo.Location = new System.Drawing.Point(525, 186);
            this.btnBrowseDirSaveTo.Name = "btnBrowseDirSaveTo";
            this.btnBrowseDirSaveTo.Size = new System.Drawing.Size(114, 27);
            this.btnBrowseDirSaveTo.TabIndex = 4;
            this.btnBrowseDirSaveTo.Text = "Save";
            this.btnBrowseDirSaveTo.UseVisualStyleBackColor = false;
            this.btnBrowseDirSaveTo.Click += new System.EventHandler(this.btnBrowseDirSaveTo_Click);
            // 
            // btnBrowseDir
            // 
            this.btnBrowseDir.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnBrowseDir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBrowseDir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBrowseDir.Font = new Font("Modern No. 20", 12F, FontStyle.Bold);
            this.btnBrowseDir.ForeColor = System.Drawing.Color.White;
            this.btnBrowseDir.Location = new System.Drawing.Point(526, 120);
            this.btnBrowseDir.Name = "btnBrowseDir";
            this.btnBrowseDir.Size = new System.Drawing.Size(114, 27);
            this.btnBrowseDir.TabIndex = 3;
            this.btnBrowseDir.Text = "Browse Directory";
            this.btnBrowseDir.UseVisualStyleBackColor = false;
            this.btnBrowseDir.Click += new System.EventHandler(this.btnBrowseDir_Click);
            //-----------------------------------------------------
            // Sub Key Tab
            this.pnSubKey.Controls.Add(this.gbSubKey);
            this.pnSubKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnSubKey.Location = new System.Drawing.Point(0, 0);
            this.pnSubKey.Name = "pnSubKey";
            this.pnSubKey.Size = new System.Drawing.Size(990, 596);
            this.pnSubKey.TabIndex = 0;
            this.pnSubKey.Leave += new System.EventHandler(this.pnSubKey_Leave);
            this.gbSubKey.Controls.Add(this.label120);
            this.gbSubKey.Controls.Add(this.txtSubkeyUserID);
            this.gbSubKey.Controls.Add(this.cbSubKeyShowKS);
            this.gbSubKey.Controls.Add(this.rbRemoveSubKey);
            this.gbSubKey.Controls.Add(this.rbAddSubKey);
            this.gbSubKey.Controls.Add(this.gbRemoveSubKey);
            this.gbSubKey.Controls.Add(this.comboSubKeyAlgorithm);
            this.gbSubKey.Controls.Add(this.btnAddSubKey);
            this.gbSubKey.Controls.Add(this.lstKeySize);
            this.gbSubKey.Controls.Add(this.label57);
            this.gbSubKey.Controls.Add(this.lstEcCurve);
            this.gbSubKey.Controls.Add(this.txtpnSubKeyUserID);
            this.gbSubKey.Controls.Add(this.label51);
            this.gbSubKey.Controls.Add(this.cbShowpnSubkeyPassword);
            this.gbSubKey.Controls.Add(this.label49);
            this.gbSubKey.Controls.Add(this.label54);
            this.gbSubKey.Controls.Add(this.label33);
            this.gbSubKey.Controls.Add(this.txtSubKeyPriKeyPassword);
            this.gbSubKey.Location = new System.Drawing.Point(25, 28);
            this.gbSubKey.Name = "gbSubKey";
            this.gbSubKey.Size = new System.Drawing.Size(942, 277);
            this.gbSubKey.TabIndex = 32;
            this.gbSubKey.TabStop = false;
            this.gbSubKey.Text = "Add a Sub Key";
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(257, 182);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(90, 13);
            this.label120.TabIndex = 37;
            this.label120.Text = "Add New User-ID";
            this.txtSubkeyUserID.Location = new System.Drawing.Point(258, 158);
            this.txtSubkeyUserID.Name = "txtSubkeyUserID";
            this.txtSubkeyUserID.Size = new System.Drawing.Size(189, 20);
            this.txtSubkeyUserID.TabIndex = 36;
            this.cbSubKeyShowKS.AutoSize = true;
            this.cbSubKeyShowKS.Location = new System.Drawing.Point(311, 243);
            this.cbSubKeyShowKS.Name = "cbSubKeyShowKS";
            this.cbSubKeyShowKS.Size = new System.Drawing.Size(142, 17);
            this.cbSubKeyShowKS.TabIndex = 35;
            this.cbSubKeyShowKS.Text = "Show SubKey Key Store";
            this.cbSubKeyShowKS.UseVisualStyleBackColor = true;
            this.cbSubKeyShowKS.CheckedChanged += new System.EventHandler(this.cbSubKeyShowKS_CheckedChanged);
            this.rbRemoveSubKey.AutoSize = true;
            this.rbRemoveSubKey.Location = new System.Drawing.Point(493, 24);
            this.rbRemoveSubKey.Name = "rbRemoveSubKey";
            this.rbRemoveSubKey.Size = new System.Drawing.Size(108, 17);
            this.rbRemoveSubKey.TabIndex = 34;
            this.rbRemoveSubKey.Text = "Remove Sub Key";
            this.rbRemoveSubKey.UseVisualStyleBackColor = true;
            this.rbAddSubKey.AutoSize = true;
            this.rbAddSubKey.Checked = true;
            this.rbAddSubKey.Location = new System.Drawing.Point(112, 19);
            this.rbAddSubKey.Name = "rbAddSubKey";
            this.rbAddSubKey.Size = new System.Drawing.Size(87, 17);
            this.rbAddSubKey.TabIndex = 33;
            this.rbAddSubKey.TabStop = true;
            this.rbAddSubKey.Text = "Add Sub Key";
            this.rbAddSubKey.UseVisualStyleBackColor = true;
            this.gbRemoveSubKey.Controls.Add(this.btnRemoveSubKey);
            this.gbRemoveSubKey.Location = new System.Drawing.Point(493, 54);
            this.gbRemoveSubKey.Name = "gbRemoveSubKey";
            this.gbRemoveSubKey.Size = new System.Drawing.Size(418, 175);
            this.gbRemoveSubKey.TabIndex = 32;
            this.gbRemoveSubKey.TabStop = false;
            this.gbRemoveSubKey.Text = "Remove Sub Key";
            this.btnRemoveSubKey.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnRemoveSubKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemoveSubKey.Font = new Font("Modern No. 20", 12F, FontStyle.Bold);
            this.btnRemoveSubKey.ForeColor = System.Drawing.Color.White;
            this.btnRemoveSubKey.Location = new System.Drawing.Point(33, 131);
            this.btnRemoveSubKey.Name = "btnRemoveSubKey";
            this.btnRemoveSubKey.Size = new System.Drawing.Size(354, 35);
            this.btnRemoveSubKey.TabIndex = 33;
            this.btnRemoveSubKey.Text = "Remove Sub Key";
            this.btnRemoveSubKey.UseVisualStyleBackColor = false;
            this.btnRemoveSubKey.Click += new System.EventHandler(this.btnRemoveSubKey_Click);
            this.comboSubKeyAlgorithm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSubKeyAlgorithm.FormattingEnabled = true;
            this.comboSubKeyAlgorithm.Items.AddRange(new object[] {
            "RSA",
            "ElGamal (DH/DSS)",
            "EC (Elliptic Curve)"});
            this.comboSubKeyAlgorithm.Location = new System.Drawing.Point(112, 55);
            this.comboSubKeyAlgorithm.Name = "comboSubKeyAlgorithm";
            this.comboSubKeyAlgorithm.Size = new System.Drawing.Size(122, 21);
            this.comboSubKeyAlgorithm.TabIndex = 31;
            this.comboSubKeyAlgorithm.SelectedIndexChanged += new System.EventHandler(this.comboSubKeyAlgorithm_SelectedIndexChanged);
            this.btnAddSubKey.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnAddSubKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddSubKey.Font = new Font("Modern No. 20", 12F, FontStyle.Bold);
            this.btnAddSubKey.ForeColor = System.Drawing.Color.White;
            this.btnAddSubKey.Location = new System.Drawing.Point(103, 203);
            this.btnAddSubKey.Name = "btnAddSubKey";
            this.btnAddSubKey.Size = new System.Drawing.Size(354, 35);
            this.btnAddSubKey.TabIndex = 30;
            this.btnAddSubKey.Text = "Add Sub Key";
            this.btnAddSubKey.UseVisualStyleBackColor = false;
            this.btnAddSubKey.Click += new System.EventHandler(this.btnAddSubKey_Click);
            this.lstKeySize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstKeySize.FormattingEnabled = true;
            this.lstKeySize.Items.AddRange(new object[] {
            "1024",
            "2048",
            "3072",
            "4096"});
            this.lstKeySize.Location = new System.Drawing.Point(112, 91);
            this.lstKeySize.Name = "lstKeySize";
            this.lstKeySize.Size = new System.Drawing.Size(121, 21);
            this.lstKeySize.TabIndex = 16;
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(255, 77);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(43, 13);
            this.label57.TabIndex = 29;
            this.label57.Text = "User ID";
            this.lstEcCurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstEcCurve.Enabled = false;
            this.lstEcCurve.FormattingEnabled = true;
            this.lstEcCurve.Items.AddRange(new object[] {
            "Curve P-256",
            "Curve P-384",
            "Curve P-521",
            "Brainpool 256",
            "Brainpool 384",
            "Brainpool 512"});
            this.lstEcCurve.Location = new System.Drawing.Point(112, 130);
            this.lstEcCurve.Name = "lstEcCurve";
            this.lstEcCurve.Size = new System.Drawing.Size(121, 21);
            this.lstEcCurve.TabIndex = 17;
            // 
            // txtpnSubKeyUserID
            // 
            this.txtpnSubKeyUserID.BackColor = System.Drawing.SystemColors.Info;
            this.txtpnSubKeyUserID.Location = new System.Drawing.Point(258, 55);
            this.txtpnSubKeyUserID.Name = "txtpnSubKeyUserID";
            this.txtpnSubKeyUserID.ReadOnly = true;
            this.txtpnSubKeyUserID.Size = new System.Drawing.Size(190, 20);
            this.txtpnSubKeyUserID.TabIndex = 28;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(32, 58);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(50, 13);
            this.label51.TabIndex = 18;
            this.label51.Text = "Algorithm";
            // 
            // cbShowpnSubkeyPassword
            // 
            this.cbShowpnSubkeyPassword.AutoSize = true;
            this.cbShowpnSubkeyPassword.Location = new System.Drawing.Point(400, 128);
            this.cbShowpnSubkeyPassword.Name = "cbShowpnSubkeyPassword";
            this.cbShowpnSubkeyPassword.Size = new System.Drawing.Size(53, 17);
            this.cbShowpnSubkeyPassword.TabIndex = 27;
            this.cbShowpnSubkeyPassword.Text = "Show";
            this.cbShowpnSubkeyPassword.UseVisualStyleBackColor = true;
            this.cbShowpnSubkeyPassword.CheckedChanged += new System.EventHandler(this.cbShowpnSubkeyPassword_CheckedChanged);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(30, 94);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(52, 13);
            this.label49.TabIndex = 19;
            this.label49.Text = "Size (bits)";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(257, 131);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(108, 13);
            this.label54.TabIndex = 26;
            this.label54.Text = "Private key password";
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(30, 133);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(68, 13);
            this.label33.TabIndex = 20;
            this.label33.Text = "Elliptic Curve";
            // 
            // txtSubKeyPriKeyPassword
            // 
            this.txtSubKeyPriKeyPassword.Location = new System.Drawing.Point(258, 104);
            this.txtSubKeyPriKeyPassword.Name = "txtSubKeyPriKeyPassword";
            this.txtSubKeyPriKeyPassword.Size = new System.Drawing.Size(190, 20);
            this.txtSubKeyPriKeyPassword.TabIndex = 25;
            this.txtSubKeyPriKeyPassword.UseSystemPasswordChar = true;
            //-----------------------------------------
            // Menu Buttons
            this.pnHoldMenus.Controls.Add(this.pnSubMasterMenu);
            this.pnHoldMenus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnHoldMenus.Location = new System.Drawing.Point(0, 0);
            this.pnHoldMenus.Name = "pnHoldMenus";
            this.pnHoldMenus.Size = new System.Drawing.Size(990, 596);
            this.pnHoldMenus.TabIndex = 26;
            this.pnSubMasterMenu.BackColor = System.Drawing.Color.LightSkyBlue;
            this.pnSubMasterMenu.Controls.Add(this.btnSubMaster10);
            this.pnSubMasterMenu.Controls.Add(this.panel3);
            this.pnSubMasterMenu.Controls.Add(this.btnSubMaster9);
            this.pnSubMasterMenu.Controls.Add(this.panel4);
            this.pnSubMasterMenu.Controls.Add(this.btnSubMaster8);
            this.pnSubMasterMenu.Controls.Add(this.panel16);
            this.pnSubMasterMenu.Controls.Add(this.btnSubMaster7);
            this.pnSubMasterMenu.Controls.Add(this.panel26);
            this.pnSubMasterMenu.Controls.Add(this.btnSubMaster6);
            this.pnSubMasterMenu.Controls.Add(this.panel27);
            this.pnSubMasterMenu.Controls.Add(this.btnSubMaster5);
            this.pnSubMasterMenu.Controls.Add(this.panel28);
            this.pnSubMasterMenu.Controls.Add(this.btnSubMaster4);
            this.pnSubMasterMenu.Controls.Add(this.panel29);
            this.pnSubMasterMenu.Controls.Add(this.btnSubMaster3);
            this.pnSubMasterMenu.Controls.Add(this.panel30);
            this.pnSubMasterMenu.Controls.Add(this.btnSubMaster2);
            this.pnSubMasterMenu.Controls.Add(this.panel31);
            this.pnSubMasterMenu.Controls.Add(this.btnSubMaster1);
            this.pnSubMasterMenu.Location = new System.Drawing.Point(253, 90);
            this.pnSubMasterMenu.Name = "pnSubMasterMenu";
            this.pnSubMasterMenu.Size = new System.Drawing.Size(196, 405);
            this.pnSubMasterMenu.TabIndex = 5;
            this.pnSubMasterMenu.Visible = false;
            this.btnSubMaster10.BackColor = System.Drawing.Color.Transparent;
            this.btnSubMaster10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSubMaster10.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSubMaster10.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnSubMaster10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSubMaster10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSubMaster10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubMaster10.Font = new Font("Modern No. 20", 12F, FontStyle.Bold);
            this.btnSubMaster10.ForeColor = System.Drawing.Color.White;
            this.btnSubMaster10.Location = new System.Drawing.Point(0, 360);
            this.btnSubMaster10.Name = "btnSubMaster10";
            this.btnSubMaster10.Size = new System.Drawing.Size(196, 39);
            this.btnSubMaster10.TabIndex = 24;
            this.btnSubMaster10.Text = "Sub Master Menu 10";
            this.btnSubMaster10.UseVisualStyleBackColor = false;
            this.panel3.BackColor = System.Drawing.Color.Gainsboro;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 359);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(196, 1);
            this.panel3.TabIndex = 23;
            this.btnSubMaster9.BackColor = System.Drawing.Color.Transparent;
            this.btnSubMaster9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSubMaster9.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSubMaster9.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnSubMaster9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSubMaster9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSubMaster9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubMaster9.Font = new Font("Modern No. 20", 12F, FontStyle.Bold);
            this.btnSubMaster9.ForeColor = System.Drawing.Color.White;
            this.btnSubMaster9.Location = new System.Drawing.Point(0, 320);
            this.btnSubMaster9.Name = "btnSubMaster9";
            this.btnSubMaster9.Size = new System.Drawing.Size(196, 39);
            this.btnSubMaster9.TabIndex = 22;
            this.btnSubMaster9.Text = "Sub Master Menu 9";
            this.btnSubMaster9.UseVisualStyleBackColor = false;
            this.panel4.BackColor = System.Drawing.Color.Gainsboro;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 319);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(196, 1);
            this.panel4.TabIndex = 21;
            this.btnSubMaster8.BackColor = System.Drawing.Color.Transparent;
            this.btnSubMaster8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSubMaster8.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSubMaster8.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnSubMaster8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSubMaster8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSubMaster8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubMaster8.Font = new Font("Modern No. 20", 12F, FontStyle.Bold);
            this.btnSubMaster8.ForeColor = System.Drawing.Color.White;
            this.btnSubMaster8.Location = new System.Drawing.Point(0, 280);
            this.btnSubMaster8.Name = "btnSubMaster8";
            this.btnSubMaster8.Size = new System.Drawing.Size(196, 39);
            this.btnSubMaster8.TabIndex = 20;
            this.btnSubMaster8.Text = "Sub Master Menu 8";
            this.btnSubMaster8.UseVisualStyleBackColor = false;
            this.panel16.BackColor = System.Drawing.Color.Gainsboro;
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(0, 279);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(196, 1);
            this.panel16.TabIndex = 19;
            this.btnSubMaster7.BackColor = System.Drawing.Color.Transparent;
            this.btnSubMaster7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSubMaster7.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSubMaster7.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnSubMaster7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSubMaster7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSubMaster7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubMaster7.Font = new Font("Modern No. 20", 12F, FontStyle.Bold);
            this.btnSubMaster7.ForeColor = System.Drawing.Color.White;
            this.btnSubMaster7.Location = new System.Drawing.Point(0, 240);
            this.btnSubMaster7.Name = "btnSubMaster7";
            this.btnSubMaster7.Size = new System.Drawing.Size(196, 39);
            this.btnSubMaster7.TabIndex = 18;
            this.btnSubMaster7.Text = "Sub Master Menu 7";
            this.btnSubMaster7.UseVisualStyleBackColor = false;
            this.panel26.BackColor = System.Drawing.Color.Gainsboro;
            this.panel26.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel26.Location = new System.Drawing.Point(0, 239);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(196, 1);
            this.panel26.TabIndex = 17;
            this.btnSubMaster6.BackColor = System.Drawing.Color.Transparent;
            this.btnSubMaster6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSubMaster6.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSubMaster6.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnSubMaster6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSubMaster6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSubMaster6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubMaster6.Font = new Font("Modern No. 20", 12F, FontStyle.Bold);
            this.btnSubMaster6.ForeColor = System.Drawing.Color.White;
            this.btnSubMaster6.Location = new System.Drawing.Point(0, 200);
            this.btnSubMaster6.Name = "btnSubMaster6";
            this.btnSubMaster6.Size = new System.Drawing.Size(196, 39);
            this.btnSubMaster6.TabIndex = 16;
            this.btnSubMaster6.Text = "Sub Master Menu 6";
            this.btnSubMaster6.UseVisualStyleBackColor = false;
            this.panel27.BackColor = System.Drawing.Color.Gainsboro;
            this.panel27.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel27.Location = new System.Drawing.Point(0, 199);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(196, 1);
            this.panel27.TabIndex = 15;
            this.btnSubMaster5.BackColor = System.Drawing.Color.Transparent;
            this.btnSubMaster5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSubMaster5.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSubMaster5.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnSubMaster5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSubMaster5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSubMaster5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubMaster5.Font = new Font("Modern No. 20", 12F, FontStyle.Bold);
            this.btnSubMaster5.ForeColor = System.Drawing.Color.White;
            this.btnSubMaster5.Location = new System.Drawing.Point(0, 160);
            this.btnSubMaster5.Name = "btnSubMaster5";
            this.btnSubMaster5.Size = new System.Drawing.Size(196, 39);
            this.btnSubMaster5.TabIndex = 14;
            this.btnSubMaster5.Text = "Sub Master Menu 5";
            this.btnSubMaster5.UseVisualStyleBackColor = false;
            this.panel28.BackColor = System.Drawing.Color.Gainsboro;
            this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel28.Location = new System.Drawing.Point(0, 159);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(196, 1);
            this.panel28.TabIndex = 13;
            this.btnSubMaster4.BackColor = System.Drawing.Color.Transparent;
            this.btnSubMaster4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSubMaster4.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSubMaster4.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnSubMaster4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSubMaster4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSubMaster4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubMaster4.Font = new Font("Modern No. 20", 12F, FontStyle.Bold);
            this.btnSubMaster4.ForeColor = System.Drawing.Color.White;
            this.btnSubMaster4.Location = new System.Drawing.Point(0, 120);
            this.btnSubMaster4.Name = "btnSubMaster4";
            this.btnSubMaster4.Size = new System.Drawing.Size(196, 39);
            this.btnSubMaster4.TabIndex = 12;
            this.btnSubMaster4.Text = "Sub Master Menu 4";
            this.btnSubMaster4.UseVisualStyleBackColor = false;
            this.panel29.BackColor = System.Drawing.Color.Gainsboro;
            this.panel29.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel29.Location = new System.Drawing.Point(0, 119);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(196, 1);
            this.panel29.TabIndex = 11;
            this.btnSubMaster3.BackColor = System.Drawing.Color.Transparent;
            this.btnSubMaster3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSubMaster3.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSubMaster3.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnSubMaster3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSubMaster3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSubMaster3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubMaster3.Font = new Font("Modern No. 20", 12F, FontStyle.Bold);
            this.btnSubMaster3.ForeColor = System.Drawing.Color.White;
            this.btnSubMaster3.Location = new System.Drawing.Point(0, 80);
            this.btnSubMaster3.Name = "btnSubMaster3";
            this.btnSubMaster3.Size = new System.Drawing.Size(196, 39);
            this.btnSubMaster3.TabIndex = 10;
            this.btnSubMaster3.Text = "Sub Master Menu 3";
            this.btnSubMaster3.UseVisualStyleBackColor = false;
            this.panel30.BackColor = System.Drawing.Color.Gainsboro;
            this.panel30.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel30.Location = new System.Drawing.Point(0, 79);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(196, 1);
            this.panel30.TabIndex = 9;
            this.btnSubMaster2.BackColor = System.Drawing.Color.Transparent;
            this.btnSubMaster2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSubMaster2.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSubMaster2.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnSubMaster2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSubMaster2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSubMaster2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubMaster2.Font = new Font("Modern No. 20", 12F, FontStyle.Bold);
            this.btnSubMaster2.ForeColor = System.Drawing.Color.White;
            this.btnSubMaster2.Location = new System.Drawing.Point(0, 40);
            this.btnSubMaster2.Name = "btnSubMaster2";
            this.btnSubMaster2.Size = new System.Drawing.Size(196, 39);
            this.btnSubMaster2.TabIndex = 8;
            this.btnSubMaster2.Text = "Sub Master Menu 2";
            this.btnSubMaster2.UseVisualStyleBackColor = false;
            this.panel31.BackColor = System.Drawing.Color.Gainsboro;
            this.panel31.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel31.Location = new System.Drawing.Point(0, 39);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(196, 1);
            this.panel31.TabIndex = 7;
            this.btnSubMaster1.BackColor = System.Drawing.Color.Transparent;
            this.btnSubMaster1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSubMaster1.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSubMaster1.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.btnSubMaster1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSubMaster1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnSubMaster1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubMaster1.Font = new Font("Modern No. 20", 12F, FontStyle.Bold);
            this.btnSubMaster1.ForeColor = System.Drawing.Color.White;
            this.btnSubMaster1.Location = new System.Drawing.Point(0, 0);
            this.btnSubMaster1.Name = "btnSubMaster1";
            this.btnSubMaster1.Size = new System.Drawing.Size(196, 39);
            this.btnSubMaster1.TabIndex = 28;
            this.btnSubMaster1.Text = "Sub Master Menu 1";
            this.btnSubMaster1.UseVisualStyleBackColor = false;
            //----------------------------------------
            // Backup Panel
            this.pnBackup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnBackup.Location = new System.Drawing.Point(0, 0);
            this.pnBackup.Name = "pnBackup";
            this.pnBackup.Size = new System.Drawing.Size(990, 596);
            this.pnBackup.TabIndex = 12;
            //--------------------------------------
            // Trash Key Tab
            this.pnTrashKey.Controls.Add(this.btnClearListView);
            this.pnTrashKey.Controls.Add(this.groupBox12);
            this.pnTrashKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnTrashKey.Location = new System.Drawing.Point(0, 0);
            this.pnTrashKey.Name = "pnTrashKey";
            this.pnTrashKey.Size = new System.Drawing.Size(990, 596);
            this.pnTrashKey.TabIndex = 41;
            this.btnClearListView.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnClearListView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClearListView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearListView.Font = new Font("Modern No. 20", 12F, FontStyle.Bold);
            this.btnClearListView.ForeColor = System.Drawing.Color.White;
            this.btnClearListView.Location = new System.Drawing.Point(51, 279);
            this.btnClearListView.Name = "btnClearListView";
            this.btnClearListView.Size = new System.Drawing.Size(75, 28);
            this.btnClearListView.TabIndex = 4;
            this.btnClearListView.Text = "Clear List";
            this.btnClearListView.UseVisualStyleBackColor = false;
            this.btnClearListView.Click += new System.EventHandler(this.btnClearListView_Click);
            this.groupBox12.Controls.Add(this.label32);
            this.groupBox12.Controls.Add(this.label31);
            this.groupBox12.Controls.Add(this.label30);
            this.groupBox12.Controls.Add(this.label29);
            this.groupBox12.Controls.Add(this.label23);
            this.groupBox12.Controls.Add(this.pictureBoxTrachEmpty);
            this.groupBox12.Controls.Add(this.btnTrashKeyPanel);
            this.groupBox12.Controls.Add(this.pictureBoxTrashFull);
            this.groupBox12.Location = new System.Drawing.Point(51, 50);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(879, 226);
            this.groupBox12.TabIndex = 3;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Trash Can";
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(40, 164);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(522, 13);
            this.label32.TabIndex = 7;
            this.label32.Text = "You can unselect all the keys by just clicking the \"Clear\" button or just one at " +
    "a time by using CTRL, left click.";
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(40, 139);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(183, 13);
            this.label31.TabIndex = 6;
            this.label31.Text = "Then just click the \"TRASH\" button. ";
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(40, 116);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(457, 13);
            this.label30.TabIndex = 5;
            this.label30.Text = "If you would like to delete multiple keys. Just press and hold \"CRTL\" while left " +
    "clicking the keys.";
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(40, 93);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(345, 13);
            this.label29.TabIndex = 4;
            this.label29.Text = "Easily delete keys by selecting (Left Click) and click the \"Trash\" buttom.";
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(36, 52);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(206, 20);
            this.label23.TabIndex = 3;
            this.label23.Text = "Permanently Removes Keys";
            this.pictureBoxTrachEmpty.Image = global::quaravio.Properties.Resources.TrashEmpty_133x160;
            this.pictureBoxTrachEmpty.Location = new System.Drawing.Point(590, 37);
            this.pictureBoxTrachEmpty.Name = "pictureBoxTrachEmpty";
            this.pictureBoxTrachEmpty.Size = new System.Drawing.Size(141, 169);
            this.pictureBoxTrachEmpty.TabIndex = 1;
            this.pictureBoxTrachEmpty.TabStop = false;
            this.btnTrashKeyPanel.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnTrashKeyPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTrashKeyPanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTrashKeyPanel.Font = new Font("Modern No. 20", 12F, FontStyle.Bold);
            this.btnTrashKeyPanel.ForeColor = System.Drawing.Color.White;
            this.btnTrashKeyPanel.Location = new System.Drawing.Point(741, 37);
            this.btnTrashKeyPanel.Name = "btnTrashKeyPanel";
            this.btnTrashKeyPanel.Size = new System.Drawing.Size(75, 156);
            this.btnTrashKeyPanel.TabIndex = 0;
            this.btnTrashKeyPanel.Text = "Trash";
            this.btnTrashKeyPanel.UseVisualStyleBackColor = false;
            this.btnTrashKeyPanel.Click += new System.EventHandler(this.btnTrashKeyPanel_Click);
            this.pictureBoxTrashFull.Image = global::quaravio.Properties.Resources.TrashFull_133x160;
            this.pictureBoxTrashFull.Location = new System.Drawing.Point(590, 37);
            this.pictureBoxTrashFull.Name = "pictureBoxTrashFull";
            this.pictureBoxTrashFull.Size = new System.Drawing.Size(141, 169);
            this.pictureBoxTrashFull.TabIndex = 2;
            this.pictureBoxTrashFull.TabStop = false;
            //------------------------------------------
            // PDF Report Tab
            this.pnPDF.Controls.Add(this.gbReportType);
            this.pnPDF.Controls.Add(this.label42);
            this.pnPDF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnPDF.Location = new System.Drawing.Point(0, 0);
            this.pnPDF.Name = "pnPDF";
            this.pnPDF.Size = new System.Drawing.Size(990, 596);
            this.pnPDF.TabIndex = 41;
            this.gbReportType.Controls.Add(this.label43);
            this.gbReportType.Controls.Add(this.btnPDF);
            this.gbReportType.Location = new System.Drawing.Point(19, 70);
            this.gbReportType.Name = "gbReportType";
            this.gbReportType.Size = new System.Drawing.Size(951, 145);
            this.gbReportType.TabIndex = 1;
            this.gbReportType.TabStop = false;
            this.gbReportType.Text = "Report Type";
            this.label43.AutoSize = true;
            this.label43.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(12, 59);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(647, 18);
            this.label43.TabIndex = 4;
            this.label43.Text = "The PDF Report will print line numbers, User ID, Type, Valid Until and an unseen " +
    "feild \"Fingerprint\".";
            this.btnPDF.BackColor = System.Drawing.Color.LightSkyBlue;
            this.btnPDF.Font = new Font("Modern No. 20", 12F, FontStyle.Bold);
            this.btnPDF.ForeColor = System.Drawing.Color.White;
            this.btnPDF.Location = new System.Drawing.Point(672, 19);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(186, 106);
            this.btnPDF.TabIndex = 2;
            this.btnPDF.Text = "Report";
            this.btnPDF.UseVisualStyleBackColor = false;
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            this.label42.AutoSize = true;
            this.label42.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(66, 36);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(500, 20);
            this.label42.TabIndex = 3;
            this.label42.Text = "PDF Report will print ALL Keys, just click the \"Report\" button.";
            //------------------------------------------
            // Welcome Panel
            this.pnCover.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnCover.Location = new System.Drawing.Point(0, 0);
            this.pnCover.Name = "pnCover";
            this.pnCover.Size = new System.Drawing.Size(990, 596);
            this.pnCover.TabIndex = 76;
            //--------------------------------------
            // pnKeyStore
            this.pnKeyStore.ContextMenuStrip = this.KeyStoreContextMenu;
            this.pnKeyStore.Controls.Add(this.listKeys);
            this.pnKeyStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnKeyStore.Location = new System.Drawing.Point(0, 0);
            this.pnKeyStore.Name = "pnKeyStore";
            this.pnKeyStore.Size = new System.Drawing.Size(990, 49);
            this.pnKeyStore.TabIndex = 0;
            this.pnKeyStore.Visible = false;
            this.KeyStoreContextMenu.Name = "KeyStoreContextMenu";
            this.KeyStoreContextMenu.Size = new System.Drawing.Size(61, 4);
            this.listKeys.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                           this.colLineNumber,
                                           this.colKeyId,
                                           this.colKeyIdHex,
                                           this.colUserId,
                                           this.colKey,
                                           this.colSize,
                                           this.colType,
                                           this.ColCreated,
                                           this.ColValidUntil,
                                           this.ColTrust});
            this.listKeys.ContextMenuStrip = this.CopyPubKeyContextMenuStrip;
            this.listKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listKeys.FullRowSelect = true;
            this.listKeys.GridLines = true;
            this.listKeys.HideSelection = false;
            this.listKeys.Location = new System.Drawing.Point(0, 0);
            this.listKeys.MultiSelect = false;
            this.listKeys.Name = "listKeys";
            this.listKeys.Size = new System.Drawing.Size(990, 49);
            this.listKeys.TabIndex = 6;
            this.listKeys.UseCompatibleStateImageBehavior = false;
            this.listKeys.View = System.Windows.Forms.View.Details;
            this.listKeys.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listKeys_ColumnClick);
            this.listKeys.SelectedIndexChanged += new System.EventHandler(this.listKeys_SelectedIndexChanged);
            this.listKeys.Enter += new System.EventHandler(this.listKeys_Enter);
            this.listKeys.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listKeys_MouseDown);
            this.colLineNumber.Text = "#";
            this.colLineNumber.Width = 40;
            this.colKeyId.Text = "Key ID";
            this.colKeyId.Width = 128;
            this.colKeyIdHex.Text = "Key ID (Hex)";
            this.colKeyIdHex.Width = 75;
            this.colUserId.Text = "User ID";
            this.colUserId.Width = 240;
            this.colKey.Text = "Key";
            this.colKey.Width = 55;
            this.colSize.Text = "Size";
            this.colSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSize.Width = 45;
            this.colType.Text = "Type";
            this.colType.Width = 55;
            this.ColCreated.Text = "Created On";
            this.ColCreated.Width = 135;
            this.ColValidUntil.Text = "Valid Until";
            this.ColValidUntil.Width = 135;
            this.ColTrust.Text = "Trust";
            this.ColTrust.Width = 66;
            this.CopyPubKeyContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                           this.CopyPublicKeyToolStripMenuItem,
                                           this.SetTrustToolStripMenuItem,
                                           this.EncryptClipboardToolStripMenuItem,
                                           this.DecryptClipboardToolStripMenuItem,
                                           this.deleteKeyToolStripMenuItem,
                                           this.propertiesToolStripMenuItem});
            this.CopyPubKeyContextMenuStrip.Name = "CopyPubKeyContextMenuStrip";
            this.CopyPubKeyContextMenuStrip.Size = new System.Drawing.Size(182, 136);
            this.CopyPubKeyContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.CopyPubKeyContextMenuStrip_Opening);
            this.CopyPublicKeyToolStripMenuItem.Name = "CopyPublicKeyToolStripMenuItem";
            this.CopyPublicKeyToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.CopyPublicKeyToolStripMenuItem.Text = "Copy Public Key";
            this.CopyPublicKeyToolStripMenuItem.Click += new System.EventHandler(this.CopyPublicKeyToolStripMenuItem_Click);
            this.SetTrustToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                           this.UnknownToolStripMenuItem,
                                           this.NoneToolStripMenuItem,
                                           this.MarginalToolStripMenuItem,
                                           this.TrustedToolStripMenuItem,
                                           this.UltimateToolStripMenuItem});
            this.SetTrustToolStripMenuItem.Name = "SetTrustToolStripMenuItem";
            this.SetTrustToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.SetTrustToolStripMenuItem.Text = "Set Trust in KeyStore";
            this.UnknownToolStripMenuItem.Name = "UnknownToolStripMenuItem";
            this.UnknownToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.UnknownToolStripMenuItem.Text = "Unknown";
            this.UnknownToolStripMenuItem.Click += new System.EventHandler(this.UnknownToolStripMenuItem_Click);
        }
    }
}
