/*
 * Declares the shared static state of the main form's partial class: two keystore locations,
 * credential and comparison strings, a file-dialog result, an attempt counter, and two delegate
 * types taking a bool and a string.
 */
namespace quaravio
{
    using DidiSoft.Pgp;
    using quaravio.Properties;
    using System;
    using System.DirectoryServices;
    using System.Net.Http;
    using System.Runtime.CompilerServices;
    using System.Security;
    using System.Security.Authentication;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Read from application settings once, when the type is first initialized.
        /// </summary>
        private static string KEYSTORELOCATION = Settings.Default.KSLocation;
        /// <summary>
        /// Built at type initialization by appending a fixed subfolder and file name to the current
        /// user's roaming application data folder, independent of KEYSTORELOCATION.
        /// </summary>
        private static string strKSLocation = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\NextGen Widget Software\QUARAVIO\local.keystore";
        private static string strUserName = string.Empty;
        private static string strPassword = string.Empty;
        private static string strComparePasswords = string.Empty;
        public static string openFileDialogResults = string.Empty;
        /// <summary>
        /// Starts at zero for the whole process because it is static.
        /// </summary>
        private static int _attempts = 0;

        private delegate void FormOnTopDelegate(bool b);

        private delegate void UpdateLabelTextDelegate(string text);
    }
}
