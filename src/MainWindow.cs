/*
 * A four-screen wizard form whose current screen is held in iState (1 to 4). Next and Back move
 * iState within that range, and setUIStep shows and hides controls to match it. The constructor
 * first builds the controls, then NotesProgarmPath reads a registry key to set the window title
 * and two button visibilities, and then step 1 is shown. On step 4 the save-type list is filled
 * once and chkApplyFilter toggles the filter controls that setUIStep hides. setUIStep re-invokes
 * itself on the UI thread when it is called from another thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Forms;

using Aspose.Email.Mapi;
using Aspose.Email.Clients.Exchange;
using Aspose.Email.Clients.Exchange.WebService;
using Aspose.Email.Storage.Pst;
using Aspose.Email.Clients.Google;
using Aspose.Email.Clients.Outlook;
using Aspose.Email.Clients;
using Aspose.Email.Clients.Imap;
using Aspose.Email.Clients.Pop3;
using iTextSharp.text.pdf;
using iTextSharp.text;
using CodePiece;
using C = CodePiece.Cape;
using CodePiece.Core;
using Aspose.Email.Tools.Search;
using Domino;
using SautinSoft;
using Aspose.Email.Tools;
using Aspose.Email.Storage.Mbox;
using Chilkat;

namespace EMLConverterWizard
{
    public partial class MainWindow : Form
    {
        #region Variable declaration
        #region Private Variables

        PersonalStorage personalStorage;
        TreeNode mainTreeNode;
        Thread thrtoolwait;
        NotesSession session = null;
        NotesDatabase db = null;
        NotesDatabase aNotesDatabase, logDB;

        string strProfileName, strServer, strName;

        ExchangeMailboxInfo mailboxInfo;
        ExchangeFolderInfo toplevelFolder;

        public List<string> ListSelectedPath;
        public List<string> ListSelectedTags;
        int iSelectedIndex;
        int iWhereMove;

        public string strSourceDirectory;
        bool blSourceSelectionConfirmed;
        private Thread mythread;
        string strDbType;
        private Thread mythread2;
        TreeNode tvtoolNode;
        /// <summary>
        /// Starts true, and NotesProgarmPath sets it false only when the first registry value it
        /// checks exists and is non-empty. It picks between the window title branches.
        /// </summary>
        bool blIsLicenseValid;
        /// <summary>
        /// Read together with blIsLicenseValid. It only matters when that flag is false, where it
        /// picks between the C.c527 and C.c371 titles.
        /// </summary>
        bool blKeyPresent;

        IEWSClient MyClient;
        bool blIsConnected = false;
        public bool blSuccessAuth = false;

        string strFilterFolder = string.Empty;
        string strFilterUserName = string.Empty;
        string strFilterDbFilePath = string.Empty;

        int iPort = 993;

        string strPasswords = string.Empty;
        string strServerURL = string.Empty;
        string strEmailAddress = string.Empty;

        public ArrayList srcMboxFiles = new ArrayList();

        bool blProgresDlgClosed = false;

        string strFromURL = string.Empty;
        string strToURL = string.Empty;

        public bool blNsfURL = false;

        string strFileId = string.Empty;
        string strBackupMessage = string.Empty;

        MboxrdStorageWriter mboxWriter = null;
        UseOffice useOffice = null;

        string strDefaultPRODLocation = string.Empty;

        bool bFinalizeClicked = false;

        string strWindowTitle = string.Empty;
        /// <summary>
        /// Holds the registry subkey path after GetBytes has transformed the resource string's
        /// bytes. It is set on every construction before the registry is read.
        /// </summary>
        string strKeyPath = string.Empty;
        /// <summary>
        /// Both branches of NotesProgarmPath assign it the same resource string, so it does not
        /// depend on the registry result.
        /// </summary>
        string strMessageTitle = string.Empty;

        /// <summary>
        /// Current wizard step. It starts at 1 so the constructor shows the first screen, and the
        /// Next and Back handlers keep it between 1 and 4.
        /// </summary>
        int iState = 1;

        private System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();

        #endregion private Variable declaration

        #region Components

        private System.Windows.Forms.TabControl tcMainTab;
        private System.Windows.Forms.TabPage tpMain;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.RichTextBox rtbAdditionalMessages;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlStep1;
        private System.Windows.Forms.Label lblStep1;
        private System.Windows.Forms.Panel pnlStep2;
        private System.Windows.Forms.Label lblStep2;
        private System.Windows.Forms.Panel pnlStep3;
        private System.Windows.Forms.Label lblStep3;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.ToolStripMenuItem tsmiSelectAll;
        private System.Windows.Forms.ToolStripSeparator tssSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmiUnselectAll;
        private System.Windows.Forms.ToolStripSeparator tssSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiExpand;
        private System.Windows.Forms.ToolStripMenuItem tsmiCollapse;
        private System.Windows.Forms.ToolStripSeparator tssSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tsmiExpandAll;
        private System.Windows.Forms.ToolStripMenuItem tsmiCollapseAll;
        private System.Windows.Forms.ContextMenuStrip cmsTreeMenu;
        private System.Windows.Forms.TabPage tpAbout;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.LinkLabel llWebsite;
        private System.Windows.Forms.Label lblSupport;
        private System.Windows.Forms.LinkLabel llSupportEmail;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.Label lblAbout;
        private System.Windows.Forms.Label lblPurchase;
        private System.Windows.Forms.LinkLabel llPurchase;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.ComponentModel.BackgroundWorker bgwConvert;
        private System.Windows.Forms.Panel pnlSaveOptions;
        private System.Windows.Forms.ComboBox cbSaveType;
        private System.Windows.Forms.Label lblSaveType;
        private System.Windows.Forms.Label lblDestination;
        private System.Windows.Forms.TextBox txtDestination;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblFileNaming;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.ComboBox cbFileNaming;
        private System.Windows.Forms.TextBox txtCurrentItem;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ProgressBar pbConvert;
        private System.Windows.Forms.Panel pnlProgress;
        private System.Windows.Forms.Panel pnlEmailCredentials;
        private System.Windows.Forms.TreeView tvExchangeFolderTree;
        private System.Windows.Forms.Label lblSelectSource;
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.CheckBox chkShowPassword;
        private System.Windows.Forms.Button btnDownloadNotes;
        private System.Windows.Forms.Button btnLocalNotesClient;
        private System.Windows.Forms.Panel pnlcredentials;
        private System.Windows.Forms.Label lblFinalSelectedPath;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Label lblPROD;
        private System.Windows.Forms.TextBox txtPROD;
        private System.Windows.Forms.Label lblMailId;
        private System.Windows.Forms.Label lblArchiveFile;
        private System.Windows.Forms.Label lblWhichNotesDB;
        private System.ComponentModel.BackgroundWorker bgwConnect;
        private System.Windows.Forms.ImageList imlTree;
        private System.Windows.Forms.ImageList imlTreeState;
        private System.Windows.Forms.CheckBox chkApplyFilter;
        private System.Windows.Forms.Panel pnlDateFilter;
        private System.Windows.Forms.CheckBox chkFromAddress;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.TextBox txtFrom;
        private System.Windows.Forms.CheckBox chkDate;
        private System.Windows.Forms.TextBox txtTo;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.CheckBox chkZeroByteDocuments;
        private System.Windows.Forms.CheckBox chkOnlyAddID;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.GroupBox pnlPstFilters;
        private System.Windows.Forms.Button btnSelectSource;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.ProgressBar pbOverall;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label lblCompleted;
        private System.Windows.Forms.TextBox txtCompleted;
        private System.Windows.Forms.Label lblElapsed;

        /// <summary>
        /// Designer container. It stays null unless the designer code assigns it.
        /// </summary>
        private IContainer components = null;

        #endregion
        #endregion Variable declaration

        public MainWindow()
        {
            
            // This must come first, because NotesProgarmPath touches btnDownloadNotes,
            // btnLocalNotesClient and this.Text outside any try block, and those controls would
            // still be null.
            this.InitializeComponent();

            // The registration check sets the window title and, for an unregistered copy, hides
            // the two Notes buttons.
            NotesProgarmPath();

            // The text box is filled here, but setUIStep hides it on every step it handles.
            rtbAdditionalMessages.Rtf = Helper.GetResourceString(C.c197);

            // iState is still 1 here, so the form opens on step 1 with Back disabled.
            setUIStep(iState);
            
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Clamped at 4. Next on step 4 leaves iState at 4 and just reapplies the step 4
            // layout, which hides the filter detail controls again.
            if (iState < 4)
                iState++;
            setUIStep(iState);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Clamped at 1. On step 1 Back is already disabled by setUIStep, so this guard only
            // matters if the handler is called directly.
            if (iState > 1)
                iState--;
            setUIStep(iState);
        }

        /// <summary>
        /// Shows or hides the individual filter controls that step 4 hides at first.
        /// </summary>
        private void chkApplyFilter_CheckedChanged(object sender, EventArgs e)
        {
            // This list matches the controls that setUIStep hides on every step, so each step
            // change undoes what this handler showed.
            bool blShow = chkApplyFilter.Checked;
            chkDate.Visible = blShow;
            chkFromAddress.Visible = blShow;
            chkZeroByteDocuments.Visible = blShow;
            chkOnlyAddID.Visible = blShow;
            this.lblMessage.Visible = blShow;
            this.dtpToDate.Visible = blShow;
            this.dtpFromDate.Visible = blShow;
            lblFrom.Visible = blShow;
            txtFrom.Visible = blShow;
            txtTo.Visible = blShow;
            txtSubject.Visible = blShow;
            this.pnlDateFilter.Visible = blShow;
        }

        /// <summary>
        /// Plain access to MyClient with no checks. Setting null is allowed and is stored as given.
        /// </summary>
        public IEWSClient Client
        {
            get { return MyClient; }
            set { MyClient = value; }
        }

        /// <summary>
        /// Sets blIsLicenseValid, blKeyPresent, strKeyPath, strMessageTitle and the window title
        /// from a subkey under HKEY_CLASSES_ROOT. When either flag ends up false it also hides the
        /// two Notes buttons. It always returns true, and the constructor ignores the result.
        /// </summary>
        private bool NotesProgarmPath()
        {
            // Defaults that hold if the subkey is missing, if the first value is missing or empty,
            // or if anything in the try block throws. The empty catch keeps those defaults.
            blIsLicenseValid = true;
            blKeyPresent = true;
            string subKeyName = Helper.GetResourceString(C.c232);
            // The resource string is turned into UTF-8 bytes, each byte is XORed with 10, and the
            // result is read back as UTF-8. ASCII bytes stay below 0x80 after XOR with 10, so that
            // round trip keeps one character per byte.
            byte[] szData = System.Text.Encoding.UTF8.GetBytes(subKeyName);
            byte[] szDataNew = GetBytes(szData, 10);
            strKeyPath = System.Text.Encoding.UTF8.GetString(szDataNew);

            try
            {
                // OpenSubKey with only a name opens the key read-only and returns null when it
                // does not exist. That null case falls straight through to the title logic with
                // both flags still true.
                Microsoft.Win32.RegistryKey sk1
                        = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(strKeyPath);

                if (sk1 != null)
                {
                    // GetValue returns null for an absent value, so the null test must come before
                    // ToString. Each level re-reads the same value rather than storing it.
                    if ((sk1.GetValue(Helper.GetResourceString(C.c240).ToString())) != null)
                    {
                        if (sk1.GetValue(Helper.GetResourceString(C.c240).ToString()).ToString() != string.Empty)
                        {
                            // A non-empty first value clears both flags. From here the second
                            // value can only set blKeyPresent back to true, when it equals the
                            // C.c269 string; if it equals C.c252, is some other text, or is
                            // missing, the flag stays false.
                            blIsLicenseValid = false;
                            blKeyPresent = false;

                            if ((sk1.GetValue(Helper.GetResourceString(C.c250).ToString())) != null)
                            {
                                if (sk1.GetValue(Helper.GetResourceString(C.c250).ToString()).ToString() != string.Empty)
                                {
                                    string a = string.Empty;
                                    a = sk1.GetValue(Helper.GetResourceString(C.c250).ToString()).ToString();
                                    if (a == Helper.GetResourceString(C.c252))
                                        blKeyPresent = false;
                                    else if (a == Helper.GetResourceString(C.c269))
                                        blKeyPresent = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception E)
            {
            }

            // Three outcomes: both defaults give the C.c490 title; otherwise blKeyPresent picks
            // C.c527 when true or C.c371 when false.
            if (blIsLicenseValid == true)
            {
                strMessageTitle = Helper.GetResourceString(C.c278);
                strWindowTitle = Helper.GetResourceString(C.c490);
            }
            else
            {
                strMessageTitle = Helper.GetResourceString(C.c278);
                if (blKeyPresent == true)
                    strWindowTitle = Helper.GetResourceString(C.c527);
                else
                    strWindowTitle = Helper.GetResourceString(C.c371);
                // Only this branch changes the buttons. Nothing here makes them visible again, so
                // their designer state applies in the first case.
                this.btnDownloadNotes.Visible = false;
                this.btnLocalNotesClient.Visible = false;
            }
            this.Text = strWindowTitle;
            return true;
        }

        /// <summary>
        /// Returns a new array the same length as szData, with each byte XORed with iValue; the
        /// input is not changed. Applying it twice with the same iValue gives back the original
        /// bytes, since x ^ k ^ k = x. For example, 0x41 ^ 10 gives 0x4B. Convert.ToByte throws
        /// OverflowException when a result falls outside 0 to 255, which cannot happen when iValue
        /// is between 0 and 255.
        /// </summary>
        public byte[] GetBytes(byte[] szData, int iValue)
        {
            byte[] szDataNew = new byte[szData.Length];

            for (int i = 0; i < szData.Length; i++)
            {
                szDataNew[i] = Convert.ToByte(szData[i] ^ iValue);
            }

            return szDataNew;
        }

        /// <summary>
        /// Its signature matches setUIStep, so setUIStep can pass itself to Invoke together with
        /// the step number.
        /// </summary>
        private delegate void MyControlDelegate(int iState);

        /// <summary>
        /// Fills cbSaveType with the output formats that the storage types above write and selects
        /// the first. The list is filled once, so the user's choice stays when step 4 is entered
        /// again.
        /// </summary>
        private bool LoadSaveOptions()
        {
            // The empty-list test stops the five entries from being added again each time step 4
            // is shown.
            if (cbSaveType.Items.Count == 0)
            {
                cbSaveType.Items.AddRange(new object[] { "PST", "MSG", "EML", "MBOX", "PDF" });
                // Index 0 is "PST", so that is the default format on the first visit.
                cbSaveType.SelectedIndex = 0;
            }
            return true;
        }

        /// <summary>
        /// Sets the whole screen layout for a step, steps 1 to 4. Any other value matches no branch
        /// and leaves the screen unchanged. Every exception is swallowed, so a failure part way
        /// through leaves some controls updated and others not.
        /// </summary>
        private void setUIStep(int iState)
        {
            try
            {
                // tcMainTab is owned by this form, so testing it tells whether the caller is on
                // the form's UI thread.
                if (tcMainTab.InvokeRequired)
                {
                    // Invoke blocks the calling thread until the UI thread has finished the
                    // update.
                    this.Invoke(new MyControlDelegate(setUIStep), iState);
                }
                else
                {
                    if (iState == 1)
                    {
                        tcMainTab.TabPages[0].Text = Helper.GetResourceString(C.c538);


                        btnBack.Visible = true;
                        pnlEmailCredentials.Visible = true;
                        lblSelectSource.Visible = true;
                        lblFinalSelectedPath.Visible = true;
                        txtPath.Visible = true;
                        lblPROD.Visible = true;
                        txtPROD.Visible = true;
                        lblMailId.Visible = true;
                        lblArchiveFile.Visible = true;

                        // Step 1 re-enables the path and PROD fields because step 2 disables them,
                        // and Back from step 2 returns here.
                        lblFinalSelectedPath.Enabled = true;
                        txtPath.Enabled = true;
                        lblPROD.Enabled = true;
                        txtPROD.Enabled = true;
                        
                        rtbAdditionalMessages.Visible = false;
                        tvExchangeFolderTree.Visible = false;
                        pnlSaveOptions.Visible = false;
                        pnlPstFilters.Visible = false;
                        btnSelectSource.Visible = false;
                        lblWhichNotesDB.Visible = false;

                        btnNext.Text = Helper.GetResourceString(C.c631);

                        chkApplyFilter.Visible = false;
                        chkDate.Visible = false;
                        chkFromAddress.Visible = false;
                        chkZeroByteDocuments.Visible = false;
                        chkOnlyAddID.Visible = false;
                        this.lblMessage.Visible = false;
                        this.dtpToDate.Visible = false; 
                        this.dtpFromDate.Visible = false;
                        lblFrom.Visible = false;
                        txtFrom.Visible = false;
                        txtTo.Visible = false;
                        txtSubject.Visible = false;
                        this.pnlDateFilter.Visible = false;

                        // Step 1 has nothing to go back to. Step 2 turns this back on.
                        btnBack.Enabled = false;

                    }
                    else if (iState == 2)
                    {
                        // Steps 1 and 2 share the same title and visible controls. They differ
                        // only in the path/PROD fields and Back being enabled.
                        tcMainTab.TabPages[0].Text = Helper.GetResourceString(C.c538);


                        btnBack.Visible = true;
                        pnlEmailCredentials.Visible = true;
                        lblSelectSource.Visible = true;
                        lblFinalSelectedPath.Visible = true;
                        txtPath.Visible = true;
                        lblPROD.Visible = true;
                        txtPROD.Visible = true;
                        lblMailId.Visible = true;
                        btnBack.Enabled = true;
                        lblArchiveFile.Visible = true;

                        rtbAdditionalMessages.Visible = false;
                        tvExchangeFolderTree.Visible = false;
                        pnlSaveOptions.Visible = false;
                        pnlPstFilters.Visible = false;
                        btnSelectSource.Visible = false;
                        lblWhichNotesDB.Visible = false;

                        chkApplyFilter.Visible = false;
                        chkDate.Visible = false;
                        chkFromAddress.Visible = false;
                        chkZeroByteDocuments.Visible = false;
                        chkOnlyAddID.Visible = false;
                        this.lblMessage.Visible = false;
                        this.dtpToDate.Visible = false;
                        this.dtpFromDate.Visible = false;
                        lblFrom.Visible = false;
                        txtFrom.Visible = false;
                        txtTo.Visible = false;
                        txtSubject.Visible = false;
                        this.pnlDateFilter.Visible = false;

                        // On step 2 the path fields stay visible but read-only, showing what was
                        // entered on step 1.
                        lblFinalSelectedPath.Enabled = false;
                        txtPath.Enabled = false;
                        lblPROD.Enabled = false;
                        txtPROD.Enabled = false;

                        btnNext.Text = Helper.GetResourceString(C.c631);

                    }
                    else if (iState == 3)
                    {
                        // Step 3 swaps the source labels and fields for the folder tree while
                        // keeping the credentials panel and Back.
                        tcMainTab.TabPages[0].Text = Helper.GetResourceString(C.c647);


                        tvExchangeFolderTree.Visible = true;
                        btnBack.Visible = true;
                        pnlEmailCredentials.Visible = true;
                        rtbAdditionalMessages.Visible = false;
                        lblSelectSource.Visible = false;
                        pnlSaveOptions.Visible = false;
                        lblFinalSelectedPath.Visible = false;
                        txtPath.Visible = false;
                        lblPROD.Visible = false;
                        txtPROD.Visible = false;
                        lblMailId.Visible = false;
                        lblArchiveFile.Visible = false;
                        lblWhichNotesDB.Visible = false;

                        // Steps 1 to 3 use the C.c631 text on Next, and step 4 uses C.c632.
                        btnNext.Text = Helper.GetResourceString(C.c631);

                        chkApplyFilter.Visible = false;
                        chkDate.Visible = false;
                        chkFromAddress.Visible = false;
                        chkZeroByteDocuments.Visible = false;
                        chkOnlyAddID.Visible = false;
                        this.lblMessage.Visible = false;
                        this.dtpToDate.Visible = false;
                        this.dtpFromDate.Visible = false;
                        lblFrom.Visible = false;
                        txtFrom.Visible = false;
                        txtTo.Visible = false;
                        txtSubject.Visible = false;
                        this.pnlDateFilter.Visible = false;
                    }
                    else if (iState == 4)
                    {
                        // Step 4 sets only the controls listed below. Everything else, such as the
                        // credentials panel and Back, keeps the state that step 3 gave it, because
                        // step 4 is only reached from step 3 or from step 4 itself.
                        tcMainTab.TabPages[0].Text = Helper.GetResourceString(C.c651);


                        pnlSaveOptions.Visible = true;
                        tvExchangeFolderTree.Visible = false;

                        btnNext.Text = Helper.GetResourceString(C.c632);

                        // The list is filled only the first time, so a format chosen earlier is
                        // kept when step 4 is shown again.
                        LoadSaveOptions();

                        // Only the checkbox is shown, and its detail controls appear once
                        // chkApplyFilter_CheckedChanged runs. If the box is already checked when
                        // step 4 is shown again, no change event fires, so the details stay hidden
                        // until the box is toggled.
                        chkApplyFilter.Visible = true;
                        chkDate.Visible = false;
                        chkFromAddress.Visible = false;
                        chkZeroByteDocuments.Visible = false;
                        chkOnlyAddID.Visible = false;
                        this.lblMessage.Visible = false;
                        this.dtpToDate.Visible = false;
                        this.dtpFromDate.Visible = false;
                        lblFrom.Visible = false;
                        txtFrom.Visible = false;
                        txtTo.Visible = false;
                        txtSubject.Visible = false;
                        this.pnlDateFilter.Visible = false;
                    }
                }
            }
            catch
            {
            }
        }

    }
}
