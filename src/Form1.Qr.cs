/*
 * Makes and saves QR codes with ZXing. Three radio modes choose the source: Fingerprint reads
 * txtQRCode, Public Key and Freehand read txtQrPublicKey, and switching to any mode empties both
 * boxes and the image. btnQRCode_Click encodes the text into a bitmap shown through SetQrImage,
 * which disposes the image it replaces. btnSaveQr_Click writes the shown image in a format chosen
 * by the file extension.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ZXing;
using ZXing.QrCode;

namespace quaravio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Draws the fingerprint text (Fingerprint) or the text of txtQrPublicKey (Public Key,
        /// Freehand) as a QR code. It is drawn larger than the picture box, which zooms it, so the
        /// saved image stays readable for long content such as a public key.
        /// </summary>
        private void btnQRCode_Click(object sender, EventArgs e)
        {
            // Only Fingerprint mode reads txtQRCode; Public Key and Freehand both read
            // txtQrPublicKey.
            string content = rbQrFingerP.Checked ? txtQRCode.Text : txtQrPublicKey.Text;
            // Text made only of whitespace counts as empty, but the untrimmed text is what gets
            // encoded.
            if (content.Trim().Length < 1)
            {
                if (rbFreehand.Checked)
                {
                    MessageBox.Show("Please enter the text for the QR Code.", "NO TEXT ENTERED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("Please select a key in the Key Store (right-click, \"Select User-ID\").", "NO KEY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // UTF-8 as character set lets text outside ASCII be encoded.
                BarcodeWriter writer = new BarcodeWriter
                {
                    Format = BarcodeFormat.QR_CODE,
                    Options = new QrCodeEncodingOptions { Width = 500, Height = 500, CharacterSet = "UTF-8" }
                };
                pictureBoxQRCode.SizeMode = PictureBoxSizeMode.Zoom;
                SetQrImage(writer.Write(content));
            }
            catch (WriterException)
            {
                // The old image is cleared so saving cannot store a code for earlier content.
                SetQrImage(null);
                MessageBox.Show("The content is too long for a QR Code (" + content.Length + " characters).", "TOO LONG", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnSaveQr_Click(object sender, EventArgs e)
        {
            if (pictureBoxQRCode.Image == null)
            {
                MessageBox.Show("Please create a QR Code first.", "NO QR CODE", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = "Save the QR Code image";
                dialog.Filter = "PNG Image (*.png)|*.png|JPEG Image (*.jpg)|*.jpg|Bitmap Image (*.bmp)|*.bmp";
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    MessageBox.Show("QR Code save file canceled.", "NO FLIE CREATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The chosen path is kept in txtSaveQr and used for the save below.
                txtSaveQr.Text = dialog.FileName;
            }
            try
            {
                string extension = Path.GetExtension(txtSaveQr.Text).ToLowerInvariant();
                // .jpg and .jpeg give JPEG, .bmp gives BMP, and any other extension or none gives
                // PNG; the name is not changed, so "code.gif" holds PNG data. Example: "code.BMP"
                // is lowered to ".bmp" and saved as BMP.
                ImageFormat format = extension == ".jpg" || extension == ".jpeg" ? ImageFormat.Jpeg : extension == ".bmp" ? ImageFormat.Bmp : ImageFormat.Png;
                pictureBoxQRCode.Image.Save(txtSaveQr.Text, format);
                // The confirmation appears only when the file exists after the save.
                if (File.Exists(txtSaveQr.Text))
                {
                    MessageBox.Show("The QR Code image was saved.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtQrPublicKey_TextChanged(object sender, EventArgs e)
        {
            // TextLength counts characters, which is the length the too-long message reports.
            label60.Text = "Count: " + txtQrPublicKey.TextLength;
        }

        /// <summary>
        /// Only Freehand text is typed; the other modes are filled through the key list's
        /// "Select User-ID".
        /// </summary>
        private void rbFreehand_CheckedChanged(object sender, EventArgs e)
        {
            // Form1_Load also calls this, so the read-only state is right from the start.
            txtQrPublicKey.ReadOnly = !rbFreehand.Checked;
            if (rbFreehand.Checked)
            {
                // CheckedChanged fires for the button being unchecked as well as the one being
                // checked; testing Checked makes the clearing run once per switch.
                ClearQr();
            }
        }

        private void rbQrFingerP_CheckedChanged(object sender, EventArgs e)
        {
            if (rbQrFingerP.Checked)
            {
                ClearQr();
            }
        }

        private void rbQrPubKey_CheckedChanged(object sender, EventArgs e)
        {
            if (rbQrPubKey.Checked)
            {
                ClearQr();
            }
        }

        /// <summary>
        /// Focus leaves a mode button also when the user goes to the key list to pick a key, so
        /// leaving changes nothing.
        /// </summary>
        private void rbFreehand_Leave(object sender, EventArgs e)
        {
        }

        private void rbQrFingerP_Leave(object sender, EventArgs e)
        {
        }

        private void rbQrPubKey_Leave(object sender, EventArgs e)
        {
        }

        private void ClearQr()
        {
            txtQrPublicKey.Text = "";
            txtQRCode.Text = "";
            SetQrImage(null);
        }

        /// <summary>
        /// Shows the image (null clears it) and disposes the one shown before.
        /// </summary>
        private void SetQrImage(Image image)
        {
            // The new image is assigned before the old one is disposed, so the picture box never
            // shows a disposed image.
            Image old = pictureBoxQRCode.Image;
            pictureBoxQRCode.Image = image;
            if (old != null)
            {
                old.Dispose();
            }
        }
    }
}
