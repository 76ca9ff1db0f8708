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

        private void btnGetPubKey_Click(object sender, EventArgs e)
        {
        }

        private void btnRevoke_Click(object sender, EventArgs e)
        {
        }

        private void chboxShowPassword_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnGetPriKey_Click(object sender, EventArgs e)
        {
        }

        private void btnClearListView_Click(object sender, EventArgs e)
        {
        }

        private void btnTrashKeyPanel_Click(object sender, EventArgs e)
        {
        }

        private void btnPDF_Click(object sender, EventArgs e)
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

    }
}
