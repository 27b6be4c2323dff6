/*
 * Runs a paged wizard form whose visible page is chosen by the shared counter currentStep and
 * drawn by set_Label_Step. The constructor draws page 1. The Load handler reads the installed
 * edition from the registry to set the title and the purchase buttons, then moves to page 2. Next
 * seeds the folder tree with the typed source path and moves to page 3, and checking a node there
 * moves to the options page 4, which refills the output format list. Back steps down one page but
 * stops at 2. Every shown handler changes the page only through set_Label_Step, which switches
 * control visibility and marshals onto the UI thread when needed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Resources;
using System.Diagnostics;

using System.Threading;

using Microsoft.Win32;

using Domino;
using Aspose.Email.Storage;
using Aspose.Email.Storage.Pst;
using Aspose.Email.PersonalInfo;

using Chilkat;
using Aspose.Email.Clients.Imap;
using System.Net.Mail;
using System.Diagnostics.Eventing.Reader;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Net.NetworkInformation;

using Aspose.Email.Clients.Exchange;
using Aspose.Email.Clients.Exchange.WebService;
using Aspose.Email.Clients;
using SautinSoft;
using NReco.PdfGenerator;
using Aspose.Email;
using iTextSharp.text.pdf;
using MailBee.ImapMail;
using Exception = System.Exception;
using MailMessage = System.Net.Mail.MailMessage;


namespace PSTConverterWizard
{
    public partial class MainWindow : System.Windows.Forms.Form
    {
        int iTotalCount;
        Aspose.Email.PersonalInfo.Contact[] contacts;
        Chilkat.Imap chilkatImap;
        Aspose.Email.Clients.Imap.ImapClient imapClient;
        MailBee.ImapMail.Imap mailBeeImap;
        TreeNode selectedNode;
        int iFolderCount;
        Aspose.Email.Storage.Pst.FolderInfo currentFolderInfo;
        bool isConnected;
        string strImapServer;
        string strImapUser;
        string strImapPassword;
        string strImapFolder;
        NotesSession notesSession;
        NotesDatabase notesDatabase;
        NotesDatabase notesMailDatabase;
        NotesDatabase notesArchiveDatabase;
        string strNotesServer;
        string strNotesDatabasePath;
        string strNotesUser;
        ExchangeMailboxInfo mailboxInfo;
        ExchangeMailboxInfo targetMailboxInfo;
        ExchangeFolderInfo exchangeFolderInfo;
        public List<string> ListSelectedPath;
        int iSelectedCount;
        /// <summary>
        /// Read by step 4: when it holds 24, 25 or 26 and cbFPIRExportLocation is checked, the back
        /// button is relabelled there.
        /// </summary>
        int iSourceFormat;
        public string strSourceDirectory;
        bool isConverting;
        Thread conversionThread;
        string strOutputPath;
        Thread loadThread;
        /// <summary>
        /// Set by btnNext_Click to the single node holding the typed source path; the tree is
        /// cleared before it is added.
        /// </summary>
        TreeNode rootNode;
        /// <summary>
        /// Both flags are set by GetRegInfo, together with isMultiUser, and decide the window title
        /// and whether the activate and buy buttons stay visible.
        /// </summary>
        bool isDemoVersion;
        bool isProVersion;

        private System.Windows.Forms.TabControl tcMain;
        private System.Windows.Forms.TabPage tpMain;
        private System.Windows.Forms.Button btnMBoxBrowse;
        private System.Windows.Forms.ImageList imgListTree;
        private System.Windows.Forms.ImageList imgListIcons;
        private System.Windows.Forms.RichTextBox rtbMsg;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel pnlStep1;
        private System.Windows.Forms.Panel pnlStep2;
        private System.Windows.Forms.Label lblStep2;
        private System.Windows.Forms.Panel pnlStep3;
        private System.Windows.Forms.Label lblStep3;
        private System.Windows.Forms.Panel pnlStep4;
        private System.Windows.Forms.Label lblStep4;
        private System.Windows.Forms.Button btnSFConBack;
        private System.Windows.Forms.Label lblStep1;
        private System.Windows.Forms.Panel pnlFooter;
        private System.Windows.Forms.ToolStripMenuItem tsmiSelectAll;
        private System.Windows.Forms.ToolStripSeparator tssSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmiDeselectAll;
        private System.Windows.Forms.ToolStripSeparator tssSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiExpandAll;
        private System.Windows.Forms.ToolStripMenuItem tsmiCollapseAll;
        private System.Windows.Forms.ToolStripSeparator tssSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tsmiRefresh;
        private System.Windows.Forms.ToolStripMenuItem tsmiProperties;
        private System.Windows.Forms.ContextMenuStrip cmsTreeView;
        private System.Windows.Forms.TabPage tpAbout;
        private System.Windows.Forms.Label lblAbout1;
        private System.Windows.Forms.LinkLabel llWebsite;
        private System.Windows.Forms.Label lblAbout2;
        private System.Windows.Forms.LinkLabel llSupport;
        private System.Windows.Forms.Label lblAbout3;
        private System.Windows.Forms.Label lblAbout4;
        private System.Windows.Forms.Label lblAbout5;
        private System.Windows.Forms.Label lblAbout6;
        private System.Windows.Forms.LinkLabel llHelp;
        private System.Windows.Forms.FolderBrowserDialog fbdOutput;
        private System.Windows.Forms.SaveFileDialog sfdOutput;
        private System.Windows.Forms.OpenFileDialog ofdSource;
        private System.ComponentModel.BackgroundWorker bgwConvert;
        private System.Windows.Forms.Panel pnlConversionOptions;
        private System.Windows.Forms.ComboBox cmbOutputFormat;
        private System.Windows.Forms.Label lblOutputFormat;
        private System.Windows.Forms.Label lblDestination;
        private System.Windows.Forms.TextBox txtDestination;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Button btnDestinationBrowse;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblNaming;
        private System.Windows.Forms.ComboBox cmbNaming;
        private System.Windows.Forms.TextBox txtLog;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.ProgressBar pbOverall;
        private System.Windows.Forms.Panel pnlProgress;
        private System.Windows.Forms.Panel pnlSource;
        private System.Windows.Forms.TextBox txtMBoxPath;
        private System.Windows.Forms.TreeView tvSelections;
        private System.Windows.Forms.Label lblMBoxPath;
        private System.Windows.Forms.Label lblSelectFolders;
        private System.Windows.Forms.Label lblSelectedCount;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.Button btnActivate;
        private System.Windows.Forms.Button btnBuy;
        private System.Windows.Forms.Button btnNext;
        private System.ComponentModel.BackgroundWorker bgwLoad;
        private System.Windows.Forms.Button btnAddFiles;
        private System.Windows.Forms.ImageList imgListButtons;
        private System.Windows.Forms.OpenFileDialog ofdMBoxFile;
        private System.Windows.Forms.Label lblAddFiles;
        private System.Windows.Forms.GroupBox gbConversionDetails;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Label lblMessageStatus;
        private System.Windows.Forms.ProgressBar pbMessages;
        private System.Windows.Forms.CheckBox chkDateFilter;
        private System.Windows.Forms.CheckBox chkSkipAttachments;
        private System.Windows.Forms.ComboBox cmbDateFilter;
        private System.Windows.Forms.CheckBox chkIncludeSubfolders;
        private System.Windows.Forms.CheckBox chkSplitOutput;
        private System.Windows.Forms.Label lblSplitOutput;
        private System.Windows.Forms.TextBox txtFromDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.TextBox txtToDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.CheckBox chkRemoveDuplicates;
        private System.Windows.Forms.CheckBox chkMaintainHierarchy;
        private System.Windows.Forms.Label lblSaveMode;
        private System.Windows.Forms.RadioButton rbSingleFile;
        private System.Windows.Forms.RadioButton rbSeparateFiles;
        private System.Windows.Forms.Label lblExportLocation;
        private System.Windows.Forms.CheckBox cbFPIRExportLocation;
        private System.Windows.Forms.ComboBox cmbLanguage;
        private System.Windows.Forms.CheckBox chkShowLog;
        private System.Windows.Forms.TabPage tpAttributesMapping;
        private System.Windows.Forms.DataGridViewTextBoxColumn OriginalValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn MappingValue;
        private System.Windows.Forms.DataGridViewButtonColumn PrefixValue;
        private System.Windows.Forms.ContextMenuStrip cmsAttributes;
        private System.Windows.Forms.Panel pnlAttributesTop;
        private System.Windows.Forms.Panel pnlAttributesBottom;
        private System.Windows.Forms.Button btnAddAttribute;
        private System.Windows.Forms.Button btnRemoveAttribute;
        private System.Windows.Forms.GroupBox gbAttributes;
        private System.Windows.Forms.DataGridView dgvAttributes;
        private System.Windows.Forms.Label lblAttributes;

        int iEmailLimit = 0;
        Boolean blStatus = true;
        Thread bkLoad = null;
        List<TreeNode> listCheckedNodes = new List<TreeNode>();
        Aspose.Email.Storage.Mbox.MboxrdStorageWriter mboxWriter = null;
        private List<string> ListSelectedFolder = new List<string>();
        private List<string> listSelectedMailID = new List<string>();
        bool m_stop = false;
        bool blStop = false;
        private string SelectedNodeName = string.Empty;
        int messageProgressIndex = 0;
        System.Random numRandom = new System.Random();
        bool isMultipleFolderSelected = false;

        /// <summary>
        /// Filled by GetRegInfo from the registry value named by
        /// Resources1.ProductInstallationPath; stays empty when that value is missing, empty or
        /// fails to read.
        /// </summary>
        public string strInstallationPath = string.Empty;

        string dominoServer = string.Empty;
        string strEmailAddress = string.Empty;

        int iIMAPPort = 993;

        string strPassword = string.Empty;
        string strPassword1 = string.Empty;

        string fixedCaption = string.Empty;
        string strFixedCaption = string.Empty;
        string strNSFStatusMessages = string.Empty;
        SautinSoft.PdfVision objPdfVision = null;

        string strSevenZipPath = null;
        string strSelectedFolderPath = string.Empty;

        List<FolderInfoClass> FolderInfoList = new List<FolderInfoClass>();

        bool showInvalidMail = false;

        int iPSTVersion = 0;

        Aspose.Email.Storage.Pst.PersonalStorage mboxStorage = null;
        string convertionProcess = string.Empty;

        public ArrayList srcMboxFiles = new ArrayList();

        bool blNSF = false;
        string strEMLsLocation = string.Empty;
        string strEMLsLocation1 = string.Empty;

        public bool blNsfURL = false;

        string strLotusPassword = string.Empty;

        string olkCalendarPath = string.Empty;

        SautinSoft.UseOffice users = null;
        string pstFilePath = string.Empty;
        bool isMultiUser = false;
        bool isAddressBook = false;
        string strProductTitle = string.Empty;
        /// <summary>
        /// Holds the registry subkey name produced by passing Resources1.RegistryInfoPath through
        /// GetBytes.
        /// </summary>
        string strFixedCaption1 = string.Empty;
        string strProductName = string.Empty;

        /// <summary>
        /// Builds the controls, shows page 1 and attaches the three attribute grid columns.
        /// </summary>
        public MainWindow()
        {
            // Must run first: the statements below use rtbMsg, tcMain and the grid columns, which
            // it creates.
            InitializeComponent();

            rtbMsg.Rtf = Resources1.gettingReady;
            // currentStep is 1 here, because field initializers run before the constructor body,
            // so this draws the getting-ready page.
            set_Label_Step(currentStep);

            dgvAttributes.Columns.AddRange(new DataGridViewColumn[] { OriginalValue, MappingValue, PrefixValue});
        }
        #region Global Variables



        IEWSClient client;
        private static RemoteCertificateValidationCallback Callback;

        public IEWSClient Client
        {
            get { return client; }

            set { client = value; }
        }

        /// <summary>
        /// Page number shared by every handler. It is 1 only until Load, which moves it to 2; Next,
        /// the tree check and Back then keep it between 2 and 4. Values outside 1 to 4 hit the
        /// default case and leave the page unchanged.
        /// </summary>
        int currentStep = 1;

        /// <summary>
        /// Matches set_Label_Step so that Invoke can call it again on the UI thread.
        /// </summary>
        delegate void delegSetLabelText(int currentStep);

        Stopwatch stopwatch = new Stopwatch();

        private System.ComponentModel.IContainer components = null;



        #endregion

        #region Methods

        /// <summary>
        /// Sets the edition flags from the registry, then the window title and purchase buttons
        /// from those flags. It always returns true.
        /// </summary>
        private bool GetRegInfo()
        {
            // All three flags stay true unless the registry holds a non-empty installed value; a
            // missing key or any exception leaves them so.
            isDemoVersion = true;
            isProVersion = true;
            isMultiUser = true;

            string strRegKey = Resources1.RegistryInfoPath;

            // The resource string is turned into UTF-8 bytes, XORed with 10 by GetBytes and turned
            // back into text; the result is the subkey name opened under HKEY_CLASSES_ROOT.
            byte[] szData = Encoding.UTF8.GetBytes(strRegKey);
            byte[] szDecrypt = GetBytes(szData, 10);
            strFixedCaption1 = Encoding.UTF8.GetString(szDecrypt);

            try
            {
                // OpenSubKey returns null when the subkey does not exist, and then all flags keep
                // their starting values.
                RegistryKey objSubKey = Registry.ClassesRoot.OpenSubKey(strFixedCaption1);
                if (objSubKey != null)
                {
                    // A separate try, so a failure reading the installation path does not stop the
                    // edition check below.
                    try
                    {
                        Object objInsPath = objSubKey.GetValue(Resources1.ProductInstallationPath);
                        if ((objInsPath != null) && (objInsPath.ToString() != ""))
                        {
                            strInstallationPath = objInsPath.ToString();
                        }
                    }
                    catch { }

                    Object objRegInfo = objSubKey.GetValue(Resources1.ProductInstalled);
                    if ((objRegInfo != null) && (objRegInfo.ToString() != ""))
                    {
                        // A non-empty installed value clears all three flags; only the install key
                        // value below can set them again.
                        isDemoVersion = false;
                        isProVersion = false;
                        isMultiUser = false;

                        // If the install key value is missing or empty, all flags stay false and
                        // the title becomes Resources1.DemoProductVersion. A value matching none
                        // of the three resource strings also leaves both flags false.
                        objRegInfo = objSubKey.GetValue(Resources1.ProductInstallKey);
                        if ((objRegInfo != null) && (objRegInfo.ToString() != ""))
                        {
                            String strWizardVerInfo = string.Empty;
                            strWizardVerInfo = objRegInfo.ToString();

                            // Unknown Application..!
                            if (strWizardVerInfo == Resources1.cUnknown)
                                isProVersion = false;
                            else if (strWizardVerInfo == Resources1.cPro)
                                isProVersion = true;    // Pro Version
                            else if (strWizardVerInfo == Resources1.mPro)
                            {
                                // Multi-user edition: both flags true, which gives
                                // Resources1.MultiUserProVersion as the title below.
                                isProVersion = true;    // Pro Version
                                isMultiUser = true;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            { }

            // Worked case: no subkey gives demo true, so the demo title is used and the activate
            // and buy buttons keep their visibility.
            if (isDemoVersion == true)
            {
                strProductName = Resources1.MailConvertersForOutlook;
                strProductTitle = Resources1.NSFMessages;
            }
            else
            {
                strProductName = Resources1.MailConvertersForOutlook;
                // Worked case: install key equals Resources1.cPro gives pro true and multi-user
                // false, so this picks Resources1.ProVersion.
                if ((isProVersion == true) && (isMultiUser == true))
                    strProductTitle = Resources1.MultiUserProVersion;
                else if (isProVersion == true)
                    strProductTitle = Resources1.ProVersion;
                else
                    strProductTitle = Resources1.DemoProductVersion;

                // Only an installed edition hides the activate and buy buttons.
                btnActivate.Visible = false;
                btnBuy.Visible = false;
            }
            this.Text = strProductTitle;
            // The caller, MainWindow_Load, ignores this result.
            return true;
        }

        /// <summary>
        /// Returns a new array of the same length, each byte XORed with iValue; for example 0x30
        /// with 10 gives 0x3A. Applying it twice with the same value gives back the input.
        /// </summary>
        public byte[] GetBytes(byte[] szData, int iValue)
        {
            byte[] btCrypto = new byte[szData.Length];

            for (int intPtr1 = 0; intPtr1 < szData.Length; intPtr1++)
            {
                // Convert.ToByte throws OverflowException if the XOR leaves 0 to 255, which can
                // only happen when iValue is outside that range; 10 stays inside it.
                btCrypto[intPtr1] = Convert.ToByte(szData[intPtr1] ^ iValue);
            }
            return btCrypto;
        }

        /// <summary>
        /// Updates the wizard page according to the given step (Step 1,2,3,4)
        /// </summary>
        /// <param name="currentStep"></param>
        private void set_Label_Step(int currentStep)
        {
            // Every exception, including any raised through Invoke, is written to the error log
            // and swallowed. A failure partway through can leave the page with some controls
            // switched and others not.
            try
            {
                // When called off the UI thread, Invoke blocks until the UI thread reruns this
                // method, which then takes the else branch.
                if (tcMain.InvokeRequired)
                {
                    delegSetLabelText d = new delegSetLabelText(set_Label_Step);
                    this.Invoke(d, new object[] { currentStep });
                }
                else
                {
                    switch (currentStep)
                    {
                        // Getting-ready page: only the message box is shown; every input control
                        // is hidden.
                        case 1:
                            tcMain.TabPages[0].Text = "Getting Ready....";
                            tcMain.TabPages.Remove(tpAttributesMapping);
                            rtbMsg.Visible = true;
                            btnMBoxBrowse.Visible = false;
                            lblMBoxPath.Visible = false;
                            txtMBoxPath.Visible = false;
                            btnNext.Visible = false;
                            btnAddFiles.Visible = false;
                            lblAddFiles.Visible = false;
                            pnlSource.Visible = false;
                            tvSelections.Visible = false;
                            pnlConversionOptions.Visible = false;
                            gbConversionDetails.Visible = false;
                            btnStop.Visible = false;
                            break;
                        // Source page: path box, browse, add-files and next are shown; tree,
                        // options and progress are hidden.
                        case 2:
                            this.tcMain.TabPages[0].Text = "Lotus Notes to Outlook Conversion";
                            tcMain.TabPages.Remove(tpAttributesMapping);
                            btnMBoxBrowse.Visible = true;
                            pnlSource.Visible = true;
                            txtMBoxPath.Visible = true;
                            btnNext.Visible = true;
                            btnAddFiles.Visible = true;
                            lblAddFiles.Visible = true;
                            lblMBoxPath.Visible = true;
                            rtbMsg.Visible = false;
                            tvSelections.Visible = false;
                            pnlConversionOptions.Visible = false;
                            gbConversionDetails.Visible = false;
                            btnStop.Visible = false;
                            break;
                        // Tree page. gbConversionDetails and btnStop are not touched here, so they
                        // keep the hidden state set by step 2. Going back from step 4 hides the
                        // options and shows the tree again.
                        case 3:
                            this.tcMain.TabPages[0].Text = "Mailbox Migration to Outlook";

                            tcMain.TabPages.Remove(tpAttributesMapping);
                            tvSelections.Visible = true;
                            btnMBoxBrowse.Visible = true;
                            pnlSource.Visible = true;
                            txtMBoxPath.Visible = false;
                            btnNext.Visible = false;
                            btnAddFiles.Visible = false;
                            lblAddFiles.Visible = false;
                            rtbMsg.Visible = false;
                            lblMBoxPath.Visible = false;
                            pnlConversionOptions.Visible = false;

                            btnSFConBack.Text = "Back";
                            break;
                        case 4:
                            // Only a few controls change here; the rest keep the state step 3
                            // left, with the path box and next button hidden.
                            this.tcMain.TabPages[0].Text = "Select Folders to Export";
                            pnlConversionOptions.Visible = true;
                            tvSelections.Visible = false;
                            btnSFConBack.Text = "Back";
                            // The relabel happens only on entering step 4, so changing the
                            // checkbox while this page is open does not update the text.
                            if (iSourceFormat == 24 || iSourceFormat == 25 || iSourceFormat == 26)
                            {
                                if (this.cbFPIRExportLocation.Checked == true)
                                    btnSFConBack.Text = "Convert & Copy";
                            }
                            // Reloaded on every visit, so any earlier output format choice resets
                            // to the first entry.
                            LoadOutputFormats();
                            // The split output controls are hidden whenever step 4 is shown,
                            // whatever state they had before.
                            chkSplitOutput.Visible = false;
                            lblSplitOutput.Visible = false;
                            break;

                        default:
                            break;

                    }

                }
            }
            catch (Exception ex)
            {
                fxLogEntry(ex.Message);
            }
        }

        /// <summary>
        /// Fills the output format list with the formats the window holds writers for and selects
        /// the first. The list is cleared first, because step 4 reloads it each time it is shown.
        /// </summary>
        private void LoadOutputFormats()
        {
            cmbOutputFormat.Items.Clear();
            cmbOutputFormat.Items.AddRange(new object[] { "PST", "MBOX", "PDF" });
            cmbOutputFormat.SelectedIndex = 0;
        }


        #endregion

        #region Events

        /// <summary>
        /// Checks the installed edition for the title and purchase buttons, then leaves the
        /// getting-ready page for the source page.
        /// </summary>
        private void MainWindow_Load(object sender, EventArgs e)
        {
            // Load fires once, so this is the only move from 1 to 2.
            GetRegInfo();
            set_Label_Step(++currentStep);
        }

        /// <summary>
        /// Puts the source path in the tree as its one root node and shows the tree.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Clearing first keeps a single root when the page is reached again through Back.
            tvSelections.Nodes.Clear();
            // The text is added as it stands; an empty path still gives a root node with empty
            // text.
            rootNode = tvSelections.Nodes.Add(txtMBoxPath.Text);
            // Moves from 2 to 3, the tree page; the next button is hidden there, so this runs from
            // step 2 only.
            set_Label_Step(++currentStep);
        }

        /// <summary>
        /// On the tree page, checking a node goes on to the conversion options.
        /// </summary>
        private void tvSelections_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // AfterCheck also fires when Checked is set in code. Only checking, not unchecking, at
            // step 3 advances, and step 4 hides the tree, so later checks do nothing here.
            if (currentStep == 3 && e.Node.Checked)
                set_Label_Step(++currentStep);
        }

        /// <summary>
        /// One page back, but not back to the getting-ready page.
        /// </summary>
        private void btnSFConBack_Click(object sender, EventArgs e)
        {
            // Step 2 is the floor, so 4 goes to 3 and 3 to 2, and the getting-ready page is never
            // shown again.
            if (currentStep > 2)
                set_Label_Step(--currentStep);
        }

        #endregion
    }
}
