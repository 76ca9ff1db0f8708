using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Security.Tests
{
    /// <summary>
    /// Runs test code on an STA thread, as the program's Main does, and answers the message boxes
    /// the program shows under Mono, keeping their texts.
    /// </summary>
    internal static class Ui
    {
        static Ui()
        {
            // Mono takes ApplicationData from XDG_CONFIG_HOME: the key store of a test run lives
            // in a folder of its own, never in the user's.
            string home = Path.Combine(Path.GetTempPath(), "security-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            ConfigHome = home;
        }

        public static string ConfigHome { get; }

        /// <summary>
        /// One STA thread runs every test's UI code: Mono's X11 driver (the clipboard among it)
        /// answers on the thread that first used it.
        /// </summary>
        private static readonly BlockingCollection<Action> Work = StartUiThread();

        private static BlockingCollection<Action> StartUiThread()
        {
            var work = new BlockingCollection<Action>();
            var thread = new Thread(() =>
            {
                foreach (Action next in work.GetConsumingEnumerable())
                {
                    next();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return work;
        }

        public static void Run(Action action)
        {
            Exception failure = null;
            using (var done = new ManualResetEventSlim())
            {
                Work.Add(() =>
                {
                    try
                    {
                        action();
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                    }
                    done.Set();
                });
                done.Wait();
            }
            if (failure != null)
            {
                throw new Exception(failure.Message, failure);
            }
        }
    }

    /// <summary>
    /// While it lives, presses a button of every message box that opens: the next queued answer
    /// where one is queued, else the first button. Each box's text is kept in Texts. It also
    /// answers the private-key password dialog and the open, save and folder dialogs.
    /// </summary>
    internal sealed class MessageBoxes : IDisposable
    {
        private static readonly Type BoxType = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly Queue<DialogResult> answers = new Queue<DialogResult>();

        public MessageBoxes(params DialogResult[] answers)
        {
            foreach (DialogResult answer in answers)
            {
                this.answers.Enqueue(answer);
            }
            timer.Tick += (s, e) => Answer();
            timer.Start();
        }

        public List<string> Texts { get; } = new List<string>();

        /// <summary>The types of the other forms that were open while a box was answered.</summary>
        public List<Type> FormsBeside { get; } = new List<Type>();

        public string Last => Texts.LastOrDefault();

        /// <summary>
        /// Typed into the private-key password dialog (frmClipboard), which is then confirmed;
        /// null cancels it.
        /// </summary>
        public string ClipboardPassword { get; set; }

        /// <summary>The paths the next open, save or folder dialogs are answered with; null cancels one.</summary>
        public Queue<string> Files { get; } = new Queue<string>();

        private void Answer()
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is quaravio.Clipboard.frmClipboard && f.Visible);
            if (dialog != null)
            {
                dialog.Controls["txtPKP"].Text = ClipboardPassword ?? "";
                ((Button)dialog.Controls[ClipboardPassword == null ? "btnCancel" : "btnPKP"]).PerformClick();
                return;
            }
            // Mono's file and folder dialogs are forms of their own, owned by the dialog object.
            Form fileDialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible);
            if (fileDialog != null)
            {
                AnswerFileDialog(fileDialog);
                return;
            }
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == BoxType && f.Visible);
            if (box == null)
            {
                return;
            }
            FormsBeside.AddRange(Application.OpenForms.Cast<Form>().Where(f => f != box).Select(f => f.GetType()));
            Texts.Add((string)BoxType.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
            var buttons = (Button[])BoxType.GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            // Mono's buttons carry no DialogResult of their own: they are told apart by their text.
            Button button = answers.Count > 0 ? buttons.First(b => b != null && b.Text.Replace("&", "") == answers.Peek().ToString()) : buttons.First(b => b != null);
            if (answers.Count > 0)
            {
                answers.Dequeue();
            }
            button.PerformClick();
        }

        private void AnswerFileDialog(Form dialog)
        {
            const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
            string path = Files.Count > 0 ? Files.Dequeue() : null;
            object owner = dialog.GetType().GetField("owner", Private).GetValue(dialog);
            if (owner is FileDialog)
            {
                // It takes its answer from its own file-name box and button.
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(owner)).Text = path ?? "";
                ((Button)typeof(FileDialog).GetField(path == null ? "cancelButton" : "openSaveButton", Private).GetValue(owner)).PerformClick();
                return;
            }
            if (path != null)
            {
                ((FolderBrowserDialog)owner).SelectedPath = path;
            }
            dialog.DialogResult = path == null ? DialogResult.Cancel : DialogResult.OK;
            dialog.Close();
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
