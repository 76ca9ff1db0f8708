/*
 * Builds a PDF report of the store's keys. btnPDF_Click reopens the store with the signed-in
 * credentials, asks for a destination file and passes the keys to WriteKeyReport, which draws them
 * as rows under a repeated heading and saves through PDFsharp. ReportFontResolver supplies the
 * font bytes for the "Report" family and is installed as PDFsharp's global resolver the first time
 * a report is written. Errors from opening, writing or saving are shown in a message box.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DidiSoft.Pgp;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace quaravio
{
    public partial class Form1 : Form
    {
        private void btnPDF_Click(object sender, EventArgs e)
        {
            try
            {
                // The store is opened before the dialog, so credentials that no longer open it
                // fail before a file is chosen.
                KeyStore keyStore = this.KeyStoreOpenDoor(strKSLocation, Sha256FromStringToBase64(strUserName, strPassword));
                string path;
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Title = "Save the PDF Report";
                    dialog.Filter = "PDF Files (*.pdf)|*.pdf";
                    dialog.FileName = "KeyReport.pdf";
                    if (dialog.ShowDialog() != DialogResult.OK)
                    {
                        MessageBox.Show("PDF save file canceled.", "NO FLIE CREATED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    path = dialog.FileName;
                }
                // The early return above happens before the wait cursor is set; the finally block
                // resets the cursor on every path.
                Cursor = Cursors.WaitCursor;
                KeyPairInformation[] keys = keyStore.GetKeys();
                WriteKeyReport(keys, path);
                // The message depends on the file actually existing after the save.
                MessageBox.Show(File.Exists(path) ? "The PDF Report of " + keys.Length + " key(s) has been saved to \"" + path + "\"." : "The PDF Report was not saved.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes one line per key (line number, User ID, Type, Valid Until and Fingerprint) on
        /// landscape A4 pages.
        /// </summary>
        private static void WriteKeyReport(KeyPairInformation[] keys, string path)
        {
            // The resolver is global to PDFsharp and is set only when none is installed yet.
            if (GlobalFontSettings.FontResolver == null)
            {
                GlobalFontSettings.FontResolver = new ReportFontResolver();
            }
            // Left edges, in points, of the columns "#", User ID, Type, Valid Until and
            // Fingerprint.
            double[] columns = { 30, 55, 395, 445, 560 };
            XFont font = new XFont("Report", 9, XFontStyleEx.Regular);
            XFont bold = new XFont("Report", 9, XFontStyleEx.Bold);
            using (PdfDocument document = new PdfDocument())
            {
                document.Info.Title = "Key Store Report";
                XGraphics graphics = null;
                double y = 0;
                // The loop runs once more than there are keys so that a page with title and
                // headings is created even for an empty store; that extra pass stops at the break
                // below.
                for (int line = 0; line <= keys.Length; line++)
                {
                    // Rows start at 86 and are 14 points apart, and a new page begins once y
                    // passes 560: rows at 86 to 548 fit, so each page holds 34 rows and the 35th
                    // (y = 562) starts a new page.
                    if (graphics == null || y > 560)
                    {
                        // The previous page's graphics are disposed before drawing moves to the
                        // next page.
                        graphics?.Dispose();
                        PdfPage page = document.AddPage();
                        page.Size = PageSize.A4;
                        page.Orientation = PageOrientation.Landscape;
                        graphics = XGraphics.FromPdfPage(page);
                        graphics.DrawString("Key Store Report, " + DateTime.Now.ToString("yyyy-MM-dd HH:mm"), new XFont("Report", 14, XFontStyleEx.Bold), XBrushes.Black, columns[0], 40);
                        string[] headings = { "#", "User ID", "Type", "Valid Until", "Fingerprint" };
                        for (int column = 0; column < columns.Length; column++)
                        {
                            graphics.DrawString(headings[column], bold, XBrushes.Black, columns[column], 70);
                        }
                        y = 86;
                    }
                    if (line == keys.Length)
                    {
                        break;
                    }
                    KeyPairInformation key = keys[line];
                    string[] cells = { (line + 1).ToString(), key.UserId, key.HasPrivateKey ? "Pair" : "Public", ValidUntil(key.ExpirationTime), key.Fingerprint.ToUpper() };
                    for (int column = 0; column < columns.Length; column++)
                    {
                        graphics.DrawString(cells[column], font, XBrushes.Black, columns[column], y);
                    }
                    y += 14;
                }
                // graphics is never null here, since the first pass always creates a page.
                graphics.Dispose();
                document.Save(path);
            }
        }

        /// <summary>
        /// PDFsharp finds no fonts by itself outside Windows: every family is drawn with the first
        /// of these TrueType files that exists (Arial on Windows, DejaVu Sans on Debian), bold
        /// simulated.
        /// </summary>
        private class ReportFontResolver : IFontResolver
        {
            private static readonly string[] Files =
            {
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arial.ttf"),
                "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf"
            };

            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                // Every family, weight and style maps to the single face "ReportFont", so GetFont
                // always serves the same file whatever face name it gets.
                return new FontResolverInfo("ReportFont", isBold, isItalic);
            }

            public byte[] GetFont(string faceName)
            {
                // Files are tried in order and the first that exists is read again on each call.
                string file = Files.FirstOrDefault(File.Exists);
                if (file == null)
                {
                    throw new FileNotFoundException("No TrueType font found for the PDF Report: " + string.Join(", ", Files));
                }
                return File.ReadAllBytes(file);
            }
        }
    }
}
