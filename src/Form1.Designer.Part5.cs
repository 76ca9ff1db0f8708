namespace quaravio
{
    partial class Form1
    {
/// <summary>
/// Every control field must already be constructed, or this throws NullReferenceException.
/// </summary>
private void InitializeComponentPart5()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
		// 
		// checkBoxEKUCritical
		// 
		this.checkBoxEKUCritical.Text =  "Mark as critical";
		this.checkBoxEKUCritical.UseVisualStyleBackColor = true;
		// 
		// checkBoxSL
		// 
		this.checkBoxSL.AutoSize = true;
		this.checkBoxSL.Location = new System.Drawing.Point( 6, 88 );
		this.checkBoxSL.Name =  "checkBoxSL";
		this.checkBoxSL.Size = new System.Drawing.Size( 107, 17 );
		this.checkBoxSL.TabIndex = 3;
		this.checkBoxSL.Text =  "Smartcard Logon";
		this.checkBoxSL.UseVisualStyleBackColor = true;
		// 
		// checkBoxSA
		// 
		this.checkBoxSA.AutoSize = true;
		this.checkBoxSA.Location = new System.Drawing.Point( 6, 65 );
		this.checkBoxSA.Name =  "checkBoxSA";
		this.checkBoxSA.Size = new System.Drawing.Size( 128, 17 );
		this.checkBoxSA.TabIndex = 0;
		this.checkBoxSA.Text =  "Server Authentication";
		this.checkBoxSA.UseVisualStyleBackColor = true;
		// 
		// checkBoxIPSE
		// 
		this.checkBoxIPSE.AutoSize = true;
		this.checkBoxIPSE.Location = new System.Drawing.Point( 135, 65 );
		this.checkBoxIPSE.Name =  "checkBoxIPSE";
		this.checkBoxIPSE.Size = new System.Drawing.Size( 116, 17 );
		this.checkBoxIPSE.TabIndex = 0;
		this.checkBoxIPSE.Text =  "IPSEC End System";
		this.checkBoxIPSE.UseVisualStyleBackColor = true;
		// 
		// checkBoxCA
		// 
		this.checkBoxCA.AutoSize = true;
		this.checkBoxCA.Location = new System.Drawing.Point( 6, 42 );
		this.checkBoxCA.Name =  "checkBoxCA";
		this.checkBoxCA.Size = new System.Drawing.Size( 123, 17 );
		this.checkBoxCA.TabIndex = 0;
		this.checkBoxCA.Text =  "Client Authentication";
		this.checkBoxCA.UseVisualStyleBackColor = true;
		// 
		// checkBoxIPSU
		// 
		this.checkBoxIPSU.AutoSize = true;
		this.checkBoxIPSU.Location = new System.Drawing.Point( 135, 42 );
		this.checkBoxIPSU.Name =  "checkBoxIPSU";
		this.checkBoxIPSU.Size = new System.Drawing.Size( 82, 17 );
		this.checkBoxIPSU.TabIndex = 1;
		this.checkBoxIPSU.Text =  "IPSEC User";
		this.checkBoxIPSU.UseVisualStyleBackColor = true;
		// 
		// checkBoxCS
		// 
		this.checkBoxCS.AutoSize = true;
		this.checkBoxCS.Location = new System.Drawing.Point( 135, 19 );
		this.checkBoxCS.Name =  "checkBoxCS";
		this.checkBoxCS.Size = new System.Drawing.Size( 89, 17 );
		this.checkBoxCS.TabIndex = 1;
		this.checkBoxCS.Text =  "Code Signing";
		this.checkBoxCS.UseVisualStyleBackColor = true;
		// 
		// checkBoxSE
		// 
		this.checkBoxSE.AutoSize = true;
		this.checkBoxSE.Checked = true;
		this.checkBoxSE.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBoxSE.Location = new System.Drawing.Point( 6, 19 );
		this.checkBoxSE.Name =  "checkBoxSE";
		this.checkBoxSE.Size = new System.Drawing.Size( 88, 17 );
		this.checkBoxSE.TabIndex = 1;
		this.checkBoxSE.Text =  "Secure Email";
		this.checkBoxSE.UseVisualStyleBackColor = true;
		// 
		// groupBoxKeyUsage
		// 
		this.groupBoxKeyUsage.Controls.Add( this.checkBoxKUCritical );
		this.groupBoxKeyUsage.Controls.Add( this.checkBoxNR );
		this.groupBoxKeyUsage.Controls.Add( this.checkBoxDS );
		this.groupBoxKeyUsage.Controls.Add( this.checkBoxKE );
		this.groupBoxKeyUsage.Controls.Add( this.checkBoxDE );
		this.groupBoxKeyUsage.Location = new System.Drawing.Point( 51, 281 );
		this.groupBoxKeyUsage.Name =  "groupBoxKeyUsage";
		this.groupBoxKeyUsage.Size = new System.Drawing.Size( 124, 192 );
		this.groupBoxKeyUsage.TabIndex = 9;
		this.groupBoxKeyUsage.TabStop = false;
		this.groupBoxKeyUsage.Text =  "Key usage";
		// 
		// checkBoxKUCritical
		// 
		this.checkBoxKUCritical.AutoSize = true;
		this.checkBoxKUCritical.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
		this.checkBoxKUCritical.ForeColor = System.Drawing.SystemColors.ControlText;
		this.checkBoxKUCritical.Location = new System.Drawing.Point( 6, 160 );
		this.checkBoxKUCritical.Name =  "checkBoxKUCritical";
		this.checkBoxKUCritical.Size = new System.Drawing.Size( 113, 17 );
		this.checkBoxKUCritical.TabIndex = 1;
		this.checkBoxKUCritical.Text =  "Mark as critical";
		this.checkBoxKUCritical.UseVisualStyleBackColor = true;
		// 
		// checkBoxNR
		// 
		this.checkBoxNR.AutoSize = true;
		this.checkBoxNR.Location = new System.Drawing.Point( 6, 88 );
		this.checkBoxNR.Name =  "checkBoxNR";
		this.checkBoxNR.Size = new System.Drawing.Size( 106, 17 );
		this.checkBoxNR.TabIndex = 3;
		this.checkBoxNR.Text =  "Non Repudiation";
		this.checkBoxNR.UseVisualStyleBackColor = true;
		// 
		// checkBoxDS
		// 
		this.checkBoxDS.AutoSize = true;
		this.checkBoxDS.Checked = true;
		this.checkBoxDS.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBoxDS.Location = new System.Drawing.Point( 6, 42 );
		this.checkBoxDS.Name =  "checkBoxDS";
		this.checkBoxDS.Size = new System.Drawing.Size( 103, 17 );
		this.checkBoxDS.TabIndex = 1;
		this.checkBoxDS.Text =  "Digital Signature";
		this.checkBoxDS.UseVisualStyleBackColor = true;
		// 
		// checkBoxKE
		// 
		this.checkBoxKE.AutoSize = true;
		this.checkBoxKE.Location = new System.Drawing.Point( 6, 65 );
		this.checkBoxKE.Name =  "checkBoxKE";
		this.checkBoxKE.Size = new System.Drawing.Size( 112, 17 );
		this.checkBoxKE.TabIndex = 2;
		this.checkBoxKE.Text =  "Key Encipherment";
		this.checkBoxKE.UseVisualStyleBackColor = true;
		// 
		// checkBoxDE
		// 
		this.checkBoxDE.AutoSize = true;
		this.checkBoxDE.Location = new System.Drawing.Point( 6, 19 );
		this.checkBoxDE.Name =  "checkBoxDE";
		this.checkBoxDE.Size = new System.Drawing.Size( 117, 17 );
		this.checkBoxDE.TabIndex = 0;
		this.checkBoxDE.Text =  "Data Encipherment";
		this.checkBoxDE.UseVisualStyleBackColor = true;
		// 
		// groupBox31
		// 
		this.groupBox31.Controls.Add( this.checkBoxOcspSigning );
		this.groupBox31.Controls.Add( this.checkBoxCertificateSigning );
		this.groupBox31.Controls.Add( this.checkBoxCRLSigning );
		this.groupBox31.Location = new System.Drawing.Point( 449, 336 );
		this.groupBox31.Name =  "groupBox31";
		this.groupBox31.Size = new System.Drawing.Size( 172, 104 );
		this.groupBox31.TabIndex = 89;
		this.groupBox31.TabStop = false;
		this.groupBox31.Text =  "CA";
		// 
		// checkBoxOcspSigning
		// 
		this.checkBoxOcspSigning.AutoSize = true;
		this.checkBoxOcspSigning.Location = new System.Drawing.Point( 34, 26 );
		this.checkBoxOcspSigning.Name =  "checkBoxOcspSigning";
		this.checkBoxOcspSigning.Size = new System.Drawing.Size( 93, 17 );
		this.checkBoxOcspSigning.TabIndex = 86;
		this.checkBoxOcspSigning.Text =  "OCSP Signing";
		this.checkBoxOcspSigning.UseVisualStyleBackColor = true;
		// 
		// checkBoxCertificateSigning
		// 
		this.checkBoxCertificateSigning.AutoSize = true;
		this.checkBoxCertificateSigning.Location = new System.Drawing.Point( 34, 49 );
		this.checkBoxCertificateSigning.Name =  "checkBoxCertificateSigning";
		this.checkBoxCertificateSigning.Size = new System.Drawing.Size( 111, 17 );
		this.checkBoxCertificateSigning.TabIndex = 87;
		this.checkBoxCertificateSigning.Text =  "Certificate Signing";
		this.checkBoxCertificateSigning.UseVisualStyleBackColor = true;
		// 
		// checkBoxCRLSigning
		// 
		this.checkBoxCRLSigning.AutoSize = true;
		this.checkBoxCRLSigning.Location = new System.Drawing.Point( 34, 72 );
		this.checkBoxCRLSigning.Name =  "checkBoxCRLSigning";
		this.checkBoxCRLSigning.Size = new System.Drawing.Size( 85, 17 );
		this.checkBoxCRLSigning.TabIndex = 88;
		this.checkBoxCRLSigning.Text =  "CRL Signing";
		this.checkBoxCRLSigning.UseVisualStyleBackColor = true;
		// 
		// groupBoxOptions
		// 
		this.groupBoxOptions.Controls.Add( this.lblSAN );
		this.groupBoxOptions.Controls.Add( this.textBoxSAN );
		this.groupBoxOptions.Controls.Add( this.textBoxF );
		this.groupBoxOptions.Controls.Add( this.label115 );
		this.groupBoxOptions.Controls.Add( this.txtStateST );
		this.groupBoxOptions.Controls.Add( this.label111 );
		this.groupBoxOptions.Controls.Add( this.label106 );
		this.groupBoxOptions.Controls.Add( this.label107 );
		this.groupBoxOptions.Controls.Add( this.label108 );
		this.groupBoxOptions.Controls.Add( this.label109 );
		this.groupBoxOptions.Controls.Add( this.label110 );
		this.groupBoxOptions.Controls.Add( this.textBoxE );
		this.groupBoxOptions.Controls.Add( this.textBoxC );
		this.groupBoxOptions.Controls.Add( this.textBoxL );
		this.groupBoxOptions.Controls.Add( this.textBoxCN );
		this.groupBoxOptions.Controls.Add( this.textBoxO );
		this.groupBoxOptions.Location = new System.Drawing.Point( 51, 99 );
		this.groupBoxOptions.Name =  "groupBoxOptions";
		this.groupBoxOptions.Size = new System.Drawing.Size( 383, 174 );
		this.groupBoxOptions.TabIndex = 8;
		this.groupBoxOptions.TabStop = false;
		this.groupBoxOptions.Text =  "Certificate data";
		// 
		// lblSAN
		// 
		this.lblSAN.AutoSize = true;
		this.lblSAN.Location = new System.Drawing.Point( 22, 142 );
		this.lblSAN.Name =  "lblSAN";
		this.lblSAN.Size = new System.Drawing.Size( 70, 13 );
		this.lblSAN.TabIndex = 46;
		this.lblSAN.Text =  "SAN (DNS=):";
		// 
		// textBoxSAN
		// 
		this.textBoxSAN.Location = new System.Drawing.Point( 100, 141 );
		this.textBoxSAN.MaxLength = 64;
		this.textBoxSAN.Name =  "textBoxSAN";
		this.textBoxSAN.Size = new System.Drawing.Size( 277, 20 );
		this.textBoxSAN.TabIndex = 45;
		// 
		// textBoxF
		// 
		this.textBoxF.BackColor = System.Drawing.Color.White;
		this.textBoxF.Location = new System.Drawing.Point( 98, 12 );
		this.textBoxF.Name =  "textBoxF";
		this.textBoxF.Size = new System.Drawing.Size( 278, 20 );
		this.textBoxF.TabIndex = 44;
		// 
		// label115
		// 
		this.label115.AutoSize = true;
		this.label115.Location = new System.Drawing.Point( 15, 18 );
		this.label115.Name =  "label115";
		this.label115.Size = new System.Drawing.Size( 77, 13 );
		this.label115.TabIndex = 43;
		this.label115.Text =  "Friendly Name:";
		// 
		// txtStateST
		// 
		this.txtStateST.Location = new System.Drawing.Point( 223, 88 );
		this.txtStateST.MaxLength = 12;
		this.txtStateST.Name =  "txtStateST";
		this.txtStateST.Size = new System.Drawing.Size( 53, 20 );
		this.txtStateST.TabIndex = 42;
		// 
		// label111
		// 
		this.label111.AutoSize = true;
		this.label111.Location = new System.Drawing.Point( 186, 91 );
		this.label111.Name =  "label111";
		this.label111.Size = new System.Drawing.Size( 36, 13 );
		this.label111.TabIndex = 41;
		this.label111.Text =  "(ST=):";
		// 
		// label106
		// 
		this.label106.AutoSize = true;
		this.label106.Location = new System.Drawing.Point( 33, 117 );
		this.label106.Name =  "label106";
		this.label106.Size = new System.Drawing.Size( 60, 13 );
		this.label106.TabIndex = 38;
		this.label106.Text =  "E-mail (E=):";
		// 
		// label107
		// 
		this.label107.AutoSize = true;
		this.label107.Location = new System.Drawing.Point( 1, 65 );
		this.label107.Name =  "label107";
		this.label107.Size = new System.Drawing.Size( 92, 13 );
		this.label107.TabIndex = 38;
		this.label107.Text =  "Organization (O=):";
		// 
		// label108
		// 
		this.label108.AutoSize = true;
		this.label108.Location = new System.Drawing.Point( 10, 39 );
		this.label108.Name =  "label108";
		this.label108.Size = new System.Drawing.Size( 83, 13 );
		this.label108.TabIndex = 38;
		this.label108.Text =  "Issued to (CN=):";
		// 
		// label109
		// 
		this.label109.AutoSize = true;
		this.label109.Location = new System.Drawing.Point( 282, 92 );
		this.label109.Name =  "label109";
		this.label109.Size = new System.Drawing.Size( 68, 13 );
		this.label109.TabIndex = 38;
		this.label109.Text =  "Country (C=):";
		// 
		// label110
		// 
		this.label110.AutoSize = true;
		this.label110.Location = new System.Drawing.Point( 26, 91 );
		this.label110.Name =  "label110";
		this.label110.Size = new System.Drawing.Size( 67, 13 );
		this.label110.TabIndex = 38;
		this.label110.Text =  "Locality (L=):";
		// 
		// textBoxE
		// 
		this.textBoxE.Location = new System.Drawing.Point( 99, 114 );
		this.textBoxE.MaxLength = 64;
		this.textBoxE.Name =  "textBoxE";
		this.textBoxE.Size = new System.Drawing.Size( 277, 20 );
		this.textBoxE.TabIndex = 5;
		// 
		// textBoxC
		// 
		this.textBoxC.Location = new System.Drawing.Point( 352, 88 );
		this.textBoxC.MaxLength = 2;
		this.textBoxC.Name =  "textBoxC";
		this.textBoxC.Size = new System.Drawing.Size( 24, 20 );
		this.textBoxC.TabIndex = 4;
		// 
		// textBoxL
		// 
		this.textBoxL.Location = new System.Drawing.Point( 99, 88 );
		this.textBoxL.MaxLength = 64;
		this.textBoxL.Name =  "textBoxL";
		this.textBoxL.Size = new System.Drawing.Size( 81, 20 );
		this.textBoxL.TabIndex = 3;
		// 
		// textBoxCN
		// 
		this.textBoxCN.Location = new System.Drawing.Point( 99, 36 );
		this.textBoxCN.MaxLength = 64;
		this.textBoxCN.Name =  "textBoxCN";
		this.textBoxCN.Size = new System.Drawing.Size( 277, 20 );
		this.textBoxCN.TabIndex = 1;
		// 
		// textBoxO
		// 
		this.textBoxO.Location = new System.Drawing.Point( 99, 62 );
		this.textBoxO.MaxLength = 64;
		this.textBoxO.Name =  "textBoxO";
		this.textBoxO.Size = new System.Drawing.Size( 277, 20 );
		this.textBoxO.TabIndex = 2;
		// 
		// pnFrontDoorTop
		// 
		this.pnFrontDoorTop.Controls.Add( this.gbcreatePassword );
		this.pnFrontDoorTop.Controls.Add( this.pictureBox2 );
		this.pnFrontDoorTop.Dock = System.Windows.Forms.DockStyle.Fill;
		this.pnFrontDoorTop.Location = new System.Drawing.Point( 0, 0 );
		this.pnFrontDoorTop.Name =  "pnFrontDoorTop";
		this.pnFrontDoorTop.Size = new System.Drawing.Size( 990, 596 );
		this.pnFrontDoorTop.TabIndex = 84;
		this.pnFrontDoorTop.TabIndexChanged += new System.EventHandler(pnFrontDoorTop_TabIndexChanged);
		// 
		// gbcreatePassword
		// 
		this.gbcreatePassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.gbcreatePassword.Controls.Add( this.label5 );
		this.gbcreatePassword.Controls.Add( this.txtUserName );
		this.gbcreatePassword.Controls.Add( this.pictureBoxLock );
		this.gbcreatePassword.Controls.Add( this.passwordStrengthControl2 );
		this.gbcreatePassword.Controls.Add( this.lblInfo );
		this.gbcreatePassword.Controls.Add( this.btnClear );
		this.gbcreatePassword.Controls.Add( this.btnOK );
		this.gbcreatePassword.Controls.Add( this.label4 );
		this.gbcreatePassword.Controls.Add( this.textBox3 );
		this.gbcreatePassword.Controls.Add( this.lblPsw );
		this.gbcreatePassword.Controls.Add( this.txtMasterPassword );
		this.gbcreatePassword.Location = new System.Drawing.Point( 257, 181 );
		this.gbcreatePassword.Name =  "gbcreatePassword";
		this.gbcreatePassword.Size = new System.Drawing.Size( 561, 230 );
		this.gbcreatePassword.TabIndex = 29;
		this.gbcreatePassword.TabStop = false;
		this.gbcreatePassword.Text =  "Greate Password";
		// 
		// label5
		// 
		this.label5.AutoSize = true;
		this.label5.Location = new System.Drawing.Point( 16, 40 );
		this.label5.Name =  "label5";
		this.label5.Size = new System.Drawing.Size( 58, 13 );
		this.label5.TabIndex = 36;
		this.label5.Text =  "Username:";
		// 
		// txtUserName
		// 
		this.txtUserName.Location = new System.Drawing.Point( 80, 37 );
		this.txtUserName.Name =  "txtUserName";
		this.txtUserName.Size = new System.Drawing.Size( 250, 20 );
		this.txtUserName.TabIndex = 6;
		this.txtUserName.Tag =  "";
		this.txtUserName.Text =  "Pat";
		this.txtUserName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUserName_KeyDown);
		// 
		// pictureBoxLock
		// 
		this.pictureBoxLock.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLock.Image")));
		this.pictureBoxLock.Location = new System.Drawing.Point( 366, 37 );
		this.pictureBoxLock.Name =  "pictureBoxLock";
		this.pictureBoxLock.Size = new System.Drawing.Size( 132, 163 );
		this.pictureBoxLock.TabIndex = 0;
		this.pictureBoxLock.TabStop = false;
		// 
		// passwordStrengthControl2
		// 
		this.passwordStrengthControl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
		this.passwordStrengthControl2.BorderColor = System.Drawing.Color.Lime;
		this.passwordStrengthControl2.ControlStyle = PasswordStrengthControlLib.StrengthStyle.Gradient;
		this.passwordStrengthControl2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.passwordStrengthControl2.ForeGroundColor = System.Drawing.Color.Yellow;
		this.passwordStrengthControl2.Location = new System.Drawing.Point( 80, 117 );
		this.passwordStrengthControl2.Name =  "passwordStrengthControl2";
		this.passwordStrengthControl2.SegmentationGap = 0;
		this.passwordStrengthControl2.SegmentWidth = 16;
		this.passwordStrengthControl2.Size = new System.Drawing.Size( 250, 20 );
		this.passwordStrengthControl2.StrengthText =  "Weak";
		this.passwordStrengthControl2.TabIndex = 34;
		this.passwordStrengthControl2.Text =  "passwordStrengthControl2";
		// 
		// lblInfo
		// 
		this.lblInfo.AutoSize = true;
		this.lblInfo.Location = new System.Drawing.Point( 16, 189 );
		this.lblInfo.Name =  "lblInfo";
		this.lblInfo.Size = new System.Drawing.Size( 160, 13 );
		this.lblInfo.TabIndex = 6;
		this.lblInfo.Text =  "This label is for the wipe process";
		this.lblInfo.Visible = false;
		// 
		// btnClear
		// 
		this.btnClear.BackColor = System.Drawing.Color.LightSkyBlue;
		this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnClear.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
		this.btnClear.ForeColor = System.Drawing.Color.White;
		this.btnClear.Location = new System.Drawing.Point( 253, 143 );
		this.btnClear.Name =  "btnClear";
		this.btnClear.Size = new System.Drawing.Size( 75, 30 );
		this.btnClear.TabIndex = 34;
		this.btnClear.Text =  "Clear";
		this.btnClear.UseVisualStyleBackColor = false;
		this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
		// 
		// btnOK
		// 
		this.btnOK.BackColor = System.Drawing.Color.LightSkyBlue;
		this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnOK.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
		this.btnOK.ForeColor = System.Drawing.Color.White;
		this.btnOK.Location = new System.Drawing.Point( 172, 143 );
		this.btnOK.Name =  "btnOK";
		this.btnOK.Size = new System.Drawing.Size( 75, 30 );
		this.btnOK.TabIndex = 33;
		this.btnOK.Text =  "Ok";
		this.btnOK.UseVisualStyleBackColor = false;
		this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
		// 
		// label4
		// 
		this.label4.AutoSize = true;
		this.label4.Location = new System.Drawing.Point( 32, 95 );
		this.label4.Name =  "label4";
		this.label4.Size = new System.Drawing.Size( 45, 13 );
		this.label4.TabIndex = 31;
		this.label4.Text =  "Confirm:";
		// 
		// textBox3
		// 
		this.textBox3.Location = new System.Drawing.Point( 80, 91 );
		this.textBox3.Name =  "textBox3";
		this.textBox3.Size = new System.Drawing.Size( 250, 20 );
		this.textBox3.TabIndex = 32;
		this.textBox3.Text =  "";
		this.textBox3.UseSystemPasswordChar = true;
		// 
		// lblPsw
		// 
		this.lblPsw.AutoSize = true;
		this.lblPsw.Location = new System.Drawing.Point( 21, 72 );
		this.lblPsw.Name =  "lblPsw";
		this.lblPsw.Size = new System.Drawing.Size( 56, 13 );
		this.lblPsw.TabIndex = 29;
		this.lblPsw.Text =  "Password:";
		// 
		// txtMasterPassword
		// 
		this.txtMasterPassword.Location = new System.Drawing.Point( 80, 65 );
		this.txtMasterPassword.Name =  "txtMasterPassword";
		this.txtMasterPassword.Size = new System.Drawing.Size( 250, 20 );
		this.txtMasterPassword.TabIndex = 30;
		this.txtMasterPassword.Text =  "";
		this.txtMasterPassword.UseSystemPasswordChar = true;
		this.txtMasterPassword.TextChanged += new System.EventHandler(this.txtMasterPassword_TextChanged);
		// 
		// pictureBox2
		// 
		this.pictureBox2.Image = global::quaravio.Properties.Resources.CreatePassword_503x401;
		this.pictureBox2.Location = new System.Drawing.Point( 2, 14 );
		this.pictureBox2.Name =  "pictureBox2";
		this.pictureBox2.Size = new System.Drawing.Size( 434, 397 );
		this.pictureBox2.TabIndex = 28;
		this.pictureBox2.TabStop = false;
		// 
		// pnClearTextSigning
		// 
		this.pnClearTextSigning.Controls.Add( this.txtSigningKeyUserId );
		this.pnClearTextSigning.Controls.Add( this.label92 );
		this.pnClearTextSigning.Controls.Add( this.txtSigningComment );
		this.pnClearTextSigning.Controls.Add( this.btnClearSign );
		this.pnClearTextSigning.Controls.Add( this.groupBox22 );
		this.pnClearTextSigning.Controls.Add( this.groupBox23 );
		this.pnClearTextSigning.Dock = System.Windows.Forms.DockStyle.Fill;
		this.pnClearTextSigning.Location = new System.Drawing.Point( 0, 0 );
		this.pnClearTextSigning.Name =  "pnClearTextSigning";
		this.pnClearTextSigning.Size = new System.Drawing.Size( 990, 596 );
		this.pnClearTextSigning.TabIndex = 5;
		// 
		// txtSigningKeyUserId
		// 
		this.txtSigningKeyUserId.BackColor = System.Drawing.SystemColors.Info;
		this.txtSigningKeyUserId.Location = new System.Drawing.Point( 261, 396 );
		this.txtSigningKeyUserId.Name =  "txtSigningKeyUserId";
		this.txtSigningKeyUserId.ReadOnly = true;
		this.txtSigningKeyUserId.Size = new System.Drawing.Size( 215, 20 );
		this.txtSigningKeyUserId.TabIndex = 14;
		// 
		// label92
		// 
		this.label92.AutoSize = true;
		this.label92.Location = new System.Drawing.Point( 547, 401 );
		this.label92.Name =  "label92";
		this.label92.Size = new System.Drawing.Size( 56, 13 );
		this.label92.TabIndex = 13;
		this.label92.Text =  "Comments";
		// 
		// txtSigningComment
		// 
		this.txtSigningComment.Location = new System.Drawing.Point( 609, 396 );
		this.txtSigningComment.Name =  "txtSigningComment";
		this.txtSigningComment.Size = new System.Drawing.Size( 281, 20 );
		this.txtSigningComment.TabIndex = 12;
		// 
		// btnClearSign
		// 
		this.btnClearSign.BackColor = System.Drawing.Color.LightSkyBlue;
		this.btnClearSign.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnClearSign.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnClearSign.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)( 0 )));
		this.btnClearSign.ForeColor = System.Drawing.Color.White;
		this.btnClearSign.Location = new System.Drawing.Point( 764, 426 );
		this.btnClearSign.Name =  "btnClearSign";
		this.btnClearSign.Size = new System.Drawing.Size( 130, 32 );
		this.btnClearSign.TabIndex = 10;
		this.btnClearSign.Text =  "Clear Sign";
		this.btnClearSign.UseVisualStyleBackColor = false;
		this.btnClearSign.Click += new System.EventHandler(this.btnClearSign_Click);
		// 
		// groupBox22
		// 
		this.groupBox22.Controls.Add( this.label96 );
		this.groupBox22.Controls.Add( this.txtClearTextSigned );
		this.groupBox22.Controls.Add( this.label93 );
		this.groupBox22.Controls.Add( this.comboHash );
		this.groupBox22.Controls.Add( this.button2 );
		this.groupBox22.Controls.Add( this.label94 );
		this.groupBox22.Controls.Add( this.txtClearTextMessage );
		this.groupBox22.Location = new System.Drawing.Point( 17, 23 );
		this.groupBox22.Name =  "groupBox22";
		this.groupBox22.Size = new System.Drawing.Size( 957, 357 );
		this.groupBox22.TabIndex = 16;
		this.groupBox22.TabStop = false;
		this.groupBox22.Text =  "Message Area";
		// 
		// label96
		// 
		this.label96.AutoSize = true;
		this.label96.Location = new System.Drawing.Point( 438, 329 );
		this.label96.Name =  "label96";
		this.label96.Size = new System.Drawing.Size( 79, 13 );
		this.label96.TabIndex = 8;
		this.label96.Text =  "Encrypted Text";
		// 
		// txtClearTextSigned
		// 
		this.txtClearTextSigned.BackColor = System.Drawing.SystemColors.Info;
		this.txtClearTextSigned.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
		this.txtClearTextSigned.Location = new System.Drawing.Point( 438, 27 );
		this.txtClearTextSigned.Multiline = true;
		this.txtClearTextSigned.Name =  "txtClearTextSigned";
		this.txtClearTextSigned.ReadOnly = true;
		this.txtClearTextSigned.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.txtClearTextSigned.Size = new System.Drawing.Size( 358, 296 );
		this.txtClearTextSigned.TabIndex = 7;
		// 
		// label93
		// 
		this.label93.AutoSize = true;
		this.label93.Location = new System.Drawing.Point( 812, 50 );
		this.label93.Name =  "label93";
		this.label93.Size = new System.Drawing.Size( 37, 13 );
		this.label93.TabIndex = 6;
		this.label93.Text =  "HASH";
		// 
		// comboHash
		// 
		this.comboHash.FormattingEnabled = true;
		this.comboHash.Items.AddRange( new object[] {
            "MD5",
            "SHA1",
            "SHA224",
            "SHA256",
            "SHA384",
            "SHA512",
            "RIPEMD160"} );
		this.comboHash.Location = new System.Drawing.Point( 811, 65 );
		this.comboHash.Name =  "comboHash";
		this.comboHash.Size = new System.Drawing.Size( 121, 21 );
		this.comboHash.TabIndex = 5;
		// 
		// button2
		// 
		this.button2.BackColor = System.Drawing.Color.LightSkyBlue;
		this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
		this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.button2.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)( 0 )));
		this.button2.ForeColor = System.Drawing.Color.White;
		this.button2.Location = new System.Drawing.Point( 815, 325 );
		this.button2.Name =  "button2";
		this.button2.Size = new System.Drawing.Size( 75, 27 );
		this.button2.TabIndex = 4;
		this.button2.Text =  "Copy";
		this.button2.UseVisualStyleBackColor = false;
		this.button2.Click += new System.EventHandler(this.button2_Click);
		// 
		// label94
		// 
		this.label94.AutoSize = true;
		this.label94.Location = new System.Drawing.Point( 368, 328 );
		this.label94.Name =  "label94";
		this.label94.Size = new System.Drawing.Size( 52, 13 );
		this.label94.TabIndex = 2;
		this.label94.Text =  "Plan Text";
		// 
		// txtClearTextMessage
		// 
		this.txtClearTextMessage.BackColor = System.Drawing.Color.White;
		this.txtClearTextMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)( 0 )));
		this.txtClearTextMessage.Location = new System.Drawing.Point( 61, 26 );
		this.txtClearTextMessage.Multiline = true;
		this.txtClearTextMessage.Name =  "txtClearTextMessage";
		this.txtClearTextMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.txtClearTextMessage.Size = new System.Drawing.Size( 358, 296 );
		this.txtClearTextMessage.TabIndex = 0;
		// 
		// groupBox23
		// 
		this.groupBox23.Controls.Add( this.cbShowSignPW );
		this.groupBox23.Controls.Add( this.label95 );
		this.groupBox23.Controls.Add( this.txtSigningPrivPW );
		this.groupBox23.Controls.Add( this.label88 );
		this.groupBox23.Controls.Add( this.cbSigningCompat );
		this.groupBox23.Location = new System.Drawing.Point( 16, 381 );
		this.groupBox23.Name =  "groupBox23";
		this.groupBox23.Size = new System.Drawing.Size( 958, 86 );
		this.groupBox23.TabIndex = 17;
		this.groupBox23.TabStop = false;
		this.groupBox23.Text =  "Text Encryption Controls";
		// 
		// cbShowSignPW
		// 
		this.cbShowSignPW.AutoSize = true;
		this.cbShowSignPW.Location = new System.Drawing.Point( 467, 42 );
		this.cbShowSignPW.Name =  "cbShowSignPW";
		this.cbShowSignPW.Size = new System.Drawing.Size( 53, 17 );
		this.cbShowSignPW.TabIndex = 18;
		this.cbShowSignPW.Text =  "Show";
		this.cbShowSignPW.UseVisualStyleBackColor = true;
		this.cbShowSignPW.CheckedChanged += new System.EventHandler(this.cbShowSignPW_CheckedChanged);
		// 
		// label95
		// 
		this.label95.AutoSize = true;
		this.label95.Location = new System.Drawing.Point( 129, 45 );
		this.label95.Name =  "label95";
		this.label95.Size = new System.Drawing.Size( 113, 13 );
		this.label95.TabIndex = 17;
		this.label95.Text =  "Private Key Password:";
		// 
		// txtSigningPrivPW
		// 
		this.txtSigningPrivPW.Location = new System.Drawing.Point( 247, 42 );
		this.txtSigningPrivPW.Name =  "txtSigningPrivPW";
		this.txtSigningPrivPW.Size = new System.Drawing.Size( 214, 20 );
		this.txtSigningPrivPW.TabIndex = 16;
		// 
		// label88
		// 
		this.label88.AutoSize = true;
		this.label88.Location = new System.Drawing.Point( 137, 18 );
		this.label88.Name =  "label88";
		this.label88.Size = new System.Drawing.Size( 105, 13 );
		this.label88.TabIndex = 15;
		this.label88.Text =  "Signing Key User-ID:";
		// 
		// cbSigningCompat
		// 
		this.cbSigningCompat.AutoSize = true;
		this.cbSigningCompat.Location = new System.Drawing.Point( 593, 52 );
		this.cbSigningCompat.Name =  "cbSigningCompat";
		this.cbSigningCompat.Size = new System.Drawing.Size( 135, 17 );
		this.cbSigningCompat.TabIndex = 11;
		this.cbSigningCompat.Text =  "PGP v2.x Compatibility ";
		this.cbSigningCompat.UseVisualStyleBackColor = true;
		// 
		// pnSignAndEncryptString
		// 
		this.pnSignAndEncryptString.Controls.Add( this.txtSignAndEncryptComments );
		this.pnSignAndEncryptString.Controls.Add( this.txtSignAndEncryptUserID );
		this.pnSignAndEncryptString.Controls.Add( this.label85 );
		this.pnSignAndEncryptString.Controls.Add( this.groupBox18 );
		this.pnSignAndEncryptString.Controls.Add( this.groupBox19 );
		this.pnSignAndEncryptString.Dock = System.Windows.Forms.DockStyle.Fill;
		this.pnSignAndEncryptString.Location = new System.Drawing.Point( 0, 0 );
		this.pnSignAndEncryptString.Name =  "pnSignAndEncryptString";
		this.pnSignAndEncryptString.Size = new System.Drawing.Size( 990, 596 );
		this.pnSignAndEncryptString.TabIndex = 5;
		// 
		// txtSignAndEncryptComments
		// 
		this.txtSignAndEncryptComments.Location = new System.Drawing.Point( 609, 401 );
		this.txtSignAndEncryptComments.Name =  "txtSignAndEncryptComments";
		this.txtSignAndEncryptComments.Size = new System.Drawing.Size( 295, 20 );
		this.txtSignAndEncryptComments.TabIndex = 11;
		// 
		// txtSignAndEncryptUserID
		// 
		this.txtSignAndEncryptUserID.BackColor = System.Drawing.SystemColors.Info;
		this.txtSignAndEncryptUserID.Location = new System.Drawing.Point( 261, 401 );
		this.txtSignAndEncryptUserID.Name =  "txtSignAndEncryptUserID";
		this.txtSignAndEncryptUserID.ReadOnly = true;
		this.txtSignAndEncryptUserID.Size = new System.Drawing.Size( 215, 20 );
		this.txtSignAndEncryptUserID.TabIndex = 13;
		// 
		// label85
		// 
		this.label85.AutoSize = true;
		this.label85.Location = new System.Drawing.Point( 547, 406 );
		this.label85.Name =  "label85";
		this.label85.Size = new System.Drawing.Size( 56, 13 );
		this.label85.TabIndex = 12;
		this.label85.Text =  "Comments";
		// 
		// groupBox18
		// 
		this.groupBox18.Controls.Add( this.btnSignAndEncryptCopy );
		this.groupBox18.Controls.Add( this.label79 );
		this.groupBox18.Controls.Add( this.label84 );
		this.groupBox18.Controls.Add( this.txtSignAndEncryptPlanText );
		this.groupBox18.Controls.Add( this.txtSignAndEncryptEncryptedText );
		this.groupBox18.Location = new System.Drawing.Point( 17, 18 );
		this.groupBox18.Name =  "groupBox18";
		this.groupBox18.Size = new System.Drawing.Size( 957, 357 );
		this.groupBox18.TabIndex = 15;
		this.groupBox18.TabStop = false;
		this.groupBox18.Text =  "Message Area";
		// 
		// btnSignAndEncryptCopy
		// 
		this.btnSignAndEncryptCopy.BackColor = System.Drawing.Color.LightSkyBlue;
		this.btnSignAndEncryptCopy.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnSignAndEncryptCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnSignAndEncryptCopy.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
		this.btnSignAndEncryptCopy.ForeColor = System.Drawing.Color.White;
		this.btnSignAndEncryptCopy.Location = new System.Drawing.Point( 815, 325 );
		this.btnSignAndEncryptCopy.Name =  "btnSignAndEncryptCopy";
		this.btnSignAndEncryptCopy.Size = new System.Drawing.Size( 75, 27 );
		this.btnSignAndEncryptCopy.TabIndex = 4;
		this.btnSignAndEncryptCopy.Text =  "Copy";
		this.btnSignAndEncryptCopy.UseVisualStyleBackColor = false;
		this.btnSignAndEncryptCopy.Click += new System.EventHandler(this.btnSignAndEncryptCopy_Click);
		// 
		// label79
		// 
		this.label79.AutoSize = true;
		this.label79.Location = new System.Drawing.Point( 493, 327 );
		this.label79.Name =  "label79";
		this.label79.Size = new System.Drawing.Size( 79, 13 );
		this.label79.TabIndex = 3;
		this.label79.Text =  "Encrypted Text";
		// 
		// label84
		// 
		this.label84.AutoSize = true;
		this.label84.Location = new System.Drawing.Point( 403, 326 );
		this.label84.Name =  "label84";
		this.label84.Size = new System.Drawing.Size( 52, 13 );
		this.label84.TabIndex = 2;
		this.label84.Text =  "Plan Text";
		// 
		// txtSignAndEncryptPlanText
		// 
		this.txtSignAndEncryptPlanText.BackColor = System.Drawing.Color.White;
		this.txtSignAndEncryptPlanText.Location = new System.Drawing.Point( 61, 26 );
		this.txtSignAndEncryptPlanText.Multiline = true;
		this.txtSignAndEncryptPlanText.Name =  "txtSignAndEncryptPlanText";
		this.txtSignAndEncryptPlanText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.txtSignAndEncryptPlanText.Size = new System.Drawing.Size( 394, 296 );
		this.txtSignAndEncryptPlanText.TabIndex = 0;
		// 
		// txtSignAndEncryptEncryptedText
		// 
		this.txtSignAndEncryptEncryptedText.BackColor = System.Drawing.Color.White;
		this.txtSignAndEncryptEncryptedText.Location = new System.Drawing.Point( 494, 26 );
		this.txtSignAndEncryptEncryptedText.Multiline = true;
		this.txtSignAndEncryptEncryptedText.Name =  "txtSignAndEncryptEncryptedText";
		this.txtSignAndEncryptEncryptedText.ReadOnly = true;
		this.txtSignAndEncryptEncryptedText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.txtSignAndEncryptEncryptedText.Size = new System.Drawing.Size( 394, 296 );
		this.txtSignAndEncryptEncryptedText.TabIndex = 1;
		// 
		// groupBox19
		// 
		this.groupBox19.Controls.Add( this.cbSAEShow );
		this.groupBox19.Controls.Add( this.cbPGPv2Compat );
		this.groupBox19.Controls.Add( this.label87 );
		this.groupBox19.Controls.Add( this.label83 );
		this.groupBox19.Controls.Add( this.txtSAEPrivKeyPW );
		this.groupBox19.Controls.Add( this.label86 );
		this.groupBox19.Controls.Add( this.txtSAERecipientPublicKey );
		this.groupBox19.Controls.Add( this.btnSignAndEncrypt );
		this.groupBox19.Location = new System.Drawing.Point( 16, 376 );
		this.groupBox19.Name =  "groupBox19";
		this.groupBox19.Size = new System.Drawing.Size( 958, 108 );
		this.groupBox19.TabIndex = 16;
		this.groupBox19.TabStop = false;
		this.groupBox19.Text =  "Text Encryption Controls";
		// 
		// cbSAEShow
		// 
		this.cbSAEShow.AutoSize = true;
		this.cbSAEShow.Location = new System.Drawing.Point( 467, 54 );
		this.cbSAEShow.Name =  "cbSAEShow";
		this.cbSAEShow.Size = new System.Drawing.Size( 53, 17 );
		this.cbSAEShow.TabIndex = 14;
		this.cbSAEShow.Text =  "Show";
		this.cbSAEShow.UseVisualStyleBackColor = true;
		this.cbSAEShow.CheckedChanged += new System.EventHandler(this.cbSAEShow_CheckedChanged);
		// 
		// cbPGPv2Compat
		// 
		this.cbPGPv2Compat.AutoSize = true;
		this.cbPGPv2Compat.Location = new System.Drawing.Point( 593, 62 );
		this.cbPGPv2Compat.Name =  "cbPGPv2Compat";
		this.cbPGPv2Compat.Size = new System.Drawing.Size( 135, 17 );
		this.cbPGPv2Compat.TabIndex = 10;
		this.cbPGPv2Compat.Text =  "PGP v2.x Compatibility ";
		this.cbPGPv2Compat.UseVisualStyleBackColor = true;
		// 
		// label87
		// 
		this.label87.AutoSize = true;
		this.label87.Location = new System.Drawing.Point( 128, 57 );
		this.label87.Name =  "label87";
		this.label87.Size = new System.Drawing.Size( 113, 13 );
		this.label87.TabIndex = 13;
		this.label87.Text =  "Private Key Password:";
		// 
		// label83
		// 
		this.label83.AutoSize = true;
		this.label83.Location = new System.Drawing.Point( 155, 28 );
		this.label83.Name =  "label83";
		this.label83.Size = new System.Drawing.Size( 84, 13 );
		this.label83.TabIndex = 14;
		this.label83.Text =  "Signing User-ID:";
		// 
		// txtSAEPrivKeyPW
		// 
		this.txtSAEPrivKeyPW.Location = new System.Drawing.Point( 245, 53 );
		this.txtSAEPrivKeyPW.Name =  "txtSAEPrivKeyPW";
		this.txtSAEPrivKeyPW.Size = new System.Drawing.Size( 216, 20 );
		this.txtSAEPrivKeyPW.TabIndex = 12;
		// 
		// label86
		// 
		this.label86.AutoSize = true;
		this.label86.Location = new System.Drawing.Point( 163, 84 );
		this.label86.Name =  "label86";
		this.label86.Size = new System.Drawing.Size( 76, 13 );
		this.label86.TabIndex = 11;
		this.label86.Text =  "Recipient Key:";
		// 
		// txtSAERecipientPublicKey
		// 
		this.txtSAERecipientPublicKey.BackColor = System.Drawing.SystemColors.Info;
		this.txtSAERecipientPublicKey.Location = new System.Drawing.Point( 245, 81 );
		this.txtSAERecipientPublicKey.Name =  "txtSAERecipientPublicKey";
		this.txtSAERecipientPublicKey.ReadOnly = true;
		this.txtSAERecipientPublicKey.Size = new System.Drawing.Size( 216, 20 );
		this.txtSAERecipientPublicKey.TabIndex = 10;
		// 
		// btnSignAndEncrypt
		// 
		this.btnSignAndEncrypt.BackColor = System.Drawing.Color.LightSkyBlue;
		this.btnSignAndEncrypt.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnSignAndEncrypt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnSignAndEncrypt.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
		this.btnSignAndEncrypt.ForeColor = System.Drawing.Color.White;
		this.btnSignAndEncrypt.Location = new System.Drawing.Point( 738, 47 );
		this.btnSignAndEncrypt.Name =  "btnSignAndEncrypt";
		this.btnSignAndEncrypt.Size = new System.Drawing.Size( 151, 32 );
		this.btnSignAndEncrypt.TabIndex = 9;
		this.btnSignAndEncrypt.Text =  "Sign && Encrypt";
		this.btnSignAndEncrypt.UseVisualStyleBackColor = false;
		this.btnSignAndEncrypt.Click += new System.EventHandler(this.btnSignAndEncrypt_Click);
		// 
		// pnTextDecryption
		// 
		this.pnTextDecryption.Controls.Add( this.txtDecryptKeyUserId );
		this.pnTextDecryption.Controls.Add( this.groupBox15 );
		this.pnTextDecryption.Controls.Add( this.groupBox17 );
		this.pnTextDecryption.Dock = System.Windows.Forms.DockStyle.Fill;
		this.pnTextDecryption.Location = new System.Drawing.Point( 0, 0 );
		this.pnTextDecryption.Name =  "pnTextDecryption";
		this.pnTextDecryption.Size = new System.Drawing.Size( 990, 596 );
		this.pnTextDecryption.TabIndex = 0;
		// 
		// txtDecryptKeyUserId
		// 
		this.txtDecryptKeyUserId.BackColor = System.Drawing.SystemColors.Info;
		this.txtDecryptKeyUserId.Location = new System.Drawing.Point( 261, 396 );
		this.txtDecryptKeyUserId.Name =  "txtDecryptKeyUserId";
		this.txtDecryptKeyUserId.ReadOnly = true;
		this.txtDecryptKeyUserId.Size = new System.Drawing.Size( 215, 20 );
		this.txtDecryptKeyUserId.TabIndex = 14;
		this.txtDecryptKeyUserId.Visible = false;
		// 
		// groupBox15
		// 
		this.groupBox15.Controls.Add( this.btnTextDecryptCopy );
		this.groupBox15.Controls.Add( this.label80 );
		this.groupBox15.Controls.Add( this.label81 );
		this.groupBox15.Controls.Add( this.txtPlanDecryptedString );
		this.groupBox15.Controls.Add( this.txtEncryptedToDecryptString );
		this.groupBox15.Location = new System.Drawing.Point( 17, 18 );
		this.groupBox15.Name =  "groupBox15";
		this.groupBox15.Size = new System.Drawing.Size( 957, 357 );
		this.groupBox15.TabIndex = 16;
		this.groupBox15.TabStop = false;
		this.groupBox15.Text =  "Message Area";
		// 
		// btnTextDecryptCopy
		// 
		this.btnTextDecryptCopy.BackColor = System.Drawing.Color.LightSkyBlue;
		this.btnTextDecryptCopy.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnTextDecryptCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnTextDecryptCopy.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
		this.btnTextDecryptCopy.ForeColor = System.Drawing.Color.White;
		this.btnTextDecryptCopy.Location = new System.Drawing.Point( 815, 325 );
		this.btnTextDecryptCopy.Name =  "btnTextDecryptCopy";
		this.btnTextDecryptCopy.Size = new System.Drawing.Size( 75, 27 );
		this.btnTextDecryptCopy.TabIndex = 4;
		this.btnTextDecryptCopy.Text =  "Copy";
		this.btnTextDecryptCopy.UseVisualStyleBackColor = false;
		// 
		// label80
		// 
		this.label80.AutoSize = true;
		this.label80.Location = new System.Drawing.Point( 493, 327 );
		this.label80.Name =  "label80";
		this.label80.Size = new System.Drawing.Size( 79, 13 );
		this.label80.TabIndex = 3;
		this.label80.Text =  "Encrypted Text";
		// 
		// label81
		// 
		this.label81.AutoSize = true;
		this.label81.Location = new System.Drawing.Point( 403, 326 );
		this.label81.Name =  "label81";
		this.label81.Size = new System.Drawing.Size( 52, 13 );
		this.label81.TabIndex = 2;
		this.label81.Text =  "Plan Text";
		// 
		// txtPlanDecryptedString
		// 
		this.txtPlanDecryptedString.BackColor = System.Drawing.Color.White;
		this.txtPlanDecryptedString.Location = new System.Drawing.Point( 61, 26 );
		this.txtPlanDecryptedString.Multiline = true;
		this.txtPlanDecryptedString.Name =  "txtPlanDecryptedString";
		this.txtPlanDecryptedString.ReadOnly = true;
		this.txtPlanDecryptedString.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.txtPlanDecryptedString.Size = new System.Drawing.Size( 394, 296 );
		this.txtPlanDecryptedString.TabIndex = 0;
		// 
		// txtEncryptedToDecryptString
		// 
		this.txtEncryptedToDecryptString.BackColor = System.Drawing.Color.White;
		this.txtEncryptedToDecryptString.Location = new System.Drawing.Point( 494, 26 );
		this.txtEncryptedToDecryptString.Multiline = true;
		this.txtEncryptedToDecryptString.Name =  "txtEncryptedToDecryptString";
		this.txtEncryptedToDecryptString.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.txtEncryptedToDecryptString.Size = new System.Drawing.Size( 394, 296 );
		this.txtEncryptedToDecryptString.TabIndex = 1;
		// 
		// groupBox17
		// 
		this.groupBox17.Controls.Add( this.cbShDecryptPW );
		this.groupBox17.Controls.Add( this.label78 );
		this.groupBox17.Controls.Add( this.btnTextDecrypt );
		this.groupBox17.Controls.Add( this.label82 );
		this.groupBox17.Controls.Add( this.txtDecryptPrivPW );
		this.groupBox17.Location = new System.Drawing.Point( 16, 376 );
		this.groupBox17.Name =  "groupBox17";
		this.groupBox17.Size = new System.Drawing.Size( 958, 86 );
		this.groupBox17.TabIndex = 17;
		this.groupBox17.TabStop = false;
		this.groupBox17.Text =  "Text Encryption Controls";
		// 
		// cbShDecryptPW
		// 
		this.cbShDecryptPW.AutoSize = true;
		this.cbShDecryptPW.Location = new System.Drawing.Point( 406, 44 );
		this.cbShDecryptPW.Name =  "cbShDecryptPW";
		this.cbShDecryptPW.Size = new System.Drawing.Size( 53, 17 );
		this.cbShDecryptPW.TabIndex = 16;
		this.cbShDecryptPW.Text =  "Show";
		this.cbShDecryptPW.UseVisualStyleBackColor = true;
		this.cbShDecryptPW.CheckedChanged += new System.EventHandler(this.cbShDecryptPW_CheckedChanged);
		// 
		// label78
		// 
		this.label78.AutoSize = true;
		this.label78.Location = new System.Drawing.Point( 194, 18 );
		this.label78.Name =  "label78";
		this.label78.Size = new System.Drawing.Size( 46, 13 );
		this.label78.TabIndex = 15;
		this.label78.Text =  "User-ID:";
		this.label78.Visible = false;
		// 
		// btnTextDecrypt
		// 
		this.btnTextDecrypt.BackColor = System.Drawing.Color.LightSkyBlue;
		this.btnTextDecrypt.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnTextDecrypt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnTextDecrypt.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
		this.btnTextDecrypt.ForeColor = System.Drawing.Color.White;
		this.btnTextDecrypt.Location = new System.Drawing.Point( 472, 17 );
		this.btnTextDecrypt.Name =  "btnTextDecrypt";
		this.btnTextDecrypt.Size = new System.Drawing.Size( 101, 51 );
		this.btnTextDecrypt.TabIndex = 10;
		this.btnTextDecrypt.Text =  "Decrypt";
		this.btnTextDecrypt.UseVisualStyleBackColor = false;
		this.btnTextDecrypt.Click += new System.EventHandler(this.btnTextDecrypt_Click);
		// 
		// label82
		// 
		this.label82.AutoSize = true;
		this.label82.Location = new System.Drawing.Point( 185, 45 );
		this.label82.Name =  "label82";
		this.label82.Size = new System.Drawing.Size( 56, 13 );
		this.label82.TabIndex = 1;
		this.label82.Text =  "Password:";
		// 
		// txtDecryptPrivPW
		// 
		this.txtDecryptPrivPW.Location = new System.Drawing.Point( 245, 42 );
		this.txtDecryptPrivPW.Name =  "txtDecryptPrivPW";
		this.txtDecryptPrivPW.Size = new System.Drawing.Size( 155, 20 );
		this.txtDecryptPrivPW.TabIndex = 0;
		// 
		// pnSignAndEncryptFiles
		// 
		this.pnSignAndEncryptFiles.Controls.Add( this.cbSEFShowPW );
		this.pnSignAndEncryptFiles.Controls.Add( this.label131 );
		this.pnSignAndEncryptFiles.Controls.Add( this.label130 );
		this.pnSignAndEncryptFiles.Controls.Add( this.label129 );
		this.pnSignAndEncryptFiles.Controls.Add( this.label128 );
		this.pnSignAndEncryptFiles.Controls.Add( this.label126 );
		this.pnSignAndEncryptFiles.Controls.Add( this.txtSEFOutput );
		this.pnSignAndEncryptFiles.Controls.Add( this.txtSEFPW );
		this.pnSignAndEncryptFiles.Controls.Add( this.txtSEFPublicKey );
		this.pnSignAndEncryptFiles.Controls.Add( this.txtSEFPrivateKey );
		this.pnSignAndEncryptFiles.Controls.Add( this.txtSEFINPUT );
		this.pnSignAndEncryptFiles.Controls.Add( this.btnSignEncrypt );
		this.pnSignAndEncryptFiles.Controls.Add( this.label125 );
		this.pnSignAndEncryptFiles.Controls.Add( this.cbSignAndEncryptFiles );
		this.pnSignAndEncryptFiles.Dock = System.Windows.Forms.DockStyle.Fill;
		this.pnSignAndEncryptFiles.Location = new System.Drawing.Point( 0, 0 );
		this.pnSignAndEncryptFiles.Name =  "pnSignAndEncryptFiles";
		this.pnSignAndEncryptFiles.Size = new System.Drawing.Size( 990, 596 );
		this.pnSignAndEncryptFiles.TabIndex = 0;
		// 
		// cbSEFShowPW
		// 
		this.cbSEFShowPW.AutoSize = true;
		this.cbSEFShowPW.Location = new System.Drawing.Point( 601, 145 );
		this.cbSEFShowPW.Name =  "cbSEFShowPW";
		this.cbSEFShowPW.Size = new System.Drawing.Size( 102, 17 );
		this.cbSEFShowPW.TabIndex = 16;
		this.cbSEFShowPW.Text =  "Show Password";
		this.cbSEFShowPW.UseVisualStyleBackColor = true;
		this.cbSEFShowPW.CheckedChanged += new System.EventHandler(this.cbSEFShowPW_CheckedChanged);
		// 
		// label131
		// 
		this.label131.AutoSize = true;
		this.label131.Location = new System.Drawing.Point( 213, 217 );
		this.label131.Name =  "label131";
		this.label131.Size = new System.Drawing.Size( 61, 13 );
		this.label131.TabIndex = 15;
		this.label131.Text =  "Output File:";
		// 
		// label130
		// 
		this.label130.AutoSize = true;
		this.label130.Location = new System.Drawing.Point( 162, 185 );
		this.label130.Name =  "label130";
		this.label130.Size = new System.Drawing.Size( 115, 13 );
		this.label130.TabIndex = 14;
		this.label130.Text =  "Recipient\'s Public Key:";
		// 
		// label129
		// 
		this.label129.AutoSize = true;
		this.label129.Location = new System.Drawing.Point( 298, 142 );
		this.label129.Name =  "label129";
		this.label129.Size = new System.Drawing.Size( 113, 13 );
		this.label129.TabIndex = 13;
		this.label129.Text =  "Private Key Password:";
		// 
		// label128
		// 
		this.label128.AutoSize = true;
		this.label128.Location = new System.Drawing.Point( 202, 108 );
		this.label128.Name =  "label128";
		this.label128.Size = new System.Drawing.Size( 78, 13 );
		this.label128.TabIndex = 12;
		this.label128.Text =  "Private Key ID:";
		// 
		// label126
		// 
		this.label126.AutoSize = true;
		this.label126.Location = new System.Drawing.Point( 220, 79 );
		this.label126.Name =  "label126";
		this.label126.Size = new System.Drawing.Size( 60, 13 );
		this.label126.TabIndex = 11;
		this.label126.Text =  "Input Data:";
		// 
		// txtSEFOutput
		// 
		this.txtSEFOutput.Location = new System.Drawing.Point( 294, 214 );
		this.txtSEFOutput.Name =  "txtSEFOutput";
		this.txtSEFOutput.Size = new System.Drawing.Size( 345, 20 );
		this.txtSEFOutput.TabIndex = 7;
		// 
		// txtSEFPW
		// 
		this.txtSEFPW.Location = new System.Drawing.Point( 423, 139 );
		this.txtSEFPW.Name =  "txtSEFPW";
		this.txtSEFPW.Size = new System.Drawing.Size( 167, 20 );
		this.txtSEFPW.TabIndex = 6;
		// 
		// txtSEFPublicKey
		// 
		this.txtSEFPublicKey.BackColor = System.Drawing.SystemColors.Info;
		this.txtSEFPublicKey.Location = new System.Drawing.Point( 294, 180 );
		this.txtSEFPublicKey.Name =  "txtSEFPublicKey";
		this.txtSEFPublicKey.ReadOnly = true;
		this.txtSEFPublicKey.Size = new System.Drawing.Size( 296, 20 );
		this.txtSEFPublicKey.TabIndex = 4;
		// 
		// txtSEFPrivateKey
		// 
		this.txtSEFPrivateKey.BackColor = System.Drawing.SystemColors.Info;
		this.txtSEFPrivateKey.Location = new System.Drawing.Point( 294, 105 );
		this.txtSEFPrivateKey.Name =  "txtSEFPrivateKey";
		this.txtSEFPrivateKey.ReadOnly = true;
		this.txtSEFPrivateKey.Size = new System.Drawing.Size( 296, 20 );
		this.txtSEFPrivateKey.TabIndex = 3;
		// 
		// txtSEFINPUT
		// 
		this.txtSEFINPUT.Location = new System.Drawing.Point( 294, 73 );
		this.txtSEFINPUT.Name =  "txtSEFINPUT";
		this.txtSEFINPUT.Size = new System.Drawing.Size( 345, 20 );
		this.txtSEFINPUT.TabIndex = 2;
		// 
		// btnSignEncrypt
		// 
		this.btnSignEncrypt.BackColor = System.Drawing.Color.LightSkyBlue;
		this.btnSignEncrypt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnSignEncrypt.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
		this.btnSignEncrypt.ForeColor = System.Drawing.Color.White;
		this.btnSignEncrypt.Location = new System.Drawing.Point( 564, 242 );
		this.btnSignEncrypt.Name =  "btnSignEncrypt";
		this.btnSignEncrypt.Size = new System.Drawing.Size( 166, 32 );
		this.btnSignEncrypt.TabIndex = 1;
		this.btnSignEncrypt.Text =  "Sign and Encrypt";
		this.btnSignEncrypt.UseVisualStyleBackColor = false;
		this.btnSignEncrypt.Click += new System.EventHandler(this.btnSignEncrypt_Click);
		// 
		// label125
		// 
		this.label125.AutoSize = true;
		this.label125.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)( 0 )));
		this.label125.Location = new System.Drawing.Point( 321, 35 );
		this.label125.Name =  "label125";
		this.label125.Size = new System.Drawing.Size( 176, 25 );
		this.label125.TabIndex = 0;
		this.label125.Text =  "Sign and Encrypt";
		// 
		// cbSignAndEncryptFiles
		// 
		this.cbSignAndEncryptFiles.Controls.Add( this.cbCompatibility );
		this.cbSignAndEncryptFiles.Controls.Add( this.cbSEFASCII );
		this.cbSignAndEncryptFiles.Controls.Add( this.cbIntegrityCheck );
		this.cbSignAndEncryptFiles.Controls.Add( this.btnSEFSave );
		this.cbSignAndEncryptFiles.Controls.Add( this.btnSEFLoad );
		this.cbSignAndEncryptFiles.Location = new System.Drawing.Point( 22, 16 );
		this.cbSignAndEncryptFiles.Name =  "cbSignAndEncryptFiles";
		this.cbSignAndEncryptFiles.Size = new System.Drawing.Size( 944, 283 );
		this.cbSignAndEncryptFiles.TabIndex = 18;
		this.cbSignAndEncryptFiles.TabStop = false;
		this.cbSignAndEncryptFiles.Text =  "Sign and Encrypt Files";
		// 
		// cbCompatibility
		// 
		this.cbCompatibility.AutoSize = true;
		this.cbCompatibility.Location = new System.Drawing.Point( 455, 230 );
		this.cbCompatibility.Name =  "cbCompatibility";
		this.cbCompatibility.Size = new System.Drawing.Size( 84, 17 );
		this.cbCompatibility.TabIndex = 17;
		this.cbCompatibility.Text =  "Compatibility";
		this.cbCompatibility.UseVisualStyleBackColor = true;
		// 
		// cbSEFASCII
		// 
		this.cbSEFASCII.AutoSize = true;
		this.cbSEFASCII.Location = new System.Drawing.Point( 368, 231 );
		this.cbSEFASCII.Name =  "cbSEFASCII";
		this.cbSEFASCII.Size = new System.Drawing.Size( 83, 17 );
		this.cbSEFASCII.TabIndex = 8;
		this.cbSEFASCII.Text =  "ASCII Armor";
		this.cbSEFASCII.UseVisualStyleBackColor = true;
		// 
		// cbIntegrityCheck
		// 
		this.cbIntegrityCheck.AutoSize = true;
		this.cbIntegrityCheck.Location = new System.Drawing.Point( 267, 231 );
		this.cbIntegrityCheck.Name =  "cbIntegrityCheck";
		this.cbIntegrityCheck.Size = new System.Drawing.Size( 97, 17 );
		this.cbIntegrityCheck.TabIndex = 9;
		this.cbIntegrityCheck.Text =  "Integrity Check";
		this.cbIntegrityCheck.UseVisualStyleBackColor = true;
		// 
		// btnSEFSave
		// 
		this.btnSEFSave.BackColor = System.Drawing.Color.LightSkyBlue;
		this.btnSEFSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnSEFSave.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
		this.btnSEFSave.ForeColor = System.Drawing.Color.White;
		this.btnSEFSave.Location = new System.Drawing.Point( 633, 189 );
		this.btnSEFSave.Name =  "btnSEFSave";
		this.btnSEFSave.Size = new System.Drawing.Size( 75, 30 );
		this.btnSEFSave.TabIndex = 10;
		this.btnSEFSave.Text =  "Save..";
		this.btnSEFSave.UseVisualStyleBackColor = false;
		this.btnSEFSave.Click += new System.EventHandler(this.btnSEFSave_Click);
		// 
		// btnSEFLoad
		// 
		this.btnSEFLoad.BackColor = System.Drawing.Color.LightSkyBlue;
		this.btnSEFLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnSEFLoad.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
		this.btnSEFLoad.ForeColor = System.Drawing.Color.White;
		this.btnSEFLoad.Location = new System.Drawing.Point( 629, 57 );
		this.btnSEFLoad.Name =  "btnSEFLoad";
		this.btnSEFLoad.Size = new System.Drawing.Size( 75, 30 );
		this.btnSEFLoad.TabIndex = 5;
		this.btnSEFLoad.Text =  "Load...";
		this.btnSEFLoad.UseVisualStyleBackColor = false;
		this.btnSEFLoad.Click += new System.EventHandler(this.btnSEFLoad_Click);
		// 
		// pnX509CertificateDecryption
		// 
		this.pnX509CertificateDecryption.Controls.Add( this.groupBox35 );
		this.pnX509CertificateDecryption.Dock = System.Windows.Forms.DockStyle.Fill;
		this.pnX509CertificateDecryption.Location = new System.Drawing.Point( 0, 0 );
		this.pnX509CertificateDecryption.Name =  "pnX509CertificateDecryption";
		this.pnX509CertificateDecryption.Size = new System.Drawing.Size( 990, 596 );
		this.pnX509CertificateDecryption.TabIndex = 0;
		// 
		// groupBox35
		// 
		this.groupBox35.Controls.Add( this.label142 );
		this.groupBox35.Controls.Add( this.label141 );
		this.groupBox35.Controls.Add( this.label140 );
		this.groupBox35.Controls.Add( this.btnDecryptOutputForCert );
		this.groupBox35.Controls.Add( this.btnDecryptInputForCert );
		this.groupBox35.Controls.Add( this.label117 );
		this.groupBox35.Controls.Add( this.btnDecryptCertPubKey );
		this.groupBox35.Controls.Add( this.label119 );
		this.groupBox35.Controls.Add( this.txtDecryptOutputForCert );
		this.groupBox35.Controls.Add( this.cbSecurelyDeleteDecryptFile );
		this.groupBox35.Controls.Add( this.txtDecryptInputForCert );
		this.groupBox35.Controls.Add( this.txtX509PriPW );
		this.groupBox35.Controls.Add( this.txtDecryptCertPrivKey );
		this.groupBox35.Controls.Add( this.btnDecryptCertEncrypt );
		this.groupBox35.Location = new System.Drawing.Point( 30, 18 );
		this.groupBox35.Name =  "groupBox35";
		this.groupBox35.Size = new System.Drawing.Size( 933, 405 );
		this.groupBox35.TabIndex = 22;
		this.groupBox35.TabStop = false;
		this.groupBox35.Text =  "Use A Certificate to Decrypt";
		// 
		// label142
		// 
		this.label142.AutoSize = true;
		this.label142.Location = new System.Drawing.Point( 274, 203 );
		this.label142.Name =  "label142";
		this.label142.Size = new System.Drawing.Size( 137, 13 );
		this.label142.TabIndex = 24;
		this.label142.Text =  "Select the save file location";
		// 
		// label141
		// 
		this.label141.AutoSize = true;
		this.label141.Location = new System.Drawing.Point( 274, 149 );
		this.label141.Name =  "label141";
		this.label141.Size = new System.Drawing.Size( 140, 13 );
		this.label141.TabIndex = 23;
		this.label141.Text =  "Load the Encrypt to Decrypt";
		// 
		// label140
		// 
		this.label140.AutoSize = true;
		this.label140.Location = new System.Drawing.Point( 274, 102 );
		this.label140.Name =  "label140";
		this.label140.Size = new System.Drawing.Size( 136, 13 );
		this.label140.TabIndex = 22;
		this.label140.Text =  "Load .pfx private Certificate";
		// 
		// btnDecryptOutputForCert
		// 
		this.btnDecryptOutputForCert.BackColor = System.Drawing.Color.LightSkyBlue;
		this.btnDecryptOutputForCert.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnDecryptOutputForCert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnDecryptOutputForCert.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
		this.btnDecryptOutputForCert.ForeColor = System.Drawing.Color.White;
		this.btnDecryptOutputForCert.Location = new System.Drawing.Point( 578, 211 );
		this.btnDecryptOutputForCert.Name =  "btnDecryptOutputForCert";
		this.btnDecryptOutputForCert.Size = new System.Drawing.Size( 75, 30 );
		this.btnDecryptOutputForCert.TabIndex = 16;
		this.btnDecryptOutputForCert.Text =  "File Output";
		this.btnDecryptOutputForCert.UseVisualStyleBackColor = false;
		this.btnDecryptOutputForCert.Click += new System.EventHandler(this.btnDecryptOutputForCert_Click);
		// 
		// btnDecryptInputForCert
		// 
		this.btnDecryptInputForCert.BackColor = System.Drawing.Color.LightSkyBlue;
		this.btnDecryptInputForCert.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnDecryptInputForCert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnDecryptInputForCert.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
		this.btnDecryptInputForCert.ForeColor = System.Drawing.Color.White;
		this.btnDecryptInputForCert.Location = new System.Drawing.Point( 577, 155 );
		this.btnDecryptInputForCert.Name =  "btnDecryptInputForCert";
		this.btnDecryptInputForCert.Size = new System.Drawing.Size( 75, 30 );
		this.btnDecryptInputForCert.TabIndex = 15;
		this.btnDecryptInputForCert.Text =  "Load File";
		this.btnDecryptInputForCert.UseVisualStyleBackColor = false;
		this.btnDecryptInputForCert.Click += new System.EventHandler(this.btnDecryptInputForCert_Click);
		// 
		// label117
		// 
		this.label117.AutoSize = true;
		this.label117.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)( 0 )));
		this.label117.Location = new System.Drawing.Point( 133, 38 );
		this.label117.Name =  "label117";
		this.label117.Size = new System.Drawing.Size( 534, 25 );
		this.label117.TabIndex = 18;
		this.label117.Text =  "Decrypt a file using your  digital certificate Private Key.";
		// 
		// btnDecryptCertPubKey
		// 
		this.btnDecryptCertPubKey.BackColor = System.Drawing.Color.LightSkyBlue;
		this.btnDecryptCertPubKey.Cursor = System.Windows.Forms.Cursors.Hand;
		this.btnDecryptCertPubKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnDecryptCertPubKey.Font = new System.Drawing.Font("Modern No. 20", 12F, System.Drawing.FontStyle.Bold);
		this.btnDecryptCertPubKey.ForeColor = System.Drawing.Color.White;
		this.btnDecryptCertPubKey.Location = new System.Drawing.Point( 577, 108 );
		this.btnDecryptCertPubKey.Name =  "btnDecryptCertPubKey";
		this.btnDecryptCertPubKey.Size = new System.Drawing.Size( 75, 30 );
		this.btnDecryptCertPubKey.TabIndex = 14;
		this.btnDecryptCertPubKey.Text =  "Load Cert";
		this.btnDecryptCertPubKey.UseVisualStyleBackColor = false;
		this.btnDecryptCertPubKey.Click += new System.EventHandler(this.btnDecryptCertPubKey_Click);
		// 
		// label119
		// 
		this.label119.AutoSize = true;
		this.label119.Location = new System.Drawing.Point( 409, 290 );
		this.label119.Name =  "label119";
		this.label119.Size = new System.Drawing.Size( 56, 13 );
		this.label119.TabIndex = 21;
		this.label119.Text =  "Password:";
		// 
		// txtDecryptOutputForCert
		// 
		this.txtDecryptOutputForCert.Location = new System.Drawing.Point( 274, 220 );
		this.txtDecryptOutputForCert.Name =  "txtDecryptOutputForCert";
		this.txtDecryptOutputForCert.Size = new System.Drawing.Size( 297, 20 );
		this.txtDecryptOutputForCert.TabIndex = 12;
		// 
		// cbSecurelyDeleteDecryptFile
		// 
		this.cbSecurelyDeleteDecryptFile.AutoSize = true;
		this.cbSecurelyDeleteDecryptFile.Location = new System.Drawing.Point( 552, 319 );
		this.cbSecurelyDeleteDecryptFile.Name =  "cbSecurelyDeleteDecryptFile";
		this.cbSecurelyDeleteDecryptFile.Size = new System.Drawing.Size( 101, 17 );
		this.cbSecurelyDeleteDecryptFile.TabIndex = 19;
		this.cbSecurelyDeleteDecryptFile.Text =  "Securely Delete";
		this.cbSecurelyDeleteDecryptFile.UseVisualStyleBackColor = true;
		// 
		// txtDecryptInputForCert
		// 
		this.txtDecryptInputForCert.Location = new System.Drawing.Point( 274, 165 );
		this.txtDecryptInputForCert.Name =  "txtDecryptInputForCert";
		this.txtDecryptInputForCert.Size = new System.Drawing.Size( 297, 20 );
		this.txtDecryptInputForCert.TabIndex = 11;
		// 
		// txtX509PriPW
		// 
		this.txtX509PriPW.Location = new System.Drawing.Point( 471, 286 );
		this.txtX509PriPW.Name =  "txtX509PriPW";
		this.txtX509PriPW.PasswordChar = '*';
		this.txtX509PriPW.Size = new System.Drawing.Size( 100, 20 );
		this.txtX509PriPW.TabIndex = 20;
	}

    }
}
