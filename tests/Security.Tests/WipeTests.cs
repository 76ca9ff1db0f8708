/*
 * Drives the secure-wipe panels of Form1 end to end on the shared UI thread. Each test builds
 * files under a fresh temporary folder, supplies answers through MessageBoxes, presses the panel's
 * buttons, and then pumps messages in WaitFor until the panel is enabled again before checking the
 * disk. Queued box answers are used in the order the boxes open. Paths in Files are used in the
 * order the file or folder dialogs open. Both queues must therefore match the sequence of presses.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using quaravio;
using Xunit;

namespace Security.Tests
{
    public class WipeTests
    {
        /// <summary>
        /// libc's link adds a second hard-link name for an existing file and returns 0 on success,
        /// which lets a test read the file's data after its first name is deleted.
        /// </summary>
        [DllImport("libc")]
        private static extern int link(string oldPath, string newPath);

        private static string NewFolder()
        {
            // Each call makes a new GUID-named folder, so tests never share files; the empty "sub"
            // folder is always created, giving directory and drop tests a nested folder to count
            // or skip.
            string folder = Path.Combine(Path.GetTempPath(), "wipe-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            return folder;
        }

        private static string NewFile(string folder, string name, int size = 10)
        {
            string file = Path.Combine(folder, name);
            // The content is all zero bytes, so any non-zero byte found later was written by the
            // wipe.
            File.WriteAllBytes(file, new byte[size]);
            return file;
        }

        /// <summary>The panels wipe on a worker thread: messages are pumped until the panel is enabled again.</summary>
        private static void WaitFor(Form1 form, string panel)
        {
            Panel running = form.Get<Panel>(panel);
            Stopwatch watch = Stopwatch.StartNew();
            // Pumping is needed because both the worker's completion and the MessageBoxes timer
            // run through this thread's message loop; after 30 seconds the loop gives up and the
            // assert below fails instead of hanging.
            while (!running.Enabled && watch.Elapsed.TotalSeconds < 30)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(running.Enabled);
        }

        [Fact]
        public void SingleFileWipeOverwritesTheFileBeforeDeletingIt()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes(DialogResult.Yes))
                {
                    form.Show();
                    string folder = NewFolder();
                    string file = NewFile(folder, "secret.txt", 1300);
                    // A second name for the same data shows what the wipe left on the disk.
                    string watch = Path.Combine(folder, "watch");
                    // The hard link keeps the file's data reachable under "watch" after the wipe
                    // removes the name "secret.txt".
                    Assert.Equal(0, link(file, watch));
                    // Answers the open dialog that buttOpenFile_Click_1 shows.
                    boxes.Files.Enqueue(file);
                    form.Call("buttOpenFile_Click_1", null, EventArgs.Empty);
                    form.Call("buttWipe_Click_1", null, EventArgs.Empty);
                    WaitFor(form, "pnSecureFileWipe");
                    Assert.False(File.Exists(file));
                    byte[] left = File.ReadAllBytes(watch);
                    Assert.Equal(1300, left.Length);
                    // The length is still 1300 bytes, but the content is no longer the zeros
                    // NewFile wrote, so the data was overwritten in place before the name was
                    // removed.
                    Assert.NotEqual(new byte[1300], left);
                    Assert.Equal("The file \"secret.txt\" has been securely wiped and deleted.", boxes.Last);
                    Assert.Equal("", form.Get<TextBox>("txtFileName").Text);
                }
            });
        }

        [Fact]
        public void MultipleWipeWipesTheDroppedFilesOnlyAfterYes()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes(DialogResult.OK, DialogResult.No, DialogResult.OK, DialogResult.Yes))
                {
                    form.Show();
                    form.Get<RadioButton>("rbMultipleFiles").Checked = true;
                    Assert.False(form.Get<Button>("buttWipe").Enabled);
                    form.Press("btnMultipleWipe");
                    Assert.Equal("Please drag and drop the files you want to wipe into the list.", boxes.Last);
                    string folder = NewFolder();
                    string[] files = { NewFile(folder, "one.txt"), NewFile(folder, "two.txt") };
                    // The drop holds one.txt twice plus the "sub" folder; the count of 2 below
                    // shows the duplicate and the folder are left out of the list.
                    var data = new DataObject(DataFormats.FileDrop, new[] { files[0], files[1], files[0], Path.Combine(folder, "sub") });
                    form.Call("lv_DragDrop", null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                    Assert.Equal("Count: 2", form.Get<Label>("lblCount2").Text);
                    form.Press("btnMultipleWipe");
                    Assert.Equal("The wipe was canceled. Nothing was deleted.", boxes.Last);
                    Assert.True(File.Exists(files[0]) && File.Exists(files[1]));
                    form.Press("btnMultipleWipe");
                    WaitFor(form, "pnSecureFileWipe");
                    Assert.False(File.Exists(files[0]) || File.Exists(files[1]));
                    Assert.Equal("Count: 0", form.Get<Label>("lblCount2").Text);
                    Assert.Equal("2 file(s) have been securely wiped and deleted.", boxes.Last);
                }
            });
        }

        [Fact]
        public void DirectoryWipeWipesTheListedFilesOfTheTypeAndKeepsTheFolders()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes(DialogResult.Yes))
                {
                    form.Show();
                    string folder = NewFolder();
                    string top = NewFile(folder, "top.txt"), doc = NewFile(folder, "top.doc"), sub = NewFile(Path.Combine(folder, "sub"), "sub.txt");
                    // Only *.txt files are listed: with subfolders included that is top.txt and
                    // sub/sub.txt, giving Count: 2; unchecking cbIncludeSubs drops sub.txt, giving
                    // Count: 1.
                    form.Get<ComboBox>("cbFileType").SelectedItem = "*.txt";
                    // Answers the folder dialog that btnBrowse opens.
                    boxes.Files.Enqueue(folder);
                    form.Press("btnBrowse");
                    Assert.Equal("Count: 2", form.Get<Label>("label3").Text);
                    form.Get<CheckBox>("cbIncludeSubs").Checked = false;
                    Assert.Equal("Count: 1", form.Get<Label>("label3").Text);
                    form.Press("btnDirectoryWipe");
                    WaitFor(form, "pnDirectoryWipe");
                    Assert.False(File.Exists(top));
                    // top.doc never matched the filter and sub.txt left the list with the
                    // subfolder option, so both survive, and the folders stay too.
                    Assert.True(File.Exists(doc) && File.Exists(sub));
                    Assert.Equal("Count: 0", form.Get<Label>("label3").Text);
                    Assert.Equal("1 file(s) have been securely wiped and deleted.", boxes.Last);
                }
            });
        }

        [Fact]
        public void DirectoryDeleteWipesEveryFileAndRemovesTheFolder()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes(DialogResult.OK, DialogResult.Yes))
                {
                    form.Show();
                    form.Press("btnDirDelete");
                    Assert.Equal("Please select a directory first.", boxes.Last);
                    string folder = NewFolder();
                    NewFile(folder, "top.dat", 2000);
                    NewFile(Path.Combine(folder, "sub"), "sub.dat");
                    boxes.Files.Enqueue(folder);
                    form.Press("btnDirLocate");
                    // Both files are counted, including the one inside "sub".
                    Assert.Equal("Count: 2", form.Get<Label>("label2").Text);
                    form.Press("btnDirDelete");
                    WaitFor(form, "pnDirectoryDelete");
                    Assert.False(Directory.Exists(folder));
                    Assert.Equal("The directory \"" + folder + "\" has been securely deleted.", boxes.Last);
                    Assert.Equal("Count: 0", form.Get<Label>("label2").Text);
                }
            });
        }

        [Fact]
        public void DirectoryDeleteKeepsTheFolderAndShowsTheErrorWhenAFileCannotBeWiped()
        {
            Ui.Run(() =>
            {
                using (var form = new Form1())
                using (var boxes = new MessageBoxes(DialogResult.Yes))
                {
                    form.Show();
                    string folder = NewFolder();
                    string wiped = NewFile(folder, "free.dat"), held = NewFile(Path.Combine(folder, "sub"), "held.dat");
                    // The path is typed directly, so no folder dialog opens and only the
                    // confirmation answer is queued.
                    form.Get<TextBox>("txtDirDelete").Text = folder;
                    // Holding held.dat open with FileShare.None for the whole run keeps the wipe
                    // from opening it, so the delete fails part way.
                    using (new FileStream(held, FileMode.Open, FileAccess.Read, FileShare.None))
                    {
                        form.Press("btnDirDelete");
                        WaitFor(form, "pnDirectoryDelete");
                    }
                    // Three boxes open: the confirmation answered Yes and two more, the last being
                    // the summary checked next; the folder stays, and held.dat remains listed,
                    // giving Count: 1.
                    Assert.Equal(3, boxes.Texts.Count);
                    Assert.Equal("The directory \"" + folder + "\" was not completely deleted.", boxes.Last);
                    Assert.False(File.Exists(wiped));
                    Assert.True(File.Exists(held));
                    Assert.Equal("Count: 1", form.Get<Label>("label2").Text);
                }
            });
        }
    }
}
