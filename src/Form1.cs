/*
 * Declares the per-window state, a few process-wide static values and a reference for every child
 * control of a Windows Forms window. Its constructor does nothing but call InitializeComponent.
 * Every control and object field starts as null and every counter starts at zero, unless it has an
 * initializer, until something assigns it. So that call must finish before any handler reads a
 * control. Static fields are shared by all instances and outlive any one window. The public and
 * internal fields let other code in the assembly read and change this form's flags and controls
 * directly, and the BackgroundWorker and Timer fields split work between worker threads and the UI
 * thread.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace quaravio
{
    public partial class Form1 : Form
    {
        #region DECLARATIONS
        /// <summary>
        /// Public instance flag that is false until something sets it. Any code holding this form
        /// can switch it, and because it is a field rather than a property, a change raises no
        /// notification; readers see the new value only when they next check it.
        /// </summary>
        public bool boolReduceFunctionality;
        /// <summary>
        /// Starts at 1, as does totalPasses, whereas currentSector, totalSectors and passes rely on
        /// the int default of 0. Before any assignment totalPasses reads 1 and totalSectors reads
        /// 0, so any ratio built from them has to treat a zero total as its own case.
        /// </summary>
        private int currentPass = 1;
        private int totalPasses = 1;
        private int currentSector;
        private int totalSectors;
        /// <summary>
        /// Kept separately from totalPasses. Nothing here links the two, so setting one never
        /// updates the other.
        /// </summary>
        private int passes;
        /// <summary>
        /// Static, so one value is shared by every Form1 instance and keeps its content after a
        /// window closes, for the life of the process. It is null until assigned.
        /// </summary>
        private static string strCommentLine;
        /// <summary>
        /// Public and static, so any class in the program can read or replace it through
        /// Form1.ClipboardDecryptPassword without holding a form instance. It is null until
        /// assigned.
        /// </summary>
        public static string ClipboardDecryptPassword;
        /// <summary>
        /// The constructor never creates this object, so it stays null until some member assigns
        /// it. Code using it must create it first or check for null.
        /// </summary>
        private X509CertificateGenerator cert;
        /// <summary>
        /// Holds a result type from the DidiSoft.Pgp library. As an instance field it keeps the
        /// last stored value between calls, so a reader sees whatever the most recent writer left,
        /// not necessarily the outcome of the current operation.
        /// </summary>
        private DidiSoft.Pgp.SignatureCheckResult VerifySignatureCheck;
        /// <summary>
        /// These three strings belong to each instance, unlike the static fields above, and each is
        /// null until assigned. Code comparing or concatenating them must allow for null;
        /// string.IsNullOrEmpty covers both null and empty.
        /// </summary>
        private string strplainString;
        private string strPrivateKeyDetachedPW;
        private string strMessageSigningUserID;
        /// <summary>
        /// A SecureString, unlike a string, is mutable and can be emptied with Clear or released
        /// with Dispose. After Dispose, any further AppendChar or other use throws
        /// ObjectDisposedException, and after MakeReadOnly any change throws
        /// InvalidOperationException. Because this field is static, every window shares the same
        /// object.
        /// </summary>
        private static System.Security.SecureString SecureClipboardDecryptPassword;
        #endregion

        /// <summary>
        /// When the constructor returns, the controls created by InitializeComponent exist, but the
        /// counters and state strings above still hold their defaults. Form.Load fires later, when
        /// the window is first shown, not here.
        /// </summary>
        public Form1()
        {
            // Must run before anything touches a control. Until it has run, every control field
            // below is null, and any access would throw NullReferenceException.
            InitializeComponent();
        }

        #region Controls
        /// <summary>
        /// A System.ComponentModel container. Disposing it disposes every component added to it,
        /// which lets non-control components such as ToolTip, Timer, NotifyIcon and
        /// ContextMenuStrip be released along with the form.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Panels only group and position other controls. A control has one parent at a time, so
        /// adding it to a second panel's Controls collection removes it from the first, and hiding
        /// a panel hides everything inside it.
        /// </summary>
        private Panel pnMainMenu;
        private Panel pnLeftverticaldivider;
        private Panel pnTopStrip;
        private Panel pnTopHorizontalDivider;
        private Panel panel5;
        private PictureBox pictureBox1;
        private Label label1;
        private Panel panel6;
        private Panel panel15;
        /// <summary>
        /// Each Button here is paired with a Panel field. A Button raises Click from the mouse only
        /// while it is both Enabled and Visible, so disabling or hiding it is enough to keep its
        /// handler from running on user input.
        /// </summary>
        private Button btnX509;
        private Panel panel14;
        private Button BtnQrBarCode;
        private Panel panel13;
        private Button btnLockProgram;
        private Panel panel12;
        private Button btnKeyStore;
        private Panel panel11;
        private Button btnSecureFileWipe;
        private Panel panel10;
        private Button btnStringTask;
        private Panel panel9;
        private Button btnFolderTask;
        private Panel panel8;
        private Button btnFileTask;
        private Panel panel7;
        private Button btnMaster;
        private Panel panelSearch;
        /// <summary>
        /// TextBox.Text never returns null: an empty box yields string.Empty. Search code must
        /// therefore treat an empty string, or one holding only spaces, as the no-input case.
        /// </summary>
        private TextBox txtSearch;
        private Panel panelSearchdivider;
        private Panel pnSubMaster;
        private Panel panel17;
        private Button btnBackup;
        private Panel panel18;
        private Button btnProperties;
        private Panel panel19;
        private Button btnTrashKey;
        private Panel panel20;
        private Button btnExportKeyPair;
        private Panel panel21;
        private Button btnExportPrivateKey;
        private Panel panel22;
        private Button btnExportPublicKey;
        private Panel panel23;
        private Button btnImport;
        private Panel panel24;
        private Button btnComposeKey;
        private Panel panel25;
        private Button btnSetMasterPassword;
        private Button btnChangePassword;
        private Button btnSearch;
        /// <summary>
        /// A StatusStrip shows ToolStripItem objects from its Items collection. Changing their Text
        /// from a BackgroundWorker's DoWork would cross threads, so such updates belong in
        /// ProgressChanged or RunWorkerCompleted.
        /// </summary>
        private StatusStrip statusStrip;
        private Panel pnSecureFileWipe;
        private Panel pnKeyStore;
        /// <summary>
        /// Public, so other classes can add, remove or read its items directly. A ListViewItem's
        /// Text fills the first column, and SubItems[1] onward fill the later columns. For a list
        /// with nine columns, a full row is its Text plus eight sub-items, with SubItems[0] being
        /// the Text itself.
        /// </summary>
        public ListView listKeys;
        private ColumnHeader colKeyId;
        private ColumnHeader colKeyIdHex;
        private ColumnHeader colUserId;
        private ColumnHeader colKey;
        private ColumnHeader colSize;
        private ColumnHeader colType;
        private ColumnHeader ColCreated;
        private ColumnHeader ColValidUntil;
        /// <summary>
        /// Internal rather than private, so other classes in this assembly can change this header's
        /// Text or Width. Setting Width to -1 sizes the column to its longest item, and -2 sizes it
        /// to fit the header text.
        /// </summary>
        internal ColumnHeader ColTrust;
        /// <summary>
        /// The order in which ColumnHeader fields are declared does not decide column order. That
        /// comes from the order headers are added to a ListView's Columns collection, and
        /// DisplayIndex can reorder columns on screen without changing SubItems indexes.
        /// </summary>
        private ListView lv;
        private ColumnHeader colFileName;
        private ColumnHeader colLocation;
        private ColumnHeader colFileSize;
        private Label lblCount2;
        /// <summary>
        /// RadioButtons with AutoCheck on uncheck only the other RadioButtons that share their
        /// parent container. Buttons meant to exclude each other must sit in the same GroupBox or
        /// Panel, and code reading them should still allow for none being checked.
        /// </summary>
        private Button btnMultipleWipe;
        private RadioButton rbMultipleFiles;
        private RadioButton rbSingleFile;
        private GroupBox groupBox1;
        /// <summary>
        /// One ToolTip component can hold text for many controls, set per control with SetToolTip.
        /// Calling SetToolTip again for the same control replaces its earlier text, and passing
        /// null or an empty string removes it.
        /// </summary>
        private ToolTip toolTips;
        private Panel panel1;
        private Button btnSupport;
        private Button btnOptions;
        private Panel pnDirectoryWipe;
        private Panel pnFrontDoorTop;
        private Panel pnFrontDoorBottom;
        private PictureBox pictureBox2;
        private GroupBox gbcreatePassword;
        private PasswordStrengthControlLib.PasswordStrengthControl passwordStrengthControl2;
        private Button btnClear;
        private Button btnOK;
        private Label label4;
        private TextBox textBox3;
        private Label lblPsw;
        private TextBox txtMasterPassword;
        private PictureBox pictureBoxLock;
        private TextBox txtUserName;
        private Label label5;
        /// <summary>
        /// Controls on a TabPage that is not selected still exist and keep their values. A handler
        /// can read inputs from any page of this TabControl no matter which tab is showing.
        /// </summary>
        internal TabControl TabControlKeyGen;
        internal TabPage TabPage2;
        internal Label Label12;
        internal Label label6;
        internal Label label7;
        internal Label label8;
        internal TabPage TabPage1;
        /// <summary>
        /// DateTimePicker.Value is never null and must lie between MinDate and MaxDate. Assigning a
        /// date outside that range throws ArgumentOutOfRangeException, so dates computed in code
        /// need checking before assignment.
        /// </summary>
        public DateTimePicker dateTimePicker1;
        private Label label9;
        public RadioButton rbtExpires;
        public RadioButton rbtNever;
        internal GroupBox groupBox3;
        internal CheckBox cbAES;
        internal Label label10;
        internal Label Label98;
        /// <summary>
        /// While nothing is chosen, SelectedIndex is -1 and SelectedItem is null, so calling
        /// SelectedItem.ToString() before a choice throws. With the DropDown style, Text can also
        /// hold typed text that matches no item.
        /// </summary>
        public ComboBox cmbEcCurve;
        public CheckBox chkUncompressed;
        public ComboBox CBKeySize2048;
        private Label lblSize;
        public CheckBox chkRIPEMD160;
        private Label label11;
        public ComboBox cmbType;
        /// <summary>
        /// Each CheckBox starts unchecked unless set otherwise, and each is an independent flag.
        /// Any combination can be checked at once, including none or all, so the reader decides
        /// what an empty set means.
        /// </summary>
        public CheckBox chkMD2;
        public CheckBox chkSHA1;
        private Label label13;
        public CheckBox chkSHA224;
        private Label label14;
        public CheckBox chkSHA512;
        private Label label15;
        public CheckBox chkBLOWFISH;
        private Label label16;
        public CheckBox chkTWOFISH;
        public CheckBox chkCast5;
        public CheckBox chkSAFER;
        public CheckBox chkTRIPLE_DES;
        public CheckBox chkMD5;
        public CheckBox chkZip;
        public CheckBox chkAES256;
        public CheckBox chkAES128;
        public CheckBox chkBZip2;
        public CheckBox chkSHA256;
        public CheckBox chkSHA384;
        public CheckBox chkZLib;
        public CheckBox chkAES192;
        internal GroupBox groupBox4;
        internal Label lblProgessbar22;
        internal CheckBox CheckBox2;
        internal Label label17;
        /// <summary>
        /// Public, so outside code can read or set it. Masking through PasswordChar or
        /// UseSystemPasswordChar changes only how the text is drawn; Text still returns the full
        /// plain characters.
        /// </summary>
        public TextBox txtPassword;
        private Label label18;
        /// <summary>
        /// Its Text is a string even when digits are expected. int.TryParse converts it and returns
        /// false for empty or non-numeric text and for values beyond Int32, for example 2147483648,
        /// leaving the out value 0.
        /// </summary>
        internal TextBox txtChrCount;
        public TextBox txtComposeUserName;
        internal Button btnGeneratePassword;
        internal Label Label127;
        internal Button btnCreateKey;
        public TextBox txtUserId;
        private Label label19;
        /// <summary>
        /// Paths typed or browsed into boxes like this are plain text with no check applied by the
        /// control. File.Exists returns false for an empty, malformed or missing path rather than
        /// throwing.
        /// </summary>
        private TextBox txtFileName;
        private Button buttWipe;
        private Button buttOpenFile;
        private Button btnTest;
        private Label label20;
        public CheckBox chkCAMELLIA_256;
        public CheckBox chkCAMELLIA_192;
        public CheckBox chkCAMELLIA_128;
        private Panel pnCover;
        private Label lblMin;
        private Label lblMax;
        private TextBox txtMax;
        private TextBox txtMin;
        private Button btnConfigRest;
        private PasswordStrengthControlLib.PasswordStrengthControl passwordStrengthControl11;
        private Label label21;
        /// <summary>
        /// A NotifyIcon appears only while Visible is true and an Icon is set. If the process ends
        /// without hiding or disposing it, the tray icon can stay on screen until the pointer
        /// passes over it.
        /// </summary>
        private NotifyIcon notifyIcon;
        /// <summary>
        /// A ToolStripItem belongs to one strip's Items at a time, so each menu that shows an entry
        /// needs its own item object. That is why separate exit items exist for separate places.
        /// </summary>
        private ContextMenuStrip contextMenuSystray;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem1;
        private Panel pnCoverBottom;
        private Panel pnHTTPKeyServer;
        private Panel pnImportPKIKeys;
        private GroupBox gbImportKeys;
        internal Label label24;
        internal Label label25;
        internal Label label26;
        /// <summary>
        /// MaxLength, 32767 characters by default, limits only what the user types. Text assigned
        /// in code is not cut to that length, so long pasted or generated blocks fit only if they
        /// are assigned programmatically or MaxLength is raised.
        /// </summary>
        internal TextBox txtPGPBlockk;
        internal GroupBox groupBox6;
        internal RadioButton rbPrivateKey;
        internal RadioButton rbPublicKey;
        internal Button btnPGPBlock;
        internal PictureBox pictureBox3;
        private GroupBox gbFileImport;
        internal TextBox txtImportPGP;
        internal Button BtnLocateKeys;
        private RadioButton rbFileImport;
        private Panel pnExportPublicKey;
        internal Button BtnExportKeys;
        internal Label Label118;
        private Label label27;
        internal TextBox txtKSExportUser;
        internal Button BtnExportToLoad;
        internal TextBox txtExportTo;
        internal TextBox txtExpotDisplay;
        private ContextMenuStrip KeyStoreContextMenu;
        private Label label28;
        private CheckBox cbShowKeyStore;
        /// <summary>
        /// Internal, so other classes in this assembly can show it or change its items.
        /// ToolStripMenuItem.Checked does not uncheck sibling items by itself, so a single-choice
        /// set of items needs its Click handlers to clear the others.
        /// </summary>
        internal ContextMenuStrip CopyPubKeyContextMenuStrip;
        internal ToolStripMenuItem CopyPublicKeyToolStripMenuItem;
        /// <summary>
        /// Child entries live in its DropDownItems collection. An item with child entries opens its
        /// drop-down when hovered, and clicking the parent still raises its own Click.
        /// </summary>
        internal ToolStripMenuItem SetTrustToolStripMenuItem;
        internal ToolStripMenuItem UnknownToolStripMenuItem;
        internal ToolStripMenuItem NoneToolStripMenuItem;
        internal ToolStripMenuItem MarginalToolStripMenuItem;
        internal ToolStripMenuItem TrustedToolStripMenuItem;
        internal ToolStripMenuItem UltimateToolStripMenuItem;
        internal ToolStripMenuItem EncryptClipboardToolStripMenuItem;
        internal ToolStripMenuItem DecryptClipboardToolStripMenuItem;
        private ToolStripMenuItem deleteKeyToolStripMenuItem;
        private RadioButton rbExportPubFile;
        private RadioButton rbExportPubPGPBlock;
        private CheckBox cbCopyExportKey;
        private GroupBox gbExport;
        private GroupBox groupBox5;
        private RadioButton rbImportKeyRing;
        private RadioButton rbImportPriKey;
        private RadioButton rbImportPubKey;
        private Panel pnExportPrivateKey;
        private GroupBox groupBox7;
        private RadioButton rbExportPrivPGPBlock;
        internal TextBox txtExportPrivTo;
        internal Button BtnExportPrivToLoad;
        internal TextBox txtKSExportPrivUser;
        private CheckBox cbCopyPrivToClipboard;
        private Label label36;
        private RadioButton rbExportPrivFile;
        internal Label label37;
        internal Button BtnExportPrivKeys;
        internal TextBox txtExportPrivDisplay;
        private ToolStripMenuItem propertiesToolStripMenuItem;
        private ToolStripMenuItem getFingerprintToolStripMenuItem;
        private Panel pnExportKeyPair;
        private GroupBox groupBox8;
        private RadioButton rbExportKeyPairPGPBlock;
        internal TextBox txtExportKeyPairTo;
        internal Button BtnExportKeyPairToLoad;
        internal TextBox txtKSExportKeyPairUser;
        private CheckBox cbCopyKeyPairToClipboard;
        private Label label34;
        private RadioButton rbExportKeyPairFile;
        internal Label label35;
        internal Button BtnExportKeyPairKeys;
        internal TextBox txtExportKeyPairDisplay;
        private Label label38;
        private Label label41;
        private Label label40;
        private Label label39;
        private Panel pnPDF;
        private ColumnHeader colLineNumber;
        private GroupBox gbReportType;
        private Label label43;
        private Label label42;
        private Button btnPDF;
        private Label lblInfo;
        private Panel pnFileEncryption;
        internal GroupBox groupBox9;
        private Label label44;
        private Button btnEncFile;
        internal TextBox txtFileEncryptUserID;
        internal Label label45;
        private Label label46;
        private Label label47;
        internal TextBox txtComment;
        private Button btnBroDataFile;
        private Button btnEncrypt4;
        private TextBox txtEncryptedFile;
        internal CheckBox CBASecDel;
        private TextBox txtInputFileToEncrypt;
        private Label label48;
        private ComboBox cbEncryptFileExt;
        private CheckBox cbClear1;
        private CheckBox cbClear3;
        private CheckBox cbClear2;
        private GroupBox groupBox10;
        private Panel pnFileDecrypt;
        internal GroupBox groupBox11;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private CheckBox checkBox5;
        private Label label50;
        private Button broswerUnencryptedFile;
        internal TextBox txtDecryptPriKey;
        private Label label52;
        private Label label53;
        private Button broswerFileToDecrypt;
        private Button btnDecrypt;
        private TextBox txtUnencryptedOutput;
        private TextBox txtEncryptedFileToDecrypt;
        private CheckBox cbDecryptShowPassword;
        private Panel pnTrashKey;
        private Button btnTrashKeyPanel;
        private PictureBox pictureBoxTrachEmpty;
        private PictureBox pictureBoxTrashFull;
        private GroupBox groupBox12;
        private Button btnClearListView;
        private Label label32;
        private Label label31;
        private Label label30;
        private Label label29;
        private Label label23;
        private Panel pnProperties;
        private Label lblFingerprint;
        private Label lblSubkeys;
        private Label lblRevoked;
        private Label lblExpiration;
        private Label lblTrust;
        private Label lblKeyID;
        private Label lblKeySize;
        private Label lblHex;
        private Label lblType;
        private Label lblUserID;
        private TextBox txtSubKeys;
        private GroupBox gbProperties;
        private Label lblHasPrivateKeyOrNot;
        /// <summary>
        /// Idle until Enabled is set to true or Start is called. Interval is in milliseconds, so
        /// 1000 gives about one Tick a second, and because Tick runs on the UI thread, a slow
        /// handler blocks input for its duration.
        /// </summary>
        private Timer timer1;
        private Panel pnBackup;
        private Panel pnSubKey;
        private Label label33;
        private Label label49;
        private Label label51;
        private ComboBox lstEcCurve;
        private ComboBox lstKeySize;
        private Button btnAddSubKey;
        private Label label57;
        private TextBox txtpnSubKeyUserID;
        private CheckBox cbShowpnSubkeyPassword;
        private Label label54;
        private TextBox txtSubKeyPriKeyPassword;
        public ComboBox comboSubKeyAlgorithm;
        private GroupBox gbSubKey;
        private GroupBox gbRemoveSubKey;
        private Button btnRemoveSubKey;
        private RadioButton rbRemoveSubKey;
        private RadioButton rbAddSubKey;
        private CheckBox cbSubKeyShowKS;
        private Panel pnSubKeysKS;
        public ListView listSubKeys;
        private ColumnHeader colNumber;
        private ColumnHeader colSubKeysHex;
        private ColumnHeader colKeyHex;
        private ColumnHeader colSubKeyUserID;
        private ColumnHeader colSubKeyAlg;
        private ColumnHeader colSubKeySize;
        private ColumnHeader colSubKeyType;
        private ColumnHeader colSubKeyValid;
        internal ColumnHeader colSubKeyTrust;
        private ContextMenuStrip contextMenuSubKeys;
        private ToolStripMenuItem subKeyHexToolStripMenuItem;
        private Panel pnQr;
        private Label label59;
        private Button btnQRCode;
        private TextBox txtQRCode;
        private RadioButton rbQr;
        private GroupBox groupBox13;
        private RadioButton rbQrFingerP;
        private RadioButton rbQrPubKey;
        /// <summary>
        /// Assigning a new Image does not dispose the previous one; whoever created the old Bitmap
        /// still owns it and must release it.
        /// </summary>
        private PictureBox pictureBoxQRCode;
        private TextBox txtBarcodeDisplay;
        private Button btnSaveQr;
        private TextBox txtSaveQr;
        private TextBox txtQrPublicKey;
        private Label label58;
        private GroupBox groupBox14;
        private RadioButton rbFreehand;
        private Label label60;
        private Panel pnHoldMenus;
        private Panel pnTextDecryption;
        private Panel pnTextEncryption;
        private Panel pnFolderDecryption;
        private Panel pnFolderEncryption;
        private Panel pnDecryptAndVerifyFiles;
        private Panel pnSignAndEncryptFiles;
        private Panel pnChangePassword;
        internal Label label61;
        private TextBox txtConfirmPrivPW;
        private Button btnChangePrivPW;
        internal CheckBox checkBox1;
        internal CheckBox checkBox7;
        internal Label Label124;
        internal Label Label123;
        internal Label Label122;
        private TextBox txtNewPrivPW;
        private TextBox txtCurrentPrivPW;
        private TextBox txtChangePWUserID;
        internal CheckBox checkBox6;
        private GroupBox gbChangePrivPW;
        private RadioButton rbChangePrivPW;
        private RadioButton rbChangeKSPW;
        private GroupBox gbChangeKSPW;
        internal Label label66;
        private TextBox txtChangeKSUserID;
        internal CheckBox cbShowKSConfirmPW;
        internal Label label63;
        private TextBox txtConfirmKSPW;
        private TextBox txtCurrentKSPW;
        private Button btnChangeKSPW;
        private TextBox txtNewKSPW;
        internal CheckBox cbShowNewPassword;
        internal Label label64;
        internal CheckBox cbShowKSPW;
        internal Label label65;
        private CheckBox cbChangeKSUserID;
        private Label label62;
        private TextBox txtNewKSUserID;
        private Button btnEncryptDir;
        private Button btnBrowseDirSaveTo;
        private Button btnBrowseDir;
        private TextBox txtBrowseDirSaveTo;
        private TextBox txtBrowseDir;
        private TextBox txtEncryptDirUserID;
        private CheckBox cbDirArmor;
        private CheckBox cbSecurleyDelDir;
        private Label label69;
        private Label label68;
        private Label label67;
        private GroupBox gbEncryptDirectory;
        private GroupBox gbEncryptionOptions;
        private GroupBox gbDecryptDir;
        private CheckBox cbShowDecryptPW;
        private Label label70;
        private Button btnDecryptDir;
        private Label label71;
        private GroupBox groupBox16;
        private CheckBox cbSecDelPGPFile;
        private Label label72;
        private TextBox txtLoadEncryptedFile;
        private TextBox txtDecryptDirPrivKeyPW;
        private TextBox txtSaveDecryptedDir;
        private Button btnDecryptSave;
        private Button btnLoad;
        private Label label73;
        private TextBox txtDecryptDirUserID;
        private CheckBox cbPGP2Compatible;
        private Button btnTextEncrypt;
        private TextBox txtEncryptedString;
        private TextBox txtPlanString;
        private Label label74;
        private TextBox txtStringComment;
        private Label label75;
        private TextBox txtRecipientKeyUserId;
        private GroupBox gbTextMessageArea;
        private GroupBox gbTextControls;
        private Label label77;
        private Label label76;
        private Button btnTextCopy;
        private Label label78;
        private TextBox txtDecryptKeyUserId;
        private Button btnTextDecrypt;
        private GroupBox groupBox15;
        private Button btnTextDecryptCopy;
        private Label label80;
        private Label label81;
        private TextBox txtPlanDecryptedString;
        private TextBox txtEncryptedToDecryptString;
        private GroupBox groupBox17;
        private Label label82;
        private TextBox txtDecryptPrivPW;
        private CheckBox cbShDecryptPW;
        private Panel pnDecryptAndVerifyString;
        private Panel pnSignAndEncryptString;
        private TextBox txtSignAndEncryptComments;
        private CheckBox cbPGPv2Compat;
        private Button btnSignAndEncrypt;
        private Label label83;
        private TextBox txtSignAndEncryptUserID;
        private Label label85;
        private GroupBox groupBox18;
        private Button btnSignAndEncryptCopy;
        private Label label79;
        private Label label84;
        private TextBox txtSignAndEncryptPlanText;
        private TextBox txtSignAndEncryptEncryptedText;
        private GroupBox groupBox19;
        private Label label87;
        private TextBox txtSAEPrivKeyPW;
        private Label label86;
        private TextBox txtSAERecipientPublicKey;
        private CheckBox cbSAEShow;
        private GroupBox groupBox20;
        private Button btnDecryptSAEVerify;
        private Label label89;
        private Label label90;
        private TextBox txtDecryptSAEPlainText;
        private TextBox txtsignedAndEncryptedString;
        private GroupBox groupBox21;
        private CheckBox cbDecryptVerify;
        private Label label91;
        private TextBox txtprivateKeyDecryptionPassword;
        private Button btnDecryptVerify;
        private Panel pnClearTextSigning;
        private TextBox txtSigningKeyUserId;
        private Label label92;
        private TextBox txtSigningComment;
        private Button btnClearSign;
        private GroupBox groupBox22;
        private Button button2;
        private Label label94;
        private TextBox txtClearTextMessage;
        private GroupBox groupBox23;
        private CheckBox cbShowSignPW;
        private Label label95;
        private TextBox txtSigningPrivPW;
        private Label label88;
        private CheckBox cbSigningCompat;
        private Label label93;
        private ComboBox comboHash;
        private TextBox txtClearTextSigned;
        private Label label96;
        private Panel pnClearTextVerify;
        private GroupBox groupBox24;
        private Label label99;
        private TextBox txtClearVerificationEncryptedMessage;
        private Button btnVerificationCopy;
        private Label label101;
        private TextBox txtClearVerificationPlanMessage;
        private GroupBox groupBox25;
        private Button btnClearVerification;
        private ComboBox cobFileCount2;
        private ListView lvDirectories;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private Label label55;
        internal TextBox txtFile;
        internal Button btnBrowse;
        private Label label3;
        private ComboBox cbFileType;
        private Button btnDirectoryWipe;
        internal Label label56;
        private CheckBox cbIncludeSubs;
        private GroupBox gbDirectory;
        private GroupBox groupBox2;
        private Panel pnSubMasterMenu;
        private Button btnSubMaster10;
        private Panel panel3;
        private Button btnSubMaster9;
        private Panel panel4;
        private Button btnSubMaster8;
        private Panel panel16;
        private Button btnSubMaster7;
        private Panel panel26;
        private Button btnSubMaster6;
        private Panel panel27;
        private Button btnSubMaster5;
        private Panel panel28;
        private Button btnSubMaster4;
        private Panel panel29;
        private Button btnSubMaster3;
        private Panel panel30;
        private Button btnSubMaster2;
        private Panel panel31;
        private Button btnSubMaster1;
        private Panel pnX509Generator;
        private GroupBox groupBox30;
        private CheckBox checkBoxInstall;
        private DateTimePicker dateTimeFrom;
        private Label label100;
        private ComboBox comboBoxValidity;
        private ComboBox comboBoxRSAKey;
        /// <summary>
        /// Value is a decimal that must stay between Minimum and Maximum; setting it in code
        /// outside that range throws ArgumentOutOfRangeException. A cast to int truncates, so 12.7
        /// becomes 12, whereas Convert.ToInt32 rounds it to 13.
        /// </summary>
        private NumericUpDown numericUpDownValidity;
        private TextBox textBoxPaswdCert;
        private Label label102;
        private ComboBox comboBoxRSASigAlg;
        private Label label103;
        private Label label104;
        private Label label105;
        private GroupBox groupBoxExtKeyUsage;
        private CheckBox checkBoxTS;
        private CheckBox checkBoxEKUCritical;
        private CheckBox checkBoxSL;
        private CheckBox checkBoxSA;
        private CheckBox checkBoxIPSE;
        private CheckBox checkBoxCA;
        private CheckBox checkBoxIPSU;
        private CheckBox checkBoxCS;
        private CheckBox checkBoxSE;
        private GroupBox groupBoxKeyUsage;
        private CheckBox checkBoxKUCritical;
        private CheckBox checkBoxNR;
        private CheckBox checkBoxDS;
        private CheckBox checkBoxKE;
        private CheckBox checkBoxDE;
        private Button buttonPreviewCertificate;
        private GroupBox groupBoxOptions;
        internal TextBox txtStateST;
        internal Label label111;
        private Label label106;
        private Label label107;
        private Label label108;
        private Label label109;
        private Label label110;
        private TextBox textBoxE;
        private TextBox textBoxC;
        private TextBox textBoxL;
        private TextBox textBoxCN;
        private TextBox textBoxO;
        private Button buttonGeneratePFX;
        private Panel panel2;
        private Button btnExit;
        internal RadioButton RBCA;
        internal CheckBox checkBoxCRLSigning;
        internal CheckBox checkBoxCertificateSigning;
        internal CheckBox checkBoxOcspSigning;
        internal GroupBox groupBox31;
        internal RadioButton rbGeneralCert;
        internal GroupBox groupBox32;
        internal CheckBox CBSPW3;
        internal CheckBox CBSPW2;
        internal Label label112;
        internal TextBox txtRootPW;
        internal TextBox txtUserPW;
        internal Label label113;
        internal Label label114;
        internal Button btnLoadRoot;
        internal TextBox txtLoadRoot;
        private CheckBox checkBoxAnyPurpose;
        private RadioButton rbSelfSignedCertificate;
        private CheckBox cbSavePublicCert;
        private CheckBox checkBoxEFS;
        private GroupBox gbProcessControls;
        private CheckBox cbCertShowPW;
        private CheckBox checkBoxDocS;
        private CheckBox checkBoxIPSTT;
        private TextBox textBoxF;
        private Label label115;
        private RadioButton rbUserCertificateByRoot;
        private RadioButton rbCSR;
        private GroupBox gbCSR;
        internal Button btnCSR;
        private TextBox txtCSR;
        private GroupBox groupBox33;
        private GroupBox gbSelection;
        private RadioButton rbOutLook;
        private RadioButton rbIRC;
        private Label lblX509PriPW;
        private TextBox txtX509PrivateKeyPassword;
        private RadioButton rbX509PrivateKey;
        private Panel pnX509SubMenu;
        private Panel panel40;
        private Button btnX509SubMenu2;
        private Panel panel41;
        private Button btnX509SubMenu1;
        private Panel pnX509CertificateDecryption;
        private Panel pnX509CertificateEncryption;
        private Button btnCertEncrypt;
        private TextBox txtOutputForCert;
        private TextBox txtInputForCert;
        private TextBox txtCertPubKey;
        private Button btnInputForCert;
        private Button btnCertPubKey;
        private Button btnOutputForCert;
        private CheckBox cbX509ASCII;
        private CheckBox cbX509SecureDelete;
        private Label label116;
        private CheckBox cbSecurelyDeleteDecryptFile;
        private Label label117;
        private Button btnDecryptOutputForCert;
        private Button btnDecryptInputForCert;
        private Button btnDecryptCertPubKey;
        private Button btnDecryptCertEncrypt;
        private TextBox txtDecryptOutputForCert;
        private TextBox txtDecryptInputForCert;
        private TextBox txtDecryptCertPrivKey;
        private Button btnX509KeyStoreSearch;
        private ListView lvX509KeyStore;
        private ColumnHeader colCertSubject;
        private ColumnHeader colThumbprint;
        private Button btnX509Find;
        private Label label120;
        private TextBox txtSubkeyUserID;
        private Button btnPeek;
        private ComboBox comboStoreLocation;
        private GroupBox groupBox34;
        private GroupBox groupBox35;
        private Label label119;
        private TextBox txtX509PriPW;
        private ComboBox comboStorePeek;
        private Button btnStorePeek;
        private Label label121;
        private Button btnSignEncrypt;
        private Label label125;
        private RadioButton rbCodeSigning;
        private TextBox txtSEFINPUT;
        private Button btnSEFLoad;
        private TextBox txtSEFPW;
        private TextBox txtSEFOutput;
        private CheckBox cbSEFASCII;
        private CheckBox cbIntegrityCheck;
        private Button btnSEFSave;
        private Label label131;
        private Label label129;
        private Label label126;
        private CheckBox cbSEFShowPW;
        private GroupBox cbSignAndEncryptFiles;
        private GroupBox groupBox36;
        private CheckBox checkBox8;
        private Button btnDVF;
        private Label label132;
        private Label label134;
        private Button btnDVFSaveFile;
        private Label label137;
        private Label label136;
        private TextBox txtDVFEncryptedFile;
        private TextBox txtDVFSaveFile;
        private TextBox txtDVFPrivateKeyPW;
        private Button btnDVFLoadEncryptedFile;
        private Label label130;
        private Label label128;
        private TextBox txtSEFPublicKey;
        private TextBox txtSEFPrivateKey;
        private CheckBox cbCompatibility;
        private Label label133;
        private CheckBox cbExportPubASCII;
        private CheckBox cbExportPubASCII2;
        private CheckBox cbCompatible;
        private Panel pnDirectoryDelete;
        private TextBox txtDirDelete;
        private Button btnDirDelete;
        private Button btnDirLocate;
        private ListView listSecureDelete;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private GroupBox groupBox37;
        private Label label2;
        private CheckBox cbPermissions;
        private Label label139;
        private Label label138;
        private Label label135;
        private Label label142;
        private Label label141;
        private Label label140;
        /// <summary>
        /// Public, so other code can move SplitterDistance or reach Panel1 and Panel2.
        /// SplitterDistance must respect Panel1MinSize and Panel2MinSize; setting a value that
        /// leaves either panel below its minimum throws.
        /// </summary>
        public SplitContainer splitContainer1;
        /// <summary>
        /// Public, unlike the other panels, so code outside this class can show, hide or fill this
        /// panel directly.
        /// </summary>
        public Panel pnComposeKey;
        private Label lblSAN;
        private TextBox textBoxSAN;
        private Label lblBy;
        private GroupBox groupBox26;
        private Button btnRevoke;
        private TextBox txtGetPriKey;
        private GroupBox gbReason;
        private ComboBox cbReason;
        private GroupBox gbSecurePassword;
        private CheckBox chboxShowPassword;
        private Label lblPriPassword;
        private TextBox txtPriPassword;
        private GroupBox gbFileSelection;
        private Label lblASCFile;
        private Button btnGetPriKey;
        private TextBox txtGetPubKey;
        private GroupBox groupBox27;
        private Label label22;
        private Button btnGetPubKey;
        private Button btnVerifySignature;
        private Panel pnVerifySignature;
        private TabControl tabControlSignature;
        private TabPage tabDetachedSignedFile;
        private TabPage tabProduceDetachedSignature;
        private Button btnVerifyingFile;
        private TextBox txtSigningPubkey;
        private TextBox txtDetachedPGPSignature;
        private TextBox txtOriginalSignedFile;
        private Label lblSelectCorrespondingPublicKey;
        private Label lblDetachedSignatureFile;
        private Label lblOriginalSignedFile;
        private Button btnGetDetachedSignatureFile;
        private Button btnOriginalSignedFile;
        private Button btnCreateDetachedSignature;
        private TextBox txtDataFile;
        private TextBox txtprivateKeyUserId;
        private Label lblCreateOutputSigFile;
        private Label lblCreateInputFile;
        private Label lblCreateKeyId;
        private TextBox txtSignatureOutputFile;
        private Label lblCreatePriPW;
        private TextBox txtCreatePriPW;
        private Button btnOutputSigFile;
        private Button btnGetInputFile;
        private Label lblVerifyFromKeyStore;
        private Button btnSelectPublicKey;
        /// <summary>
        /// DoWork runs on a thread-pool thread and must not read or write controls. ProgressChanged
        /// fires only when WorkerReportsProgress is true, and calling RunWorkerAsync while IsBusy
        /// is true throws InvalidOperationException.
        /// </summary>
        private BackgroundWorker bwDetachedVerifyFile;
        /// <summary>
        /// Syncfusion progress bars are controls like any other and belong to the UI thread. Their
        /// values are set from ProgressChanged or RunWorkerCompleted, not from DoWork.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.ProgressBarAdv progressBarAdv1;
        private Syncfusion.Windows.Forms.Tools.ProgressBarAdv progressBarAdv2;
        private Label lblDetachedSignature;
        /// <summary>
        /// Each BackgroundWorker runs independently, so several can be busy at once. An exception
        /// thrown in DoWork does not reach the caller; it arrives as e.Error in RunWorkerCompleted,
        /// and reading e.Result while Error is set throws.
        /// </summary>
        private BackgroundWorker bwCreateDetachedSignature;
        private CheckBox cbDetachedSig;
        private Label lblVerifyNOTE;
        private TabPage tabDetachedSigningString;
        private TabPage tabVerifyingDetachedSignedString;
        private GroupBox gbDetachedSigningStringMessage;
        private Label lblMessageSigningUserID;
        private TextBox txtMessageSigningUserID;
        private CheckBox cbMessageSigningHidePW;
        private Label lblMessageSigning;
        private TextBox txtMessageSigningPW;
        private Label lbllblMessageRead;
        private Label lblMessageIn;
        private TextBox txtSigningStringMessageOut;
        private TextBox txtSigningStringMessageIn;
        private Button btnDetachedStringSigning;
        private CheckBox cbClearWriteMessage;
        private CheckBox cbClearReadMessage;
        private GroupBox gbVerifyDetachedSignedMessage;
        private TextBox txtSignedStringSignature;
        private TextBox txtVarifyPlainMessage;
        private Button btnVerifyDetachedSignedString;
        private Label label144;
        private Label label143;
        private TabPage tabProduceDetachedSignature2;
        private GroupBox groupBox28;
        private Label lblCreateOutputSigFile2;
        private Label lblCreateInputFile2;
        private Syncfusion.Windows.Forms.Tools.ProgressBarAdv progressBarAdv3;
        private Button btnOutputSigFile2;
        private Button btnGetInputFile2;
        private CheckBox cbDetachedSig2;
        private TextBox txtCreatePriPW2;
        private TextBox txtSignatureOutputFile2;
        private TextBox txtDataFile2;
        private Button btnCreateSigningSignature2;
        private Label lblPrivateKey2;
        private Button btnOpenPGPReivateKeyFile2;
        private TextBox txtPrivateKey2;
        private BackgroundWorker bwCreateDetachedSignature2;
        private Label label145;
        private TabPage tabVerifySignatureKeyStore;
        private Label lblVerifyFromKeyStore2;
        private Label lblDetachedSignatureFile2;
        private TextBox txtDetachedPGPSignature2;
        private Button btnGetDetachedSignatureFile2;
        private Label lblOriginalSignedFile2;
        private TextBox txtOriginalSignedFile2;
        private Button btnOriginalSignedFile2;
        private Button btnVerifyingFile2;
        private Syncfusion.Windows.Forms.Tools.ProgressBarAdv progressBarAdv4;
        private BackgroundWorker bwVerifySignatureKeyStore;
        private TabPage tabExtractCAcertificate;
        private Button btnExtractCA;
        private Label lblRootCA;
        private TextBox txtRootCA;
        private Button btnInstallCACertificate;
        private Label label148;
        private Label label147;
        private Label label152;
        private Label label151;
        private Label label150;
        private Label label149;
        private Label label154;
        private Label label153;
        private Label label155;
        private Label label146;
        private Label label97;
        private Label lblAdminNote;
        private Label lblAdmin;
        private Button btnAdminMode;
        private Label lblCheckAdminStatus;
        /// <summary>
        /// A second UI-thread Timer with its own Interval and Enabled state. Starting or stopping
        /// one timer never affects the other.
        /// </summary>
        private Timer timerAdmin;
        private BackgroundWorker bwAdminCheck;
        private GroupBox gbInstallCA;
        private GroupBox gbAdminCheck;
        /// <summary>
        /// Switching SelectedTab raises Selecting and Selected events. Setting e.Cancel in
        /// Selecting keeps the current page, and controls on every page keep their values in the
        /// meantime.
        /// </summary>
        private TabControl tabChangeControl;
        private TabPage tabChangeKeyStorePassword;
        private TabPage tabChangePrivateKeyPassword;
        private TabPage tabChangeUserID;
        private Button btnChangePrivateKeyUserID;
        private TextBox txtChangePrivateKeyUserID;
        private Label lblChangeOldUserID;
        private Label lblChangePrivateKeyPW;
        private Label lblChangePrivateKeyUserID;
        private TextBox txtChangeNewUserID;
        private TextBox txtChangeOldUserID;
        private TextBox txtChangePrivateKeyPW;
        private Label lblChangeNewUserID;
        private CheckBox cbChangePrivKeyPassword;
        private GroupBox gbChangeUserID;
        private Label label159;
        private Label label158;
        private Label label157;
        private Label label156;
        private GroupBox groupBox29;
        private GroupBox groupBox38;
        /// <summary>
        /// Labels only display text. Seven are declared here in numbered sequence, but their
        /// numbers say nothing about their order on screen, which follows Location and docking.
        /// </summary>
        private Label lblChangeKeyStorePW1;
        private Label lblChangeKeyStorePW7;
        private Label lblChangeKeyStorePW6;
        private Label lblChangeKeyStorePW5;
        private Label lblChangeKeyStorePW4;
        private Label lblChangeKeyStorePW3;
        private Label lblChangeKeyStorePW2;
        #endregion
    }
}
