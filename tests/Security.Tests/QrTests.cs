/*
 * Opens the QR panel on a signed-in form, builds QR codes from a key's fingerprint and from free
 * text, reads them back with ZXing and saves one as a PNG file. A second test walks the refusals
 * for a missing key, empty or overlong text, and saving before any code exists. Pictures are
 * compared by decoding them, so only the encoded text matters, not the pixels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DidiSoft.Pgp;
using quaravio;
using Xunit;
using ZXing;

namespace Security.Tests
{
    public class QrTests
    {
        /// <summary>
        /// Signs in before pressing the QR button, because menu buttons leave the front door in
        /// place until then; the same form is returned so the caller's using statement disposes it.
        /// </summary>
        private static Form1 QrPanel(Form1 form)
        {
            form.Show();
            form.SignIn();
            form.Get<Button>("BtnQrBarCode").PerformClick();
            return form;
        }

        /// <summary>
        /// Reads the code as the pure, generated image it is: ZXing's default search for the finder
        /// patterns misses about one generated code in fifty.
        /// </summary>
        private static string Decode(Image image)
        {
            // Decode returns null when it finds no code, so the Text access then throws and fails
            // the test instead of comparing a null.
            return new BarcodeReader { Options = { PureBarcode = true } }.Decode((Bitmap)image).Text;
        }

        [Fact]
        public void FingerprintAndFreehandQrCodesDecodeToTheirTextAndSaveAsAnImage()
        {
            Ui.Run(() =>
            {
                using (var form = QrPanel(new Form1()))
                using (var boxes = new MessageBoxes())
                {
                    KeyPairInformation key = KeyStoreTests.AddKey(form, "Qr Key <qr@example.com>");
                    form.Call("RefreshKeys");
                    // Single throws unless exactly one row holds the key id in its third column,
                    // so the selection cannot be ambiguous.
                    form.Get<ListView>("listKeys").Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == key.KeyIdHex).Selected = true;
                    PictureBox picture = form.Get<PictureBox>("pictureBoxQRCode");
                    TextBox freehand = form.Get<TextBox>("txtQrPublicKey");
                    // In fingerprint mode the free text box is read-only.
                    Assert.True(freehand.ReadOnly);

                    // Select User-ID fills the fingerprint; selecting again clears the old code.
                    form.Call("CopyPubKeyContextMenuStrip_Opening", null, new CancelEventArgs());
                    form.Call("CopyPublicKeyToolStripMenuItem_Click", null, EventArgs.Empty);
                    form.Press("btnQRCode");
                    // The decoded text is the fixed prefix followed by the fingerprint in upper
                    // case.
                    Assert.Equal("OpenPGP Key Fingerprint: " + key.Fingerprint.ToUpper(), Decode(picture.Image));
                    form.Call("CopyPublicKeyToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.Null(picture.Image);

                    form.Get<RadioButton>("rbFreehand").Checked = true;
                    Assert.False(freehand.ReadOnly);
                    // Switching to free text mode also empties txtQRCode.
                    Assert.Equal("", form.Get<TextBox>("txtQRCode").Text);
                    freehand.Text = "Grüße, QR";
                    // The counter counts characters: this text is 9 characters long, although its
                    // UTF-8 form takes 11 bytes.
                    Assert.Equal("Count: 9", form.Get<Label>("label60").Text);
                    form.Press("btnQRCode");
                    Assert.Equal("Grüße, QR", Decode(picture.Image));

                    string path = Path.Combine(Ui.ConfigHome, "qr.png");
                    // The queued path is the one the save dialog returns, as the check on
                    // txtSaveQr confirms.
                    boxes.Files.Enqueue(path);
                    form.Press("btnSaveQr");
                    Assert.Equal("The QR Code image was saved.", boxes.Last);
                    Assert.Equal(path, form.Get<TextBox>("txtSaveQr").Text);
                    using (var saved = new Bitmap(path))
                    {
                        // The file is read back to prove it really is a PNG holding the same text,
                        // not only that a file appeared.
                        Assert.Equal(ImageFormat.Png, saved.RawFormat);
                        Assert.Equal("Grüße, QR", Decode(saved));
                    }
                }
            });
        }

        [Fact]
        public void EmptyOrTooLongContentIsRefused()
        {
            Ui.Run(() =>
            {
                using (var form = QrPanel(new Form1()))
                using (var boxes = new MessageBoxes())
                {
                    form.Press("btnQRCode");
                    // Pressing with no key selected in fingerprint mode is refused before free
                    // text is tried.
                    Assert.StartsWith("Please select a key in the Key Store", boxes.Last);
                    form.Get<RadioButton>("rbFreehand").Checked = true;
                    form.Press("btnQRCode");
                    Assert.Equal("Please enter the text for the QR Code.", boxes.Last);
                    form.Get<TextBox>("txtQrPublicKey").Text = new string('x', 3000);
                    form.Press("btnQRCode");
                    // The refusal names the length, here the 3000 characters just entered.
                    Assert.Equal("The content is too long for a QR Code (3000 characters).", boxes.Last);
                    form.Press("btnSaveQr");
                    // No code was generated in this test, so saving is refused.
                    Assert.Equal("Please create a QR Code first.", boxes.Last);
                }
            });
        }
    }
}
