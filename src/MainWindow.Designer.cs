namespace EMLConverterWizard
{
    partial class MainWindow
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tcMainTab = new System.Windows.Forms.TabControl();
            this.tpMain = new System.Windows.Forms.TabPage();
            this.rtbAdditionalMessages = new System.Windows.Forms.RichTextBox();
            this.pnlEmailCredentials = new System.Windows.Forms.Panel();
            this.lblSelectSource = new System.Windows.Forms.Label();
            this.lblFinalSelectedPath = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.lblPROD = new System.Windows.Forms.Label();
            this.txtPROD = new System.Windows.Forms.TextBox();
            this.lblMailId = new System.Windows.Forms.Label();
            this.lblArchiveFile = new System.Windows.Forms.Label();
            this.lblWhichNotesDB = new System.Windows.Forms.Label();
            this.btnSelectSource = new System.Windows.Forms.Button();
            this.pnlPstFilters = new System.Windows.Forms.GroupBox();
            this.tvExchangeFolderTree = new System.Windows.Forms.TreeView();
            this.pnlSaveOptions = new System.Windows.Forms.Panel();
            this.cbSaveType = new System.Windows.Forms.ComboBox();
            this.chkApplyFilter = new System.Windows.Forms.CheckBox();
            this.chkDate = new System.Windows.Forms.CheckBox();
            this.pnlDateFilter = new System.Windows.Forms.Panel();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.chkFromAddress = new System.Windows.Forms.CheckBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.txtFrom = new System.Windows.Forms.TextBox();
            this.txtTo = new System.Windows.Forms.TextBox();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.chkZeroByteDocuments = new System.Windows.Forms.CheckBox();
            this.chkOnlyAddID = new System.Windows.Forms.CheckBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnDownloadNotes = new System.Windows.Forms.Button();
            this.btnLocalNotesClient = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.tcMainTab.SuspendLayout();
            this.tpMain.SuspendLayout();
            this.pnlEmailCredentials.SuspendLayout();
            this.pnlPstFilters.SuspendLayout();
            this.pnlSaveOptions.SuspendLayout();
            this.pnlDateFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcMainTab
            // 
            this.tcMainTab.TabPages.Add(this.tpMain);
            this.tcMainTab.Location = new System.Drawing.Point(12, 12);
            this.tcMainTab.Name = "tcMainTab";
            this.tcMainTab.Size = new System.Drawing.Size(576, 350);
            // 
            // tpMain
            // 
            this.tpMain.Controls.Add(this.rtbAdditionalMessages);
            this.tpMain.Controls.Add(this.pnlEmailCredentials);
            this.tpMain.Location = new System.Drawing.Point(4, 22);
            this.tpMain.Name = "tpMain";
            this.tpMain.Size = new System.Drawing.Size(568, 324);
            this.tpMain.UseVisualStyleBackColor = true;
            // 
            // rtbAdditionalMessages
            // 
            this.rtbAdditionalMessages.Location = new System.Drawing.Point(6, 6);
            this.rtbAdditionalMessages.Name = "rtbAdditionalMessages";
            this.rtbAdditionalMessages.Size = new System.Drawing.Size(556, 312);
            // 
            // pnlEmailCredentials
            // 
            this.pnlEmailCredentials.Controls.Add(this.lblSelectSource);
            this.pnlEmailCredentials.Controls.Add(this.lblFinalSelectedPath);
            this.pnlEmailCredentials.Controls.Add(this.txtPath);
            this.pnlEmailCredentials.Controls.Add(this.lblPROD);
            this.pnlEmailCredentials.Controls.Add(this.txtPROD);
            this.pnlEmailCredentials.Controls.Add(this.lblMailId);
            this.pnlEmailCredentials.Controls.Add(this.lblArchiveFile);
            this.pnlEmailCredentials.Controls.Add(this.lblWhichNotesDB);
            this.pnlEmailCredentials.Controls.Add(this.btnSelectSource);
            this.pnlEmailCredentials.Controls.Add(this.pnlPstFilters);
            this.pnlEmailCredentials.Controls.Add(this.tvExchangeFolderTree);
            this.pnlEmailCredentials.Controls.Add(this.pnlSaveOptions);
            this.pnlEmailCredentials.Location = new System.Drawing.Point(6, 6);
            this.pnlEmailCredentials.Name = "pnlEmailCredentials";
            this.pnlEmailCredentials.Size = new System.Drawing.Size(556, 312);
            // 
            // lblSelectSource
            // 
            this.lblSelectSource.Location = new System.Drawing.Point(10, 10);
            this.lblSelectSource.Name = "lblSelectSource";
            this.lblSelectSource.Size = new System.Drawing.Size(530, 20);
            this.lblSelectSource.Text = "Select source";
            // 
            // lblFinalSelectedPath
            // 
            this.lblFinalSelectedPath.Location = new System.Drawing.Point(10, 45);
            this.lblFinalSelectedPath.Name = "lblFinalSelectedPath";
            this.lblFinalSelectedPath.Size = new System.Drawing.Size(120, 20);
            this.lblFinalSelectedPath.Text = "Path";
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(140, 42);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(400, 20);
            // 
            // lblPROD
            // 
            this.lblPROD.Location = new System.Drawing.Point(10, 80);
            this.lblPROD.Name = "lblPROD";
            this.lblPROD.Size = new System.Drawing.Size(120, 20);
            this.lblPROD.Text = "PROD";
            // 
            // txtPROD
            // 
            this.txtPROD.Location = new System.Drawing.Point(140, 77);
            this.txtPROD.Name = "txtPROD";
            this.txtPROD.Size = new System.Drawing.Size(400, 20);
            // 
            // lblMailId
            // 
            this.lblMailId.Location = new System.Drawing.Point(10, 115);
            this.lblMailId.Name = "lblMailId";
            this.lblMailId.Size = new System.Drawing.Size(530, 20);
            this.lblMailId.Text = "Mail ID";
            // 
            // lblArchiveFile
            // 
            this.lblArchiveFile.Location = new System.Drawing.Point(10, 145);
            this.lblArchiveFile.Name = "lblArchiveFile";
            this.lblArchiveFile.Size = new System.Drawing.Size(530, 20);
            this.lblArchiveFile.Text = "Archive file";
            // 
            // lblWhichNotesDB
            // 
            this.lblWhichNotesDB.Location = new System.Drawing.Point(10, 175);
            this.lblWhichNotesDB.Name = "lblWhichNotesDB";
            this.lblWhichNotesDB.Size = new System.Drawing.Size(530, 20);
            this.lblWhichNotesDB.Text = "Which Notes DB";
            // 
            // btnSelectSource
            // 
            this.btnSelectSource.Location = new System.Drawing.Point(10, 205);
            this.btnSelectSource.Name = "btnSelectSource";
            this.btnSelectSource.Size = new System.Drawing.Size(130, 25);
            this.btnSelectSource.Text = "Select source";
            // 
            // pnlPstFilters
            // 
            this.pnlPstFilters.Location = new System.Drawing.Point(10, 240);
            this.pnlPstFilters.Name = "pnlPstFilters";
            this.pnlPstFilters.Size = new System.Drawing.Size(530, 60);
            this.pnlPstFilters.Text = "PST filters";
            // 
            // tvExchangeFolderTree
            // 
            this.tvExchangeFolderTree.Location = new System.Drawing.Point(10, 10);
            this.tvExchangeFolderTree.Name = "tvExchangeFolderTree";
            this.tvExchangeFolderTree.Size = new System.Drawing.Size(536, 290);
            // 
            // pnlSaveOptions
            // 
            this.pnlSaveOptions.Controls.Add(this.cbSaveType);
            this.pnlSaveOptions.Controls.Add(this.chkApplyFilter);
            this.pnlSaveOptions.Controls.Add(this.chkDate);
            this.pnlSaveOptions.Controls.Add(this.pnlDateFilter);
            this.pnlSaveOptions.Controls.Add(this.chkFromAddress);
            this.pnlSaveOptions.Controls.Add(this.lblFrom);
            this.pnlSaveOptions.Controls.Add(this.txtFrom);
            this.pnlSaveOptions.Controls.Add(this.txtTo);
            this.pnlSaveOptions.Controls.Add(this.txtSubject);
            this.pnlSaveOptions.Controls.Add(this.chkZeroByteDocuments);
            this.pnlSaveOptions.Controls.Add(this.chkOnlyAddID);
            this.pnlSaveOptions.Controls.Add(this.lblMessage);
            this.pnlSaveOptions.Location = new System.Drawing.Point(0, 0);
            this.pnlSaveOptions.Name = "pnlSaveOptions";
            this.pnlSaveOptions.Size = new System.Drawing.Size(556, 312);
            // 
            // cbSaveType
            // 
            this.cbSaveType.Location = new System.Drawing.Point(10, 10);
            this.cbSaveType.Name = "cbSaveType";
            this.cbSaveType.Size = new System.Drawing.Size(200, 21);
            this.cbSaveType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // chkApplyFilter
            // 
            this.chkApplyFilter.Location = new System.Drawing.Point(10, 45);
            this.chkApplyFilter.Name = "chkApplyFilter";
            this.chkApplyFilter.Size = new System.Drawing.Size(200, 20);
            this.chkApplyFilter.Text = "Apply filter";
            this.chkApplyFilter.CheckedChanged += new System.EventHandler(this.chkApplyFilter_CheckedChanged);
            // 
            // chkDate
            // 
            this.chkDate.Location = new System.Drawing.Point(10, 75);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(120, 20);
            this.chkDate.Text = "Date";
            // 
            // pnlDateFilter
            // 
            this.pnlDateFilter.Controls.Add(this.dtpFromDate);
            this.pnlDateFilter.Controls.Add(this.dtpToDate);
            this.pnlDateFilter.Location = new System.Drawing.Point(140, 72);
            this.pnlDateFilter.Name = "pnlDateFilter";
            this.pnlDateFilter.Size = new System.Drawing.Size(400, 26);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromDate.Location = new System.Drawing.Point(0, 3);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(190, 20);
            // 
            // dtpToDate
            // 
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToDate.Location = new System.Drawing.Point(205, 3);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(190, 20);
            // 
            // chkFromAddress
            // 
            this.chkFromAddress.Location = new System.Drawing.Point(10, 110);
            this.chkFromAddress.Name = "chkFromAddress";
            this.chkFromAddress.Size = new System.Drawing.Size(120, 20);
            this.chkFromAddress.Text = "From address";
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(140, 113);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(50, 20);
            this.lblFrom.Text = "From";
            // 
            // txtFrom
            // 
            this.txtFrom.Location = new System.Drawing.Point(200, 110);
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.Size = new System.Drawing.Size(340, 20);
            // 
            // txtTo
            // 
            this.txtTo.Location = new System.Drawing.Point(200, 140);
            this.txtTo.Name = "txtTo";
            this.txtTo.Size = new System.Drawing.Size(340, 20);
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(200, 170);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(340, 20);
            // 
            // chkZeroByteDocuments
            // 
            this.chkZeroByteDocuments.Location = new System.Drawing.Point(10, 205);
            this.chkZeroByteDocuments.Name = "chkZeroByteDocuments";
            this.chkZeroByteDocuments.Size = new System.Drawing.Size(250, 20);
            this.chkZeroByteDocuments.Text = "Zero byte documents";
            // 
            // chkOnlyAddID
            // 
            this.chkOnlyAddID.Location = new System.Drawing.Point(10, 235);
            this.chkOnlyAddID.Name = "chkOnlyAddID";
            this.chkOnlyAddID.Size = new System.Drawing.Size(250, 20);
            this.chkOnlyAddID.Text = "Only add ID";
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(10, 265);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(530, 20);
            this.lblMessage.Text = "Message";
            // 
            // btnDownloadNotes
            // 
            this.btnDownloadNotes.Location = new System.Drawing.Point(12, 375);
            this.btnDownloadNotes.Name = "btnDownloadNotes";
            this.btnDownloadNotes.Size = new System.Drawing.Size(130, 25);
            this.btnDownloadNotes.Text = "Download Notes";
            // 
            // btnLocalNotesClient
            // 
            this.btnLocalNotesClient.Location = new System.Drawing.Point(148, 375);
            this.btnLocalNotesClient.Name = "btnLocalNotesClient";
            this.btnLocalNotesClient.Size = new System.Drawing.Size(130, 25);
            this.btnLocalNotesClient.Text = "Local Notes client";
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(432, 375);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 25);
            this.btnBack.Text = "Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(513, 375);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 25);
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // MainWindow
            // 
            this.Controls.Add(this.tcMainTab);
            this.Controls.Add(this.btnDownloadNotes);
            this.Controls.Add(this.btnLocalNotesClient);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnNext);
            this.ClientSize = new System.Drawing.Size(600, 412);
            this.Name = "MainWindow";
            this.pnlDateFilter.ResumeLayout(false);
            this.pnlSaveOptions.ResumeLayout(false);
            this.pnlPstFilters.ResumeLayout(false);
            this.pnlEmailCredentials.ResumeLayout(false);
            this.tpMain.ResumeLayout(false);
            this.tcMainTab.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
