using System;
using System.ComponentModel;
using System.Security;
using System.Windows.Forms;
using DidiSoft.Pgp;

namespace quaravio
{
    /// <summary>
    /// Handlers and helpers not yet written. Each moves, with its body, into the Form1 file for
    /// its area; this file ends empty and is deleted.
    /// </summary>
    public partial class Form1
    {

        private void InstallCertificate(byte[] certificate, string password)
        {
            throw new NotImplementedException();
        }

        private string SaveX509PFXFileDialog()
        {
            throw new NotImplementedException();
        }

        private string SaveX509CERFileOnlyDialog()
        {
            throw new NotImplementedException();
        }

        private void GetValidityPeriod()
        {
            throw new NotImplementedException();
        }

        private void GetSubjectName()
        {
            throw new NotImplementedException();
        }

        private void GetAlgorithms()
        {
            throw new NotImplementedException();
        }

        private void GetCertificateExtensions()
        {
            throw new NotImplementedException();
        }

        private void btnClearSign_Click(object sender, EventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void cbShowSignPW_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnSignAndEncryptCopy_Click(object sender, EventArgs e)
        {
        }

        private void cbSAEShow_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnSignAndEncrypt_Click(object sender, EventArgs e)
        {
        }

        private void cbShDecryptPW_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnTextDecrypt_Click(object sender, EventArgs e)
        {
        }

        private void cbSEFShowPW_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnSignEncrypt_Click(object sender, EventArgs e)
        {
        }

        private void btnSEFSave_Click(object sender, EventArgs e)
        {
        }

        private void btnSEFLoad_Click(object sender, EventArgs e)
        {
        }

        private void btnDecryptOutputForCert_Click(object sender, EventArgs e)
        {
        }

        private void btnDecryptInputForCert_Click(object sender, EventArgs e)
        {
        }

        private void btnDecryptCertPubKey_Click(object sender, EventArgs e)
        {
        }

        private void btnChangePrivateKeyUserID_Click(object sender, EventArgs e)
        {
        }

        private void cbChangeKSUserID_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbShowKSConfirmPW_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnChangeKSPW_Click(object sender, EventArgs e)
        {
        }

        private void cbShowNewPassword_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbShowKSPW_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbChangeKSPW_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void tabControlSignature_DrawItem(object sender, DrawItemEventArgs e)
        {
        }

        private void tabControlSignature_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void tabControlSignature_Selecting(object sender, TabControlCancelEventArgs e)
        {
        }

        private void cbDetachedSig_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnOutputSigFile_Click(object sender, EventArgs e)
        {
        }

        private void btnGetInputFile_Click(object sender, EventArgs e)
        {
        }

        private void btnCreateDetachedSignature_Click(object sender, EventArgs e)
        {
        }

        private void btnOpenPGPReivateKeyFile2_Click(object sender, EventArgs e)
        {
        }

        private void btnOutputSigFile2_Click(object sender, EventArgs e)
        {
        }

        private void btnGetInputFile2_Click(object sender, EventArgs e)
        {
        }

        private void cbDetachedSig2_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnCreateSigningSignature2_Click(object sender, EventArgs e)
        {
        }

        private void btnVerifyingFile2_Click(object sender, EventArgs e)
        {
        }

        private void btnGetDetachedSignatureFile2_Click(object sender, EventArgs e)
        {
        }

        private void btnOriginalSignedFile2_Click(object sender, EventArgs e)
        {
        }

        private void btnSelectPublicKey_Click(object sender, EventArgs e)
        {
        }

        private void btnGetDetachedSignatureFile_Click(object sender, EventArgs e)
        {
        }

        private void btnOriginalSignedFile_Click(object sender, EventArgs e)
        {
        }

        private void btnVerifyingFile_Click(object sender, EventArgs e)
        {
        }

        private void cbClearWriteMessage_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbClearReadMessage_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbMessageSigningHidePW_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnDetachedStringSigning_Click(object sender, EventArgs e)
        {
        }

        private void btnVerifyDetachedSignedString_Click(object sender, EventArgs e)
        {
        }

        private void btnExtractCA_Click(object sender, EventArgs e)
        {
        }

        private void btnInstallCACertificate_Click(object sender, EventArgs e)
        {
        }

        private void btnAdminMode_Click(object sender, EventArgs e)
        {
        }

        private void btnTextEncrypt_Click(object sender, EventArgs e)
        {
        }

        private void btnTextCopy_Click(object sender, EventArgs e)
        {
        }

        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnDVF_Click(object sender, EventArgs e)
        {
        }

        private void btnDVFSaveFile_Click(object sender, EventArgs e)
        {
        }

        private void btnDVFLoadEncryptedFile_Click(object sender, EventArgs e)
        {
        }

        private void txtQrPublicKey_TextChanged(object sender, EventArgs e)
        {
        }

        private void rbFreehand_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbFreehand_Leave(object sender, EventArgs e)
        {
        }

        private void rbQrFingerP_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbQrFingerP_Leave(object sender, EventArgs e)
        {
        }

        private void rbQrPubKey_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbQrPubKey_Leave(object sender, EventArgs e)
        {
        }

        private void btnSaveQr_Click(object sender, EventArgs e)
        {
        }

        private void btnQRCode_Click(object sender, EventArgs e)
        {
        }

        private void pnX509Generator_Leave(object sender, EventArgs e)
        {
        }

        private void rbCodeSigning_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbIRC_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbOutLook_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RBCA_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbGeneralCert_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbCSR_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbSelfSignedCertificate_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbUserCertificateByRoot_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnStorePeek_Click(object sender, EventArgs e)
        {
        }

        private void buttonGeneratePFX_Click(object sender, EventArgs e)
        {
        }

        private void buttonPreviewCertificate_Click(object sender, EventArgs e)
        {
        }

        private void btnCSR_Click(object sender, EventArgs e)
        {
        }

        private void CBSPW3_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void CBSPW2_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnLoadRoot_Click(object sender, EventArgs e)
        {
        }

        private void cbCertShowPW_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBoxAnyPurpose_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnDecryptCertEncrypt_Click(object sender, EventArgs e)
        {
        }

        private void rbExportPubPGPBlock_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void BtnExportToLoad_Click(object sender, EventArgs e)
        {
        }

        private void cbCopyExportKey_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbExportPubFile_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void BtnExportKeys_Click(object sender, EventArgs e)
        {
        }

        private void rbExportPrivPGPBlock_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void BtnExportPrivToLoad_Click(object sender, EventArgs e)
        {
        }

        private void rbExportPrivFile_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void BtnExportPrivKeys_Click(object sender, EventArgs e)
        {
        }

        private void rbExportKeyPairPGPBlock_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void BtnExportKeyPairToLoad_Click(object sender, EventArgs e)
        {
        }

        private void cbCopyKeyPairToClipboard_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbExportKeyPairFile_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void BtnExportKeyPairKeys_Click(object sender, EventArgs e)
        {
        }

        private void cbDecryptShowPassword_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void broswerUnencryptedFile_Click(object sender, EventArgs e)
        {
        }

        private void broswerFileToDecrypt_Click(object sender, EventArgs e)
        {
        }

        private void btnDecrypt_Click(object sender, EventArgs e)
        {
        }

        private void BtnLocateKeys_Click(object sender, EventArgs e)
        {
        }

        private void rbX509PrivateKey_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbShowKeyStore_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbFileImport_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnPGPBlock_Click(object sender, EventArgs e)
        {
        }

        private void cbShowDecryptPW_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnDecryptDir_Click(object sender, EventArgs e)
        {
        }

        private void btnDecryptSave_Click(object sender, EventArgs e)
        {
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
        }

        private void btnVerificationCopy_Click(object sender, EventArgs e)
        {
        }

        private void btnClearVerification_Click(object sender, EventArgs e)
        {
        }

        private void btnDecryptSAEVerify_Click(object sender, EventArgs e)
        {
        }

        private void btnDecryptVerify_Click(object sender, EventArgs e)
        {
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
        }

        private void btnDirectoryWipe_Click(object sender, EventArgs e)
        {
        }

        private void cbIncludeSubs_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnDirDelete_Click(object sender, EventArgs e)
        {
        }

        private void btnDirLocate_Click(object sender, EventArgs e)
        {
        }

        private void buttWipe_Click_1(object sender, EventArgs e)
        {
        }

        private void buttOpenFile_Click_1(object sender, EventArgs e)
        {
        }

        private void lv_DragDrop(object sender, DragEventArgs e)
        {
        }

        private void lv_DragEnter(object sender, DragEventArgs e)
        {
        }

        private void rbSingleFile_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnMultipleWipe_Click(object sender, EventArgs e)
        {
        }

        private void rbMultipleFiles_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnPeek_Click(object sender, EventArgs e)
        {
        }

        private void btnX509Find_Click(object sender, EventArgs e)
        {
        }

        private void btnX509KeyStoreSearch_Click(object sender, EventArgs e)
        {
        }

        private void btnCertEncrypt_Click(object sender, EventArgs e)
        {
        }

        private void btnCertPubKey_Click(object sender, EventArgs e)
        {
        }

        private void btnInputForCert_Click(object sender, EventArgs e)
        {
        }

        private void btnOutputForCert_Click(object sender, EventArgs e)
        {
        }

        private void cbClear1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbClear3_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cbClear2_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnEncFile_Click(object sender, EventArgs e)
        {
        }

        private void btnBroDataFile_Click(object sender, EventArgs e)
        {
        }

        private void btnEncrypt4_Click(object sender, EventArgs e)
        {
        }

        private void btnEncryptDir_Click(object sender, EventArgs e)
        {
        }

        private void cbDirArmor_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnBrowseDirSaveTo_Click(object sender, EventArgs e)
        {
        }

        private void btnBrowseDir_Click(object sender, EventArgs e)
        {
        }

        private void pnSubKey_Leave(object sender, EventArgs e)
        {
        }

        private void cbSubKeyShowKS_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnRemoveSubKey_Click(object sender, EventArgs e)
        {
        }

        private void comboSubKeyAlgorithm_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnAddSubKey_Click(object sender, EventArgs e)
        {
        }

        private void cbShowpnSubkeyPassword_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void bwDetachedVerifyFile_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void bwCreateDetachedSignature_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void bwCreateDetachedSignature_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void bwCreateDetachedSignature2_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void bwCreateDetachedSignature2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void bwVerifySignatureKeyStore_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void bwVerifySignatureKeyStore_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void timerAdmin_Tick(object sender, EventArgs e)
        {
        }

        private void bwAdminCheck_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void bwAdminCheck_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

    }
}
