/*
 * Overwrites and deletes files through Wipe, always with WipePasses passes, for four panels: one
 * file, a list of dropped files, the files listed from a directory, and a whole directory. Wipes
 * run on a worker thread started by WipeOnWorker. That thread disables the panel and keeps the
 * form on top while it works, then re-enables the panel and runs a completion step on the UI
 * thread. Progress goes from Wipe's events into the form fields currentPass, totalPasses,
 * currentSector and totalSectors, and into lblInfo. Every control change from the worker goes
 * through Invoke. Success is judged by whether the file or directory still exists afterwards, not
 * by the events.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace quaravio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Nothing in the program sets the number of passes, so every wipe (the three wipe panels
        /// and the "securely delete" boxes) overwrites each file this fixed number of times.
        /// </summary>
        private const int WipePasses = 3;

        /// <summary>
        /// Wipes one file through Wipe, feeding the pass and sector fields and lblInfo; a wipe error
        /// is shown. Runs on the UI thread or a worker. True when the file is gone.
        /// </summary>
        private bool SecureDeleteFile(string fileName)
        {
            Wipe wipe = new Wipe();
            // Each call has its own shownPercent, so each file's progress starts fresh, and -1
            // makes the first sector event update the label.
            int shownPercent = -1;
            wipe.PassInfoEvent += e =>
            {
                currentPass = e.CurrentPass;
                totalPasses = e.TotalPasses;
            };
            wipe.SectorInfoEvent += e =>
            {
                currentSector = e.CurrentSector;
                totalSectors = e.TotalSectors;
                // One label update per percent, not per sector: each update waits for the UI thread.
                int percent = (int)(100L * currentSector / totalSectors);
                if (percent != shownPercent)
                {
                    shownPercent = percent;
                    UpdateLabelText("Pass " + currentPass + " of " + totalPasses + " - Sector " + currentSector + " of " + totalSectors);
                }
            };
            wipe.WipeDoneEvent += e =>
            {
                // The shared progress fields are reset when a file finishes, so the next file does
                // not start from stale counts.
                currentPass = totalPasses = 1;
                currentSector = totalSectors = 0;
                UpdateLabelText("\"" + Path.GetFileName(fileName) + "\" has been securely wiped and deleted.");
            };
            // Errors reported by Wipe are shown to the user but do not stop this method; the
            // existence check below still decides the result.
            wipe.WipeErrorEvent += e => ShowWipeError(e.WipeError.Message);
            passes = WipePasses;
            wipe.WipeFile(fileName, passes);
            // The result depends only on whether the file is still on disk after WipeFile returns.
            return !File.Exists(fileName);
        }

        /// <summary>
        /// Wipes every file under the directory, then removes it with its folders; a directory still
        /// holding a file that was not wiped is kept. True when it is gone.
        /// </summary>
        private bool SecureDeleteDirectory(string directory)
        {
            try
            {
                bool wiped = true;
                foreach (string file in Directory.GetFiles(directory, "*", SearchOption.AllDirectories))
                {
                    // Because &= does not short-circuit, every file is still wiped after an
                    // earlier failure, and any failure leaves wiped false.
                    wiped &= SecureDeleteFile(file);
                }
                if (wiped)
                {
                    // The recursive delete runs only after all files are gone, so at that point it
                    // removes just the folder tree.
                    Directory.Delete(directory, true);
                }
            }
            catch (Exception ex)
            {
                ShowWipeError(ex.Message);
            }
            // The result is read from the disk even after an exception, so a directory that was
            // removed anyway still counts as gone.
            return !Directory.Exists(directory);
        }

        private void ShowWipeError(string message)
        {
            FormOnTop(false);
            // Invoke waits for the message box to be closed, so a wipe on the worker pauses until
            // the user dismisses it.
            OnUiThread(() => MessageBox.Show(message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand));
        }

        private void OnUiThread(MethodInvoker action)
        {
            if (this.InvokeRequired)
            {
                // Invoke is synchronous: the worker continues only after the action has run on the
                // UI thread.
                this.Invoke(action);
                return;
            }
            action();
        }

        private void UpdateLabelText(string text)
        {
            if (this.InvokeRequired)
            {
                // The method calls itself through Invoke; on the UI thread InvokeRequired is
                // false, so the second call sets the label. Because the worker waits for each
                // update, updates are throttled to once per percent.
                this.Invoke(new UpdateLabelTextDelegate(UpdateLabelText), new object[] { text });
                return;
            }
            lblInfo.Text = text;
        }

        private void FormOnTop(bool b)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new FormOnTopDelegate(FormOnTop), new object[] { b });
                return;
            }
            this.TopMost = b;
        }

        /// <summary>
        /// Runs work on a worker thread with the panel disabled (there is no cancel control) and the
        /// form on top, then done on the UI thread.
        /// </summary>
        private void WipeOnWorker(Panel panel, Action work, MethodInvoker done)
        {
            // The panel is disabled on the UI thread before the thread starts, so its buttons
            // cannot start a second wipe.
            panel.Enabled = false;
            // A thread created this way is a foreground thread, so the process keeps running until
            // the wipe finishes.
            new Thread(() =>
            {
                FormOnTop(true);
                work();
                FormOnTop(false);
                // The panel is re-enabled and done runs on the UI thread, and only after work has
                // returned, so done sees every result work set.
                this.Invoke(new MethodInvoker(() =>
                {
                    panel.Enabled = true;
                    done();
                }));
            }).Start();
        }

        /// <summary>
        /// Wipes the files of the list's rows, removing each wiped row and counting the rest in the label.
        /// </summary>
        private void WipeListedFiles(Panel panel, ListView list, Label count)
        {
            // Rows and paths are copied to arrays on the UI thread, so the worker never reads the
            // ListView; files[n] and items[n] refer to the same row.
            ListViewItem[] items = list.Items.Cast<ListViewItem>().ToArray();
            string[] files = items.Select(item => item.SubItems[1].Text).ToArray();
            int wiped = 0;
            WipeOnWorker(panel, () =>
            {
                for (int n = 0; n < files.Length; n++)
                {
                    if (SecureDeleteFile(files[n]))
                    {
                        wiped++;
                        // The row is copied into a local so the closure removes that row and not a
                        // later value of n.
                        ListViewItem item = items[n];
                        OnUiThread(() =>
                        {
                            list.Items.Remove(item);
                            // The label counts the rows still left, which are the files that were
                            // not wiped.
                            count.Text = "Count: " + list.Items.Count;
                        });
                    }
                }
            }, () => MessageBox.Show(wiped + " file(s) have been securely wiped and deleted.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk));
        }

        private bool ConfirmWipe(string question)
        {
            if (MessageBox.Show(question, "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                return true;
            }
            MessageBox.Show("The wipe was canceled. Nothing was deleted.", "WIPE CANCELED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return false;
        }

        private static void AddFileRow(ListView list, string name, string file)
        {
            // Example: 1,536,000 bytes divides to 1500 KB, then 1.46 MB, and is shown as "1.5 MB";
            // the loop stops at TB however large the file is.
            double size = new FileInfo(file).Length;
            string[] units = { "B", "KB", "MB", "GB", "TB" };
            int unit = 0;
            for (; size >= 1024 && unit < units.Length - 1; unit++)
            {
                size /= 1024;
            }
            list.Items.Add(new ListViewItem(new[] { name, file, Math.Round(size, 1) + " " + units[unit] }));
        }

        /// <summary>
        /// Lists the directory's files matching the pattern, at most max of them (0: all), each with
        /// its folder's name, and counts them in the label. Returns the count.
        /// </summary>
        private int ListDirectoryFiles(ListView list, Label count, string directory, string pattern, bool subs, int max)
        {
            list.Items.Clear();
            try
            {
                // Windows also finds longer extensions for a three-letter one ("*.htm" finds .html):
                // only the exact extension is listed.
                var files = Directory.GetFiles(directory, pattern, subs ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly)
                    .Where(file => pattern == "*" || Path.GetExtension(file).Equals(pattern.Substring(1), StringComparison.OrdinalIgnoreCase));
                // A max of 0 or below lists every match.
                foreach (string file in max > 0 ? files.Take(max) : files)
                {
                    // The first column shows the name of the file's folder, not the file name;
                    // column 1 holds the full path that the wipe uses.
                    AddFileRow(list, Path.GetFileName(Path.GetDirectoryName(file)), file);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // The count shows the rows added before any error, so it can be lower than the number
            // of matches.
            count.Text = "Count: " + list.Items.Count;
            return list.Items.Count;
        }

        private static string PickFolder()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // Cancel yields null, and callers treat null as "do nothing".
                return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPath : null;
            }
        }

        private void rbSingleFile_CheckedChanged(object sender, EventArgs e)
        {
            // One radio state enables or disables the path box and both of its buttons together.
            txtFileName.Enabled = buttOpenFile.Enabled = buttWipe.Enabled = rbSingleFile.Checked;
        }

        private void rbMultipleFiles_CheckedChanged(object sender, EventArgs e)
        {
            lv.Enabled = btnMultipleWipe.Enabled = rbMultipleFiles.Checked;
        }

        private void buttOpenFile_Click_1(object sender, EventArgs e)
        {
            Browse(new OpenFileDialog { Title = "Select the file to wipe" }, txtFileName);
        }

        private void buttWipe_Click_1(object sender, EventArgs e)
        {
            string file = txtFileName.Text.Trim();
            if (file.Length < 1)
            {
                MessageBox.Show("Please select a file to wipe.", "NO FILE SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!File.Exists(file))
            {
                MessageBox.Show("Sorry, but I can't find the file: \"" + file + "\".", "FILE NOT FOUND", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string name = Path.GetFileName(file);
            if (!ConfirmWipe("This will permanently wipe and delete \"" + name + "\". Do you want to do that?"))
            {
                return;
            }
            bool gone = false;
            // gone is set on the worker and read in the completion step, which runs on the UI
            // thread after the work is done.
            WipeOnWorker(pnSecureFileWipe, () => gone = SecureDeleteFile(file), () =>
            {
                if (gone)
                {
                    txtFileName.Clear();
                    MessageBox.Show("The file \"" + name + "\" has been securely wiped and deleted.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            });
        }

        private void lv_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted; any other data shows the no-drop cursor.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void lv_DragDrop(object sender, DragEventArgs e)
        {
            foreach (string file in (string[])e.Data.GetData(DataFormats.FileDrop))
            {
                // Dropped folders fail File.Exists and are skipped, and a path that is already in
                // column 1 is not added twice.
                if (File.Exists(file) && !lv.Items.Cast<ListViewItem>().Any(item => item.SubItems[1].Text == file))
                {
                    AddFileRow(lv, Path.GetFileName(file), file);
                }
            }
            lblCount2.Text = "Count: " + lv.Items.Count;
        }

        private void btnMultipleWipe_Click(object sender, EventArgs e)
        {
            if (lv.Items.Count < 1)
            {
                MessageBox.Show("Please drag and drop the files you want to wipe into the list.", "NO FILES SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (ConfirmWipe("This will permanently wipe and delete " + lv.Items.Count + " file(s). Do you want to do that?"))
            {
                WipeListedFiles(pnSecureFileWipe, lv, lblCount2);
            }
        }

        /// <summary>
        /// Lists txtFile's files of the type in cbFileType (none selected: all), at most the number in
        /// cobFileCount2 (none selected: all), with subfolders when cbIncludeSubs is checked.
        /// </summary>
        private int ListDirectoryWipeFiles()
        {
            int max;
            // When the text is not a number, TryParse leaves max at 0, which means all files.
            int.TryParse(cobFileCount2.Text, out max);
            // The file type text is used as the pattern; for example, "*.txt" becomes ".txt" after
            // Substring(1) and is compared with each file's extension.
            return ListDirectoryFiles(lvDirectories, label3, txtFile.Text, cbFileType.SelectedIndex < 0 ? "*" : cbFileType.Text, cbIncludeSubs.Checked, max);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            string directory = PickFolder();
            if (directory == null)
            {
                return;
            }
            txtFile.Text = directory;
            // Picking a folder lists its files right away, so the wipe button acts on that list.
            if (ListDirectoryWipeFiles() < 1)
            {
                MessageBox.Show("No files of type \"" + (cbFileType.SelectedIndex < 0 ? "*" : cbFileType.Text) + "\" were found in this directory.", "NO FILES FOUND", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void cbIncludeSubs_CheckedChanged(object sender, EventArgs e)
        {
            // The list is rebuilt only when the path in the box is an existing directory.
            if (Directory.Exists(txtFile.Text))
            {
                ListDirectoryWipeFiles();
            }
        }

        /// <summary>
        /// Refuses an empty or missing directory in the box with a message; true when it exists.
        /// </summary>
        private static bool DirectoryPicked(string directory)
        {
            if (directory.Length < 1)
            {
                MessageBox.Show("Please select a directory first.", "NO DIRECTORY SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (!Directory.Exists(directory))
            {
                MessageBox.Show("Sorry, but I can't find the directory: \"" + directory + "\".", "DIRECTORY NOT FOUND", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        private void btnDirectoryWipe_Click(object sender, EventArgs e)
        {
            if (!DirectoryPicked(txtFile.Text.Trim()))
            {
                return;
            }
            // The check counts rows in the list, which is the last listing made, not the directory
            // as it is now.
            if (lvDirectories.Items.Count < 1)
            {
                MessageBox.Show("There are no files to wipe.", "NO FILES SELECTED", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (ConfirmWipe("This will permanently wipe and delete " + lvDirectories.Items.Count + " file(s). Do you want to do that?"))
            {
                // Only the listed files are wiped; the directory and its folders stay.
                WipeListedFiles(pnDirectoryWipe, lvDirectories, label3);
            }
        }

        private void btnDirLocate_Click(object sender, EventArgs e)
        {
            string directory = PickFolder();
            if (directory != null)
            {
                txtDirDelete.Text = directory;
                // The delete panel lists every file, including those in subfolders, with no limit.
                ListDirectoryFiles(listSecureDelete, label2, directory, "*", true, 0);
            }
        }

        private void btnDirDelete_Click(object sender, EventArgs e)
        {
            string directory = txtDirDelete.Text.Trim();
            if (!DirectoryPicked(directory))
            {
                return;
            }
            try
            {
                // The file count is shown in the confirmation question so the user sees what will
                // be removed.
                int files = Directory.GetFiles(directory, "*", SearchOption.AllDirectories).Length;
                if (!ConfirmWipe("This will permanently wipe and delete the directory \"" + directory + "\" and all " + files + " file(s) in it. Do you want to do that?"))
                {
                    return;
                }
                if (cbPermissions.Checked)
                {
                    // Append adds the top directory itself, so the read-only flag is cleared on it
                    // and on every file and folder below it.
                    foreach (FileSystemInfo info in new DirectoryInfo(directory).GetFileSystemInfos("*", SearchOption.AllDirectories).Append(new DirectoryInfo(directory)))
                    {
                        info.Attributes &= ~FileAttributes.ReadOnly;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            bool gone = false;
            WipeOnWorker(pnDirectoryDelete, () => gone = SecureDeleteDirectory(directory), () =>
            {
                if (gone)
                {
                    listSecureDelete.Items.Clear();
                    label2.Text = "Count: 0";
                    txtDirDelete.Clear();
                    MessageBox.Show("The directory \"" + directory + "\" has been securely deleted.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // After a partial delete the list is rebuilt to show the files that are still
                // there.
                ListDirectoryFiles(listSecureDelete, label2, directory, "*", true, 0);
                MessageBox.Show("The directory \"" + directory + "\" was not completely deleted.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            });
        }
    }
}
