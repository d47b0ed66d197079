/*
 * Drives one window that takes a single spreadsheet file and any number of attachment files. It
 * packs the attachments, together with a temporary copy of the spreadsheet, into a self-extracting
 * executable, then has xshrinklib.ExcelDocument build the output spreadsheet from the input, a
 * password and that executable. Files arrive by dialog or drag and drop and pass through
 * AddExcelFile or AddAdditamentFiles, which reject reused file names; text-change handlers then
 * enable the actions and refresh the size panel. The compress click queues Compress, which reports
 * through UpdateStatistic by comparing the output size with the input total kept in m_SumFileSize.
 * SetLanguage sets every visible text and stores the choice in a per-user file, and the activation
 * object decides the trial limit and which edition items are shown.
 */
namespace XShrink
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Main window. It collects one spreadsheet and its attachments, runs compression on the
	/// window's thread, and shows sizes and the saving.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Disposed in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip MenuStrip1;
		private System.Windows.Forms.Panel Panel1;
		private System.Windows.Forms.ToolStripMenuItem m_FileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem m_OpenExcelFileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem m_ExitToolStripMenuItem;
		private XShrink.DragDropGroupBox m_ExcelFileGroupBox;
		private System.Windows.Forms.TextBox m_ExcelFileOutputTextBox;
		private System.Windows.Forms.Button m_ExcelFileOutputBrowserButton;
		private System.Windows.Forms.Label Label2;
		private System.Windows.Forms.Button m_ExcelFileBrowsButton;
		private System.Windows.Forms.TextBox m_ExcelFileTextBox;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.Panel Panel2;
		private XShrink.DragDropGroupBox m_AdditamentFilesGroupBox;
		private System.Windows.Forms.Label Label3;
		private System.Windows.Forms.ListView m_AdditamentFilesListView;
		private System.Windows.Forms.Button m_AdditamentFilesDeleteButton;
		private System.Windows.Forms.Button m_CompressionButton;
		private System.Windows.Forms.Button m_AdditamentFilesAddButton;
		private System.Windows.Forms.ToolStripMenuItem m_ClearToolStripMenuItem;
		private System.Windows.Forms.OpenFileDialog m_ExcelFileOpenFileDialog;
		private System.Windows.Forms.SaveFileDialog m_ExcelFileSaveFileDialog;
		private System.Windows.Forms.OpenFileDialog m_AdditamentFilesOpenFileDialog;
		private System.Windows.Forms.ToolStripMenuItem m_AddAdditamentFilesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem m_ActionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem m_SendMailToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem m_HelpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem m_OnlineHilfeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem m_InfoToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton m_ExcelFileAddToolStripButton;
		private System.Windows.Forms.ToolStripButton m_AdditamentFilesAddToolStripButton;
		private System.Windows.Forms.ToolStripButton m_ClearToolStripButton;
		private System.Windows.Forms.ToolStripButton m_CompressToolStripButton;
		private System.Windows.Forms.ToolStripButton m_SendMailToolStripButton;
		private System.Windows.Forms.ToolStripButton m_BuyProductToolStripButton;
		private System.Windows.Forms.ToolStripButton m_HelpToolStripButton;
		private System.Windows.Forms.ToolStrip ToolStrip1;
		private System.Windows.Forms.ToolStripMenuItem m_RegistrationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem m_CompressionToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.Panel m_InfoPanel;
		private System.Windows.Forms.Panel m_StatisticPanel;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel m_OutputStatusTitel;
		private System.Windows.Forms.Panel m_InputStatusTitel;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.LinkLabel m_ClearLinkLabel;
		private System.Windows.Forms.LinkLabel m_AddAnhangLinkLabel;
		private System.Windows.Forms.LinkLabel m_ExcelFileAddLinkLabel;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label Label4;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.Label Label10;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.Label Label5;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.Label Label9;
		private System.Windows.Forms.Label m_SumSizeLabel;
		private System.Windows.Forms.Label m_CompressedSizeLabel;
		private System.Windows.Forms.Label m_CompressLabel;
		private System.Windows.Forms.Label Label8;
		private System.Windows.Forms.Label m_AnhangFileSizeLabel;
		private System.Windows.Forms.Label m_AnhangFileQuantyLabel;
		private System.Windows.Forms.Label m_ExcelFileSizeLabel;
		private System.Windows.Forms.Label Label7;
		private System.Windows.Forms.Label Label6;
		private System.Windows.Forms.Label m_CompressedFilenameLabel;
		private System.Windows.Forms.ProgressBar m_CompressProgress;
		private System.Windows.Forms.ToolStripMenuItem m_SettingsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem m_LanguagesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem m_GermanToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem m_EnglishToolStripMenuItem;
		private System.Windows.Forms.TextBox m_PasswordTextBox;
		private System.Windows.Forms.CheckBox m_PasswordCheckBox;
		private System.Windows.Forms.ToolStripMenuItem bilderExportierenToolStripMenuItem;
		private System.Windows.Forms.FolderBrowserDialog m_ExportPicFolderBrowserDialog;
		private System.Windows.Forms.CheckBox m_ImageCompressionCheckButton;
		private System.Windows.Forms.ToolStripButton m_ExportPictureToolStripButton;

		/// <summary>
		/// Full paths of the attachments, in the order they were added. The list view shows only
		/// file names, so entries are matched to view items by name; ExistFilename keeps names
		/// unique, which makes that match unambiguous.
		/// </summary>
		private ArrayList				m_AdditamentList			= new ArrayList();
		/// <summary>
		/// Holds trial and edition state: checked at load, consulted before each compression, and
		/// read by SetVersion and the about dialog.
		/// </summary>
		private xshrinklib.Produktaktivation
										m_Produktaktivation			= new xshrinklib.Produktaktivation();
		/// <summary>
		/// Created in MainForm_Load. The spreadsheet manager is limited to a single file with the
		/// extension xls; the attachment manager gets no extension list or file count from this
		/// code.
		/// </summary>
		private DragDropManager			m_ExcelFileDragDropManager;
		private DragDropManager			m_AdditamentFilesDragDropManager;
		/// <summary>
		/// Output path of the last successful compression. UpdateStatistic shows a result and
		/// enables mailing only while the output box still holds this exact path, so choosing
		/// another input or output hides the old result.
		/// </summary>
		private string					m_CompressedExcelFile		= "";
		/// <summary>
		/// Sum of the input spreadsheet and attachment sizes in exact bytes, written by
		/// UpdateInfoPanel and used by UpdateStatistic as the 100 % basis.
		/// </summary>
		private double					m_SumFileSize				= 0.0;
		/// <summary>
		/// Current interface language. SetLanguage resolves the Standard value from the language
		/// file, after which it is German or English.
		/// </summary>
		private	xshrinklib.Languages.Language
										m_Language;
		/// <summary>
		/// Message texts filled by SetLanguage for the active language: P1 and P2 wrap a file name
		/// in the name-already-used message, 2 is its caption, 3 is the trials-exhausted text, 4
		/// and 5 are the compression error text and caption, and 6 is the missing-password prompt.
		/// </summary>
		private string 					m_MsgString1P1				= "";
		private string 					m_MsgString1P2				= "";
		private string 					m_MsgString2				= "";
		private string 					m_MsgString3				= "";
		private string 					m_MsgString4				= "";
		private string 					m_MsgString5				= "";
		private string 					m_MsgString6				= "";



		/// <summary>
		/// Only builds the controls; language, drag-and-drop wiring and the activation check wait
		/// for MainForm_Load.
		/// </summary>
		public MainForm()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}
		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not on the finalizer
			// path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Code dieser Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
			this.m_FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.m_OpenExcelFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.m_AddAdditamentFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.m_ClearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.m_ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.m_ActionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.m_CompressionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.m_SendMailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bilderExportierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.m_SettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.m_LanguagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.m_EnglishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.m_GermanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.m_HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.m_OnlineHilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.m_RegistrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.m_InfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.m_StatisticPanel = new System.Windows.Forms.Panel();
			this.m_CompressedFilenameLabel = new System.Windows.Forms.Label();
			this.m_CompressProgress = new System.Windows.Forms.ProgressBar();
			this.m_CompressLabel = new System.Windows.Forms.Label();
			this.m_OutputStatusTitel = new System.Windows.Forms.Panel();
			this.Label10 = new System.Windows.Forms.Label();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.m_CompressedSizeLabel = new System.Windows.Forms.Label();
			this.m_InfoPanel = new System.Windows.Forms.Panel();
			this.m_AnhangFileSizeLabel = new System.Windows.Forms.Label();
			this.m_AnhangFileQuantyLabel = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.m_InputStatusTitel = new System.Windows.Forms.Panel();
			this.Label5 = new System.Windows.Forms.Label();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.m_ExcelFileSizeLabel = new System.Windows.Forms.Label();
			this.m_SumSizeLabel = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.m_ClearLinkLabel = new System.Windows.Forms.LinkLabel();
			this.m_AddAnhangLinkLabel = new System.Windows.Forms.LinkLabel();
			this.m_ExcelFileAddLinkLabel = new System.Windows.Forms.LinkLabel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.Label4 = new System.Windows.Forms.Label();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.m_CompressionButton = new System.Windows.Forms.Button();
			this.m_AdditamentFilesGroupBox = new XShrink.DragDropGroupBox();
			this.m_AdditamentFilesAddButton = new System.Windows.Forms.Button();
			this.m_AdditamentFilesDeleteButton = new System.Windows.Forms.Button();
			this.m_AdditamentFilesListView = new System.Windows.Forms.ListView();
			this.Label3 = new System.Windows.Forms.Label();
			this.m_ExcelFileGroupBox = new XShrink.DragDropGroupBox();
			this.m_ImageCompressionCheckButton = new System.Windows.Forms.CheckBox();
			this.m_PasswordTextBox = new System.Windows.Forms.TextBox();
			this.m_PasswordCheckBox = new System.Windows.Forms.CheckBox();
			this.m_ExcelFileOutputTextBox = new System.Windows.Forms.TextBox();
			this.m_ExcelFileOutputBrowserButton = new System.Windows.Forms.Button();
			this.Label2 = new System.Windows.Forms.Label();
			this.m_ExcelFileBrowsButton = new System.Windows.Forms.Button();
			this.m_ExcelFileTextBox = new System.Windows.Forms.TextBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.m_ExcelFileOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.m_ExcelFileSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.m_AdditamentFilesOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
			this.m_ExcelFileAddToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.m_AdditamentFilesAddToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.m_ClearToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.m_CompressToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.m_ExportPictureToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.m_SendMailToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.m_BuyProductToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.m_HelpToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.m_ExportPicFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.MenuStrip1.SuspendLayout();
			this.Panel1.SuspendLayout();
			this.m_StatisticPanel.SuspendLayout();
			this.m_OutputStatusTitel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			this.m_InfoPanel.SuspendLayout();
			this.m_InputStatusTitel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			this.Panel2.SuspendLayout();
			this.m_AdditamentFilesGroupBox.SuspendLayout();
			this.m_ExcelFileGroupBox.SuspendLayout();
			this.ToolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// MenuStrip1
			// 
			this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_FileToolStripMenuItem,
            this.m_ActionToolStripMenuItem,
            this.m_SettingsToolStripMenuItem,
            this.m_HelpToolStripMenuItem});
			this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
			this.MenuStrip1.Name = "MenuStrip1";
			this.MenuStrip1.Size = new System.Drawing.Size(585, 24);
			this.MenuStrip1.TabIndex = 0;
			this.MenuStrip1.Text = "menuStrip1";
			// 
			// m_FileToolStripMenuItem
			// 
			this.m_FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_OpenExcelFileToolStripMenuItem,
            this.m_AddAdditamentFilesToolStripMenuItem,
            this.m_ClearToolStripMenuItem,
            this.toolStripSeparator3,
            this.m_ExitToolStripMenuItem});
			this.m_FileToolStripMenuItem.Name = "m_FileToolStripMenuItem";
			this.m_FileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
			this.m_FileToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.m_FileToolStripMenuItem.Text = "Datei";
			// 
			// m_OpenExcelFileToolStripMenuItem
			// 
			this.m_OpenExcelFileToolStripMenuItem.Name = "m_OpenExcelFileToolStripMenuItem";
			this.m_OpenExcelFileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
			this.m_OpenExcelFileToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.m_OpenExcelFileToolStripMenuItem.Text = "Öffnen ...";
			this.m_OpenExcelFileToolStripMenuItem.Click += new System.EventHandler(this.m_OpenExcelFileToolStripMenuItem_Click);
			// 
			// m_AddAdditamentFilesToolStripMenuItem
			// 
			this.m_AddAdditamentFilesToolStripMenuItem.Enabled = false;
			this.m_AddAdditamentFilesToolStripMenuItem.Name = "m_AddAdditamentFilesToolStripMenuItem";
			this.m_AddAdditamentFilesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
			this.m_AddAdditamentFilesToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.m_AddAdditamentFilesToolStripMenuItem.Text = "Hinzufügen ...";
			this.m_AddAdditamentFilesToolStripMenuItem.Click += new System.EventHandler(this.m_AddAdditamentFilesToolStripMenuItem_Click);
			// 
			// m_ClearToolStripMenuItem
			// 
			this.m_ClearToolStripMenuItem.Name = "m_ClearToolStripMenuItem";
			this.m_ClearToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control)));
			this.m_ClearToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.m_ClearToolStripMenuItem.Text = "Zurücksetzen";
			this.m_ClearToolStripMenuItem.Click += new System.EventHandler(this.m_ClearToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(193, 6);
			// 
			// m_ExitToolStripMenuItem
			// 
			this.m_ExitToolStripMenuItem.Name = "m_ExitToolStripMenuItem";
			this.m_ExitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
			this.m_ExitToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
			this.m_ExitToolStripMenuItem.Text = "Beenden";
			this.m_ExitToolStripMenuItem.Click += new System.EventHandler(this.m_ExitToolStripMenuItem_Click);
			// 
			// m_ActionToolStripMenuItem
			// 
			this.m_ActionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_CompressionToolStripMenuItem,
            this.m_SendMailToolStripMenuItem,
            this.bilderExportierenToolStripMenuItem});
			this.m_ActionToolStripMenuItem.Name = "m_ActionToolStripMenuItem";
			this.m_ActionToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Alt)));
			this.m_ActionToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
			this.m_ActionToolStripMenuItem.Text = "Aktionen";
			// 
			// m_CompressionToolStripMenuItem
			// 
			this.m_CompressionToolStripMenuItem.Enabled = false;
			this.m_CompressionToolStripMenuItem.Name = "m_CompressionToolStripMenuItem";
			this.m_CompressionToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
			this.m_CompressionToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
			this.m_CompressionToolStripMenuItem.Text = "Komprimieren";
			this.m_CompressionToolStripMenuItem.Click += new System.EventHandler(this.m_CompressionToolStripMenuItem_Click);
			// 
			// m_SendMailToolStripMenuItem
			// 
			this.m_SendMailToolStripMenuItem.Enabled = false;
			this.m_SendMailToolStripMenuItem.Name = "m_SendMailToolStripMenuItem";
			this.m_SendMailToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control)));
			this.m_SendMailToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
			this.m_SendMailToolStripMenuItem.Text = "Als eMail versenden ...";
			this.m_SendMailToolStripMenuItem.Click += new System.EventHandler(this.m_SendMailToolStripMenuItem_Click);
			// 
			// bilderExportierenToolStripMenuItem
			// 
			this.bilderExportierenToolStripMenuItem.Enabled = false;
			this.bilderExportierenToolStripMenuItem.Name = "bilderExportierenToolStripMenuItem";
			this.bilderExportierenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
			this.bilderExportierenToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
			this.bilderExportierenToolStripMenuItem.Text = "Bilder exportieren";
			this.bilderExportierenToolStripMenuItem.Click += new System.EventHandler(this.bilderExportierenToolStripMenuItem_Click);
			// 
			// m_SettingsToolStripMenuItem
			// 
			this.m_SettingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_LanguagesToolStripMenuItem});
			this.m_SettingsToolStripMenuItem.Name = "m_SettingsToolStripMenuItem";
			this.m_SettingsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
			this.m_SettingsToolStripMenuItem.Size = new System.Drawing.Size(82, 20);
			this.m_SettingsToolStripMenuItem.Text = "Einstellungen";
			// 
			// m_LanguagesToolStripMenuItem
			// 
			this.m_LanguagesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_EnglishToolStripMenuItem,
            this.m_GermanToolStripMenuItem});
			this.m_LanguagesToolStripMenuItem.Name = "m_LanguagesToolStripMenuItem";
			this.m_LanguagesToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.m_LanguagesToolStripMenuItem.Text = "Sprache";
			// 
			// m_EnglishToolStripMenuItem
			// 
			this.m_EnglishToolStripMenuItem.Name = "m_EnglishToolStripMenuItem";
			this.m_EnglishToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
			this.m_EnglishToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
			this.m_EnglishToolStripMenuItem.Text = "Englisch";
			this.m_EnglishToolStripMenuItem.Click += new System.EventHandler(this.m_EnglishToolStripMenuItem_Click);
			// 
			// m_GermanToolStripMenuItem
			// 
			this.m_GermanToolStripMenuItem.Name = "m_GermanToolStripMenuItem";
			this.m_GermanToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
			this.m_GermanToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
			this.m_GermanToolStripMenuItem.Text = "Deutsch";
			this.m_GermanToolStripMenuItem.Click += new System.EventHandler(this.m_GermanToolStripMenuItem_Click);
			// 
			// m_HelpToolStripMenuItem
			// 
			this.m_HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_OnlineHilfeToolStripMenuItem,
            this.m_RegistrationToolStripMenuItem,
            this.m_InfoToolStripMenuItem});
			this.m_HelpToolStripMenuItem.Name = "m_HelpToolStripMenuItem";
			this.m_HelpToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Alt)));
			this.m_HelpToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
			this.m_HelpToolStripMenuItem.Text = "Info";
			// 
			// m_OnlineHilfeToolStripMenuItem
			// 
			this.m_OnlineHilfeToolStripMenuItem.Enabled = false;
			this.m_OnlineHilfeToolStripMenuItem.Name = "m_OnlineHilfeToolStripMenuItem";
			this.m_OnlineHilfeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F1)));
			this.m_OnlineHilfeToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
			this.m_OnlineHilfeToolStripMenuItem.Text = "Online-Hilfe";
			this.m_OnlineHilfeToolStripMenuItem.Visible = false;
			this.m_OnlineHilfeToolStripMenuItem.Click += new System.EventHandler(this.m_OnlineHilfeToolStripMenuItem_Click);
			// 
			// m_RegistrationToolStripMenuItem
			// 
			this.m_RegistrationToolStripMenuItem.Name = "m_RegistrationToolStripMenuItem";
			this.m_RegistrationToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control)));
			this.m_RegistrationToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
			this.m_RegistrationToolStripMenuItem.Text = "Produkt aktivieren ...";
			this.m_RegistrationToolStripMenuItem.Visible = false;
			this.m_RegistrationToolStripMenuItem.Click += new System.EventHandler(this.m_RegistrationToolStripMenuItem_Click);
			// 
			// m_InfoToolStripMenuItem
			// 
			this.m_InfoToolStripMenuItem.Name = "m_InfoToolStripMenuItem";
			this.m_InfoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control)));
			this.m_InfoToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
			this.m_InfoToolStripMenuItem.Text = "Info über X-Shrink";
			this.m_InfoToolStripMenuItem.Click += new System.EventHandler(this.m_InfoToolStripMenuItem_Click);
			// 
			// Panel1
			// 
			this.Panel1.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.Panel1.Controls.Add(this.m_StatisticPanel);
			this.Panel1.Controls.Add(this.m_InfoPanel);
			this.Panel1.Controls.Add(this.panel3);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.Panel1.Location = new System.Drawing.Point(0, 92);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(170, 379);
			this.Panel1.TabIndex = 2;
			// 
			// m_StatisticPanel
			// 
			this.m_StatisticPanel.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.m_StatisticPanel.Controls.Add(this.m_CompressedFilenameLabel);
			this.m_StatisticPanel.Controls.Add(this.m_CompressProgress);
			this.m_StatisticPanel.Controls.Add(this.m_CompressLabel);
			this.m_StatisticPanel.Controls.Add(this.m_OutputStatusTitel);
			this.m_StatisticPanel.Controls.Add(this.m_CompressedSizeLabel);
			this.m_StatisticPanel.Location = new System.Drawing.Point(10, 265);
			this.m_StatisticPanel.Name = "m_StatisticPanel";
			this.m_StatisticPanel.Size = new System.Drawing.Size(150, 70);
			this.m_StatisticPanel.TabIndex = 2;
			this.m_StatisticPanel.Visible = false;
			// 
			// m_CompressedFilenameLabel
			// 
			this.m_CompressedFilenameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_CompressedFilenameLabel.ForeColor = System.Drawing.Color.Black;
			this.m_CompressedFilenameLabel.Location = new System.Drawing.Point(9, 30);
			this.m_CompressedFilenameLabel.Name = "m_CompressedFilenameLabel";
			this.m_CompressedFilenameLabel.Size = new System.Drawing.Size(134, 13);
			this.m_CompressedFilenameLabel.TabIndex = 18;
			this.m_CompressedFilenameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_CompressProgress
			// 
			this.m_CompressProgress.Location = new System.Drawing.Point(8, 47);
			this.m_CompressProgress.Name = "m_CompressProgress";
			this.m_CompressProgress.Size = new System.Drawing.Size(135, 15);
			this.m_CompressProgress.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.m_CompressProgress.TabIndex = 17;
			this.m_CompressProgress.Visible = false;
			// 
			// m_CompressLabel
			// 
			this.m_CompressLabel.AutoSize = true;
			this.m_CompressLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_CompressLabel.ForeColor = System.Drawing.Color.Black;
			this.m_CompressLabel.Location = new System.Drawing.Point(4, 48);
			this.m_CompressLabel.Name = "m_CompressLabel";
			this.m_CompressLabel.Size = new System.Drawing.Size(93, 13);
			this.m_CompressLabel.TabIndex = 15;
			this.m_CompressLabel.Text = "Komprimierung:";
			// 
			// m_OutputStatusTitel
			// 
			this.m_OutputStatusTitel.BackColor = System.Drawing.SystemColors.HighlightText;
			this.m_OutputStatusTitel.Controls.Add(this.Label10);
			this.m_OutputStatusTitel.Controls.Add(this.pictureBox6);
			this.m_OutputStatusTitel.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_OutputStatusTitel.Location = new System.Drawing.Point(0, 0);
			this.m_OutputStatusTitel.Name = "m_OutputStatusTitel";
			this.m_OutputStatusTitel.Size = new System.Drawing.Size(150, 25);
			this.m_OutputStatusTitel.TabIndex = 1;
			// 
			// Label10
			// 
			this.Label10.AutoSize = true;
			this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label10.ForeColor = System.Drawing.Color.Black;
			this.Label10.Location = new System.Drawing.Point(29, 6);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(108, 13);
			this.Label10.TabIndex = 10;
			this.Label10.Text = "Ergebnisübersicht";
			// 
			// pictureBox6
			// 
			this.pictureBox6.Image = global::XShrink.Properties.Resources.Statistic;
			this.pictureBox6.Location = new System.Drawing.Point(11, 5);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(16, 16);
			this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox6.TabIndex = 9;
			this.pictureBox6.TabStop = false;
			// 
			// m_CompressedSizeLabel
			// 
			this.m_CompressedSizeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_CompressedSizeLabel.ForeColor = System.Drawing.Color.Black;
			this.m_CompressedSizeLabel.Location = new System.Drawing.Point(90, 48);
			this.m_CompressedSizeLabel.Name = "m_CompressedSizeLabel";
			this.m_CompressedSizeLabel.Size = new System.Drawing.Size(55, 13);
			this.m_CompressedSizeLabel.TabIndex = 16;
			this.m_CompressedSizeLabel.Text = "0 %";
			this.m_CompressedSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_InfoPanel
			// 
			this.m_InfoPanel.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.m_InfoPanel.Controls.Add(this.m_AnhangFileSizeLabel);
			this.m_InfoPanel.Controls.Add(this.m_AnhangFileQuantyLabel);
			this.m_InfoPanel.Controls.Add(this.Label7);
			this.m_InfoPanel.Controls.Add(this.Label6);
			this.m_InfoPanel.Controls.Add(this.Label8);
			this.m_InfoPanel.Controls.Add(this.Label9);
			this.m_InfoPanel.Controls.Add(this.m_InputStatusTitel);
			this.m_InfoPanel.Controls.Add(this.m_ExcelFileSizeLabel);
			this.m_InfoPanel.Controls.Add(this.m_SumSizeLabel);
			this.m_InfoPanel.ForeColor = System.Drawing.Color.White;
			this.m_InfoPanel.Location = new System.Drawing.Point(10, 140);
			this.m_InfoPanel.Name = "m_InfoPanel";
			this.m_InfoPanel.Size = new System.Drawing.Size(150, 110);
			this.m_InfoPanel.TabIndex = 1;
			this.m_InfoPanel.Visible = false;
			// 
			// m_AnhangFileSizeLabel
			// 
			this.m_AnhangFileSizeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_AnhangFileSizeLabel.ForeColor = System.Drawing.Color.Black;
			this.m_AnhangFileSizeLabel.Location = new System.Drawing.Point(10, 66);
			this.m_AnhangFileSizeLabel.Name = "m_AnhangFileSizeLabel";
			this.m_AnhangFileSizeLabel.Size = new System.Drawing.Size(136, 13);
			this.m_AnhangFileSizeLabel.TabIndex = 17;
			this.m_AnhangFileSizeLabel.Text = "0 KB";
			this.m_AnhangFileSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_AnhangFileQuantyLabel
			// 
			this.m_AnhangFileQuantyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_AnhangFileQuantyLabel.ForeColor = System.Drawing.Color.Black;
			this.m_AnhangFileQuantyLabel.Location = new System.Drawing.Point(97, 53);
			this.m_AnhangFileQuantyLabel.Name = "m_AnhangFileQuantyLabel";
			this.m_AnhangFileQuantyLabel.Size = new System.Drawing.Size(48, 13);
			this.m_AnhangFileQuantyLabel.TabIndex = 16;
			this.m_AnhangFileQuantyLabel.Text = "0";
			this.m_AnhangFileQuantyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label7
			// 
			this.Label7.AutoSize = true;
			this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label7.ForeColor = System.Drawing.Color.Black;
			this.Label7.Location = new System.Drawing.Point(4, 53);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(61, 13);
			this.Label7.TabIndex = 13;
			this.Label7.Text = "Anhänge:";
			// 
			// Label6
			// 
			this.Label6.AutoSize = true;
			this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label6.ForeColor = System.Drawing.Color.Black;
			this.Label6.Location = new System.Drawing.Point(4, 30);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(76, 13);
			this.Label6.TabIndex = 12;
			this.Label6.Text = "Excel-Datei:";
			// 
			// Label8
			// 
			this.Label8.AutoSize = true;
			this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label8.ForeColor = System.Drawing.Color.Black;
			this.Label8.Location = new System.Drawing.Point(2, 71);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(147, 13);
			this.Label8.TabIndex = 11;
			this.Label8.Text = "____________________";
			// 
			// Label9
			// 
			this.Label9.AutoSize = true;
			this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label9.ForeColor = System.Drawing.Color.Black;
			this.Label9.Location = new System.Drawing.Point(4, 87);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(53, 13);
			this.Label9.TabIndex = 9;
			this.Label9.Text = "Gesamt:";
			// 
			// m_InputStatusTitel
			// 
			this.m_InputStatusTitel.BackColor = System.Drawing.SystemColors.HighlightText;
			this.m_InputStatusTitel.Controls.Add(this.Label5);
			this.m_InputStatusTitel.Controls.Add(this.pictureBox5);
			this.m_InputStatusTitel.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_InputStatusTitel.Location = new System.Drawing.Point(0, 0);
			this.m_InputStatusTitel.Name = "m_InputStatusTitel";
			this.m_InputStatusTitel.Size = new System.Drawing.Size(150, 25);
			this.m_InputStatusTitel.TabIndex = 1;
			// 
			// Label5
			// 
			this.Label5.AutoSize = true;
			this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label5.ForeColor = System.Drawing.Color.Black;
			this.Label5.Location = new System.Drawing.Point(29, 6);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(84, 13);
			this.Label5.TabIndex = 10;
			this.Label5.Text = "Informationen";
			// 
			// pictureBox5
			// 
			this.pictureBox5.Image = global::XShrink.Properties.Resources.Info;
			this.pictureBox5.Location = new System.Drawing.Point(11, 5);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(16, 16);
			this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox5.TabIndex = 9;
			this.pictureBox5.TabStop = false;
			// 
			// m_ExcelFileSizeLabel
			// 
			this.m_ExcelFileSizeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_ExcelFileSizeLabel.ForeColor = System.Drawing.Color.Black;
			this.m_ExcelFileSizeLabel.Location = new System.Drawing.Point(77, 30);
			this.m_ExcelFileSizeLabel.Name = "m_ExcelFileSizeLabel";
			this.m_ExcelFileSizeLabel.Size = new System.Drawing.Size(69, 13);
			this.m_ExcelFileSizeLabel.TabIndex = 15;
			this.m_ExcelFileSizeLabel.Text = "0 KB";
			this.m_ExcelFileSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_SumSizeLabel
			// 
			this.m_SumSizeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_SumSizeLabel.ForeColor = System.Drawing.Color.Black;
			this.m_SumSizeLabel.Location = new System.Drawing.Point(53, 87);
			this.m_SumSizeLabel.Name = "m_SumSizeLabel";
			this.m_SumSizeLabel.Size = new System.Drawing.Size(93, 13);
			this.m_SumSizeLabel.TabIndex = 10;
			this.m_SumSizeLabel.Text = "0 KB";
			this.m_SumSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.panel3.Controls.Add(this.pictureBox3);
			this.panel3.Controls.Add(this.pictureBox2);
			this.panel3.Controls.Add(this.pictureBox1);
			this.panel3.Controls.Add(this.m_ClearLinkLabel);
			this.panel3.Controls.Add(this.m_AddAnhangLinkLabel);
			this.panel3.Controls.Add(this.m_ExcelFileAddLinkLabel);
			this.panel3.Controls.Add(this.panel6);
			this.panel3.ForeColor = System.Drawing.Color.Black;
			this.panel3.Location = new System.Drawing.Point(10, 15);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(150, 110);
			this.panel3.TabIndex = 0;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = global::XShrink.Properties.Resources.Clear;
			this.pictureBox3.Location = new System.Drawing.Point(11, 76);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(16, 16);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox3.TabIndex = 6;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = global::XShrink.Properties.Resources.AdditamentFiles;
			this.pictureBox2.Location = new System.Drawing.Point(11, 56);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(16, 16);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 5;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::XShrink.Properties.Resources.AddExcelFile;
			this.pictureBox1.Location = new System.Drawing.Point(11, 36);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(16, 16);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 4;
			this.pictureBox1.TabStop = false;
			// 
			// m_ClearLinkLabel
			// 
			this.m_ClearLinkLabel.ActiveLinkColor = System.Drawing.Color.Black;
			this.m_ClearLinkLabel.AutoSize = true;
			this.m_ClearLinkLabel.BackColor = System.Drawing.Color.Transparent;
			this.m_ClearLinkLabel.DisabledLinkColor = System.Drawing.Color.Black;
			this.m_ClearLinkLabel.ForeColor = System.Drawing.Color.Black;
			this.m_ClearLinkLabel.LinkColor = System.Drawing.Color.Black;
			this.m_ClearLinkLabel.Location = new System.Drawing.Point(27, 78);
			this.m_ClearLinkLabel.Name = "m_ClearLinkLabel";
			this.m_ClearLinkLabel.Size = new System.Drawing.Size(72, 13);
			this.m_ClearLinkLabel.TabIndex = 3;
			this.m_ClearLinkLabel.TabStop = true;
			this.m_ClearLinkLabel.Text = "Zurücksetzen";
			this.m_ClearLinkLabel.VisitedLinkColor = System.Drawing.Color.Black;
			this.m_ClearLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.m_ClearLinkLabel_LinkClicked);
			// 
			// m_AddAnhangLinkLabel
			// 
			this.m_AddAnhangLinkLabel.ActiveLinkColor = System.Drawing.Color.Black;
			this.m_AddAnhangLinkLabel.AutoSize = true;
			this.m_AddAnhangLinkLabel.BackColor = System.Drawing.Color.Transparent;
			this.m_AddAnhangLinkLabel.DisabledLinkColor = System.Drawing.Color.Black;
			this.m_AddAnhangLinkLabel.ForeColor = System.Drawing.Color.Black;
			this.m_AddAnhangLinkLabel.LinkColor = System.Drawing.Color.Black;
			this.m_AddAnhangLinkLabel.Location = new System.Drawing.Point(27, 58);
			this.m_AddAnhangLinkLabel.Name = "m_AddAnhangLinkLabel";
			this.m_AddAnhangLinkLabel.Size = new System.Drawing.Size(99, 13);
			this.m_AddAnhangLinkLabel.TabIndex = 2;
			this.m_AddAnhangLinkLabel.TabStop = true;
			this.m_AddAnhangLinkLabel.Text = "Anhang hinzufügen";
			this.m_AddAnhangLinkLabel.VisitedLinkColor = System.Drawing.Color.Black;
			this.m_AddAnhangLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.m_AddAnhangLinkLabel_LinkClicked);
			// 
			// m_ExcelFileAddLinkLabel
			// 
			this.m_ExcelFileAddLinkLabel.ActiveLinkColor = System.Drawing.Color.Black;
			this.m_ExcelFileAddLinkLabel.AutoSize = true;
			this.m_ExcelFileAddLinkLabel.BackColor = System.Drawing.Color.Transparent;
			this.m_ExcelFileAddLinkLabel.DisabledLinkColor = System.Drawing.Color.Black;
			this.m_ExcelFileAddLinkLabel.ForeColor = System.Drawing.Color.Black;
			this.m_ExcelFileAddLinkLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_ExcelFileAddLinkLabel.LinkColor = System.Drawing.Color.Black;
			this.m_ExcelFileAddLinkLabel.Location = new System.Drawing.Point(27, 38);
			this.m_ExcelFileAddLinkLabel.Name = "m_ExcelFileAddLinkLabel";
			this.m_ExcelFileAddLinkLabel.Size = new System.Drawing.Size(94, 13);
			this.m_ExcelFileAddLinkLabel.TabIndex = 1;
			this.m_ExcelFileAddLinkLabel.TabStop = true;
			this.m_ExcelFileAddLinkLabel.Text = "Excel-Datei öffnen";
			this.m_ExcelFileAddLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.m_ExcelFileAddLinkLabel.VisitedLinkColor = System.Drawing.Color.Black;
			this.m_ExcelFileAddLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.m_ExcelFileAddLinkLabel_LinkClicked);
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.SystemColors.HighlightText;
			this.panel6.Controls.Add(this.Label4);
			this.panel6.Controls.Add(this.pictureBox4);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel6.Location = new System.Drawing.Point(0, 0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(150, 25);
			this.panel6.TabIndex = 0;
			// 
			// Label4
			// 
			this.Label4.AutoSize = true;
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label4.ForeColor = System.Drawing.Color.Black;
			this.Label4.Location = new System.Drawing.Point(29, 6);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(57, 13);
			this.Label4.TabIndex = 8;
			this.Label4.Text = "Aktionen";
			// 
			// pictureBox4
			// 
			this.pictureBox4.Image = global::XShrink.Properties.Resources.alert;
			this.pictureBox4.Location = new System.Drawing.Point(11, 5);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(16, 16);
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox4.TabIndex = 7;
			this.pictureBox4.TabStop = false;
			// 
			// Panel2
			// 
			this.Panel2.BackColor = System.Drawing.Color.White;
			this.Panel2.Controls.Add(this.m_CompressionButton);
			this.Panel2.Controls.Add(this.m_AdditamentFilesGroupBox);
			this.Panel2.Controls.Add(this.m_ExcelFileGroupBox);
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel2.Location = new System.Drawing.Point(170, 92);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(415, 379);
			this.Panel2.TabIndex = 8;
			// 
			// m_CompressionButton
			// 
			this.m_CompressionButton.Enabled = false;
			this.m_CompressionButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.m_CompressionButton.ForeColor = System.Drawing.Color.Black;
			this.m_CompressionButton.Location = new System.Drawing.Point(9, 341);
			this.m_CompressionButton.Name = "m_CompressionButton";
			this.m_CompressionButton.Size = new System.Drawing.Size(398, 30);
			this.m_CompressionButton.TabIndex = 10;
			this.m_CompressionButton.Text = "Komprimieren";
			this.m_CompressionButton.UseVisualStyleBackColor = true;
			this.m_CompressionButton.Click += new System.EventHandler(this.m_CompressionButton_Click);
			// 
			// m_AdditamentFilesGroupBox
			// 
			this.m_AdditamentFilesGroupBox.Controls.Add(this.m_AdditamentFilesAddButton);
			this.m_AdditamentFilesGroupBox.Controls.Add(this.m_AdditamentFilesDeleteButton);
			this.m_AdditamentFilesGroupBox.Controls.Add(this.m_AdditamentFilesListView);
			this.m_AdditamentFilesGroupBox.Controls.Add(this.Label3);
			this.m_AdditamentFilesGroupBox.Enabled = false;
			this.m_AdditamentFilesGroupBox.ForeColor = System.Drawing.Color.Black;
			this.m_AdditamentFilesGroupBox.Location = new System.Drawing.Point(9, 140);
			this.m_AdditamentFilesGroupBox.Name = "m_AdditamentFilesGroupBox";
			this.m_AdditamentFilesGroupBox.Size = new System.Drawing.Size(396, 195);
			this.m_AdditamentFilesGroupBox.TabIndex = 8;
			this.m_AdditamentFilesGroupBox.TabStop = false;
			// 
			// m_AdditamentFilesAddButton
			// 
			this.m_AdditamentFilesAddButton.ForeColor = System.Drawing.Color.Black;
			this.m_AdditamentFilesAddButton.Location = new System.Drawing.Point(5, 157);
			this.m_AdditamentFilesAddButton.Name = "m_AdditamentFilesAddButton";
			this.m_AdditamentFilesAddButton.Size = new System.Drawing.Size(191, 28);
			this.m_AdditamentFilesAddButton.TabIndex = 12;
			this.m_AdditamentFilesAddButton.Text = "Hinzufügen";
			this.m_AdditamentFilesAddButton.UseVisualStyleBackColor = true;
			this.m_AdditamentFilesAddButton.Click += new System.EventHandler(this.m_AdditamentFilesAddButton_Click);
			// 
			// m_AdditamentFilesDeleteButton
			// 
			this.m_AdditamentFilesDeleteButton.Enabled = false;
			this.m_AdditamentFilesDeleteButton.ForeColor = System.Drawing.Color.Black;
			this.m_AdditamentFilesDeleteButton.Location = new System.Drawing.Point(200, 157);
			this.m_AdditamentFilesDeleteButton.Name = "m_AdditamentFilesDeleteButton";
			this.m_AdditamentFilesDeleteButton.Size = new System.Drawing.Size(191, 28);
			this.m_AdditamentFilesDeleteButton.TabIndex = 11;
			this.m_AdditamentFilesDeleteButton.Text = "Entfernen";
			this.m_AdditamentFilesDeleteButton.UseVisualStyleBackColor = true;
			this.m_AdditamentFilesDeleteButton.Click += new System.EventHandler(this.m_AdditamentFilesDeleteButton_Click);
			// 
			// m_AdditamentFilesListView
			// 
			this.m_AdditamentFilesListView.BackColor = System.Drawing.Color.White;
			this.m_AdditamentFilesListView.HideSelection = false;
			this.m_AdditamentFilesListView.Location = new System.Drawing.Point(6, 30);
			this.m_AdditamentFilesListView.Name = "m_AdditamentFilesListView";
			this.m_AdditamentFilesListView.Size = new System.Drawing.Size(384, 121);
			this.m_AdditamentFilesListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.m_AdditamentFilesListView.TabIndex = 3;
			this.m_AdditamentFilesListView.UseCompatibleStateImageBehavior = false;
			this.m_AdditamentFilesListView.View = System.Windows.Forms.View.Tile;
			this.m_AdditamentFilesListView.SelectedIndexChanged += new System.EventHandler(this.m_AdditamentFilesListView_SelectedIndexChanged);
			// 
			// Label3
			// 
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(6, 16);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(87, 13);
			this.Label3.TabIndex = 2;
			this.Label3.Text = "Anhang-Dateien:";
			// 
			// m_ExcelFileGroupBox
			// 
			this.m_ExcelFileGroupBox.Controls.Add(this.m_ImageCompressionCheckButton);
			this.m_ExcelFileGroupBox.Controls.Add(this.m_PasswordTextBox);
			this.m_ExcelFileGroupBox.Controls.Add(this.m_PasswordCheckBox);
			this.m_ExcelFileGroupBox.Controls.Add(this.m_ExcelFileOutputTextBox);
			this.m_ExcelFileGroupBox.Controls.Add(this.m_ExcelFileOutputBrowserButton);
			this.m_ExcelFileGroupBox.Controls.Add(this.Label2);
			this.m_ExcelFileGroupBox.Controls.Add(this.m_ExcelFileBrowsButton);
			this.m_ExcelFileGroupBox.Controls.Add(this.m_ExcelFileTextBox);
			this.m_ExcelFileGroupBox.Controls.Add(this.Label1);
			this.m_ExcelFileGroupBox.ForeColor = System.Drawing.Color.Black;
			this.m_ExcelFileGroupBox.Location = new System.Drawing.Point(9, 3);
			this.m_ExcelFileGroupBox.Name = "m_ExcelFileGroupBox";
			this.m_ExcelFileGroupBox.Size = new System.Drawing.Size(396, 132);
			this.m_ExcelFileGroupBox.TabIndex = 7;
			this.m_ExcelFileGroupBox.TabStop = false;
			// 
			// m_ImageCompressionCheckButton
			// 
			this.m_ImageCompressionCheckButton.AutoSize = true;
			this.m_ImageCompressionCheckButton.Location = new System.Drawing.Point(39, 102);
			this.m_ImageCompressionCheckButton.Name = "m_ImageCompressionCheckButton";
			this.m_ImageCompressionCheckButton.Size = new System.Drawing.Size(111, 17);
			this.m_ImageCompressionCheckButton.TabIndex = 8;
			this.m_ImageCompressionCheckButton.Text = "Bildkomprimierung";
			this.m_ImageCompressionCheckButton.UseVisualStyleBackColor = true;
			this.m_ImageCompressionCheckButton.CheckedChanged += new System.EventHandler(this.m_ImageCompressionCheckButton_CheckedChanged);
			// 
			// m_PasswordTextBox
			// 
			this.m_PasswordTextBox.Enabled = false;
			this.m_PasswordTextBox.Location = new System.Drawing.Point(254, 100);
			this.m_PasswordTextBox.Name = "m_PasswordTextBox";
			this.m_PasswordTextBox.PasswordChar = '*';
			this.m_PasswordTextBox.Size = new System.Drawing.Size(100, 20);
			this.m_PasswordTextBox.TabIndex = 7;
			this.m_PasswordTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.m_PasswordTextBox.UseSystemPasswordChar = true;
			// 
			// m_PasswordCheckBox
			// 
			this.m_PasswordCheckBox.AutoSize = true;
			this.m_PasswordCheckBox.Location = new System.Drawing.Point(183, 102);
			this.m_PasswordCheckBox.Name = "m_PasswordCheckBox";
			this.m_PasswordCheckBox.Size = new System.Drawing.Size(72, 17);
			this.m_PasswordCheckBox.TabIndex = 6;
			this.m_PasswordCheckBox.Text = "Passwort:";
			this.m_PasswordCheckBox.UseVisualStyleBackColor = true;
			this.m_PasswordCheckBox.CheckedChanged += new System.EventHandler(this.m_PasswordCheckBox_CheckedChanged);
			// 
			// m_ExcelFileOutputTextBox
			// 
			this.m_ExcelFileOutputTextBox.BackColor = System.Drawing.Color.White;
			this.m_ExcelFileOutputTextBox.Location = new System.Drawing.Point(6, 75);
			this.m_ExcelFileOutputTextBox.Name = "m_ExcelFileOutputTextBox";
			this.m_ExcelFileOutputTextBox.ReadOnly = true;
			this.m_ExcelFileOutputTextBox.Size = new System.Drawing.Size(348, 20);
			this.m_ExcelFileOutputTextBox.TabIndex = 4;
			this.m_ExcelFileOutputTextBox.WordWrap = false;
			this.m_ExcelFileOutputTextBox.TextChanged += new System.EventHandler(this.m_ExcelFileOutputTextBox_TextChanged);
			// 
			// m_ExcelFileOutputBrowserButton
			// 
			this.m_ExcelFileOutputBrowserButton.Location = new System.Drawing.Point(360, 75);
			this.m_ExcelFileOutputBrowserButton.Name = "m_ExcelFileOutputBrowserButton";
			this.m_ExcelFileOutputBrowserButton.Size = new System.Drawing.Size(30, 20);
			this.m_ExcelFileOutputBrowserButton.TabIndex = 3;
			this.m_ExcelFileOutputBrowserButton.Text = "...";
			this.m_ExcelFileOutputBrowserButton.UseVisualStyleBackColor = true;
			this.m_ExcelFileOutputBrowserButton.Click += new System.EventHandler(this.m_ExcelFileOutputBrowserButton_Click);
			// 
			// Label2
			// 
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(6, 61);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(203, 13);
			this.Label2.TabIndex = 5;
			this.Label2.Text = "Komprimierte Excel-Datei speichern unter:";
			// 
			// m_ExcelFileBrowsButton
			// 
			this.m_ExcelFileBrowsButton.Location = new System.Drawing.Point(360, 30);
			this.m_ExcelFileBrowsButton.Name = "m_ExcelFileBrowsButton";
			this.m_ExcelFileBrowsButton.Size = new System.Drawing.Size(30, 20);
			this.m_ExcelFileBrowsButton.TabIndex = 0;
			this.m_ExcelFileBrowsButton.Text = "...";
			this.m_ExcelFileBrowsButton.UseVisualStyleBackColor = true;
			this.m_ExcelFileBrowsButton.Click += new System.EventHandler(this.m_ExcelFileBrowsButton_Click);
			// 
			// m_ExcelFileTextBox
			// 
			this.m_ExcelFileTextBox.BackColor = System.Drawing.Color.White;
			this.m_ExcelFileTextBox.Location = new System.Drawing.Point(6, 30);
			this.m_ExcelFileTextBox.Name = "m_ExcelFileTextBox";
			this.m_ExcelFileTextBox.ReadOnly = true;
			this.m_ExcelFileTextBox.Size = new System.Drawing.Size(348, 20);
			this.m_ExcelFileTextBox.TabIndex = 1;
			this.m_ExcelFileTextBox.WordWrap = false;
			this.m_ExcelFileTextBox.TextChanged += new System.EventHandler(this.m_ExcelFileTextBox_TextChanged);
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(6, 16);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(118, 13);
			this.Label1.TabIndex = 2;
			this.Label1.Text = "Excel-Datei auswählen:";
			// 
			// m_ExcelFileOpenFileDialog
			// 
			this.m_ExcelFileOpenFileDialog.Filter = "Excel-Dateien *.xls|*.xls";
			this.m_ExcelFileOpenFileDialog.Title = "Auswählen der Excel-Datei ...";
			// 
			// m_ExcelFileSaveFileDialog
			// 
			this.m_ExcelFileSaveFileDialog.Filter = "Excel-Dateien *.xls|*.xls";
			this.m_ExcelFileSaveFileDialog.Title = "Speichern der komprimierten Excel-Datei unter ...";
			// 
			// m_AdditamentFilesOpenFileDialog
			// 
			this.m_AdditamentFilesOpenFileDialog.Filter = "Alle Dateien *.*|*.*";
			this.m_AdditamentFilesOpenFileDialog.Multiselect = true;
			this.m_AdditamentFilesOpenFileDialog.Title = "Auswählen von einer oder mehreren Anhangdateien ...";
			// 
			// ToolStrip1
			// 
			this.ToolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
			this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_ExcelFileAddToolStripButton,
            this.m_AdditamentFilesAddToolStripButton,
            this.m_ClearToolStripButton,
            this.toolStripSeparator1,
            this.m_CompressToolStripButton,
            this.m_ExportPictureToolStripButton,
            this.m_SendMailToolStripButton,
            this.toolStripSeparator2,
            this.m_BuyProductToolStripButton,
            this.m_HelpToolStripButton,
            this.toolStripLabel1});
			this.ToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.ToolStrip1.Location = new System.Drawing.Point(0, 24);
			this.ToolStrip1.Name = "ToolStrip1";
			this.ToolStrip1.Size = new System.Drawing.Size(585, 68);
			this.ToolStrip1.TabIndex = 1;
			// 
			// m_ExcelFileAddToolStripButton
			// 
			this.m_ExcelFileAddToolStripButton.Image = global::XShrink.Properties.Resources.AddExcelFile;
			this.m_ExcelFileAddToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.m_ExcelFileAddToolStripButton.Name = "m_ExcelFileAddToolStripButton";
			this.m_ExcelFileAddToolStripButton.Size = new System.Drawing.Size(57, 65);
			this.m_ExcelFileAddToolStripButton.Text = "  Öffnen  ";
			this.m_ExcelFileAddToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.m_ExcelFileAddToolStripButton.Click += new System.EventHandler(this.m_ExcelFileAddToolStripButton_Click);
			// 
			// m_AdditamentFilesAddToolStripButton
			// 
			this.m_AdditamentFilesAddToolStripButton.Enabled = false;
			this.m_AdditamentFilesAddToolStripButton.Image = global::XShrink.Properties.Resources.AdditamentFiles;
			this.m_AdditamentFilesAddToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.m_AdditamentFilesAddToolStripButton.Name = "m_AdditamentFilesAddToolStripButton";
			this.m_AdditamentFilesAddToolStripButton.Size = new System.Drawing.Size(74, 65);
			this.m_AdditamentFilesAddToolStripButton.Text = " Hinzufügen  ";
			this.m_AdditamentFilesAddToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.m_AdditamentFilesAddToolStripButton.Click += new System.EventHandler(this.m_AdditamentFilesAddToolStripButton_Click);
			// 
			// m_ClearToolStripButton
			// 
			this.m_ClearToolStripButton.Image = global::XShrink.Properties.Resources.Clear;
			this.m_ClearToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.m_ClearToolStripButton.Name = "m_ClearToolStripButton";
			this.m_ClearToolStripButton.Size = new System.Drawing.Size(75, 65);
			this.m_ClearToolStripButton.Text = "Zurücksetzen";
			this.m_ClearToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.m_ClearToolStripButton.Click += new System.EventHandler(this.m_ClearToolStripButton_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 68);
			// 
			// m_CompressToolStripButton
			// 
			this.m_CompressToolStripButton.Enabled = false;
			this.m_CompressToolStripButton.Image = global::XShrink.Properties.Resources.Compress;
			this.m_CompressToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.m_CompressToolStripButton.Name = "m_CompressToolStripButton";
			this.m_CompressToolStripButton.Size = new System.Drawing.Size(75, 65);
			this.m_CompressToolStripButton.Text = "Komprimieren";
			this.m_CompressToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.m_CompressToolStripButton.Click += new System.EventHandler(this.m_CompressToolStripButton_Click);
			// 
			// m_ExportPictureToolStripButton
			// 
			this.m_ExportPictureToolStripButton.Enabled = false;
			this.m_ExportPictureToolStripButton.Image = global::XShrink.Properties.Resources.export;
			this.m_ExportPictureToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.m_ExportPictureToolStripButton.Name = "m_ExportPictureToolStripButton";
			this.m_ExportPictureToolStripButton.Size = new System.Drawing.Size(90, 65);
			this.m_ExportPictureToolStripButton.Text = "Bilder exportiren";
			this.m_ExportPictureToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.m_ExportPictureToolStripButton.ToolTipText = "Bilder exportieren";
			this.m_ExportPictureToolStripButton.Click += new System.EventHandler(this.m_ExportPictureToolStripButton_Click);
			// 
			// m_SendMailToolStripButton
			// 
			this.m_SendMailToolStripButton.Enabled = false;
			this.m_SendMailToolStripButton.Image = global::XShrink.Properties.Resources.Mail;
			this.m_SendMailToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.m_SendMailToolStripButton.Name = "m_SendMailToolStripButton";
			this.m_SendMailToolStripButton.Size = new System.Drawing.Size(59, 65);
			this.m_SendMailToolStripButton.Text = "  Senden  ";
			this.m_SendMailToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.m_SendMailToolStripButton.Click += new System.EventHandler(this.m_SendMailToolStripButton_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 68);
			// 
			// m_BuyProductToolStripButton
			// 
			this.m_BuyProductToolStripButton.Image = global::XShrink.Properties.Resources.Buy;
			this.m_BuyProductToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.m_BuyProductToolStripButton.Name = "m_BuyProductToolStripButton";
			this.m_BuyProductToolStripButton.Size = new System.Drawing.Size(57, 65);
			this.m_BuyProductToolStripButton.Text = "  Kaufen  ";
			this.m_BuyProductToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.m_BuyProductToolStripButton.Visible = false;
			this.m_BuyProductToolStripButton.Click += new System.EventHandler(this.m_BuyProductToolStripButton_Click);
			// 
			// m_HelpToolStripButton
			// 
			this.m_HelpToolStripButton.Enabled = false;
			this.m_HelpToolStripButton.Image = global::XShrink.Properties.Resources.Help;
			this.m_HelpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.m_HelpToolStripButton.Name = "m_HelpToolStripButton";
			this.m_HelpToolStripButton.Size = new System.Drawing.Size(59, 65);
			this.m_HelpToolStripButton.Text = "     Hilfe    ";
			this.m_HelpToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.m_HelpToolStripButton.Visible = false;
			this.m_HelpToolStripButton.Click += new System.EventHandler(this.m_HelpToolStripButton_Click);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(25, 13);
			this.toolStripLabel1.Text = "      ";
			// 
			// m_ExportPicFolderBrowserDialog
			// 
			this.m_ExportPicFolderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(585, 471);
			this.Controls.Add(this.Panel2);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.ToolStrip1);
			this.Controls.Add(this.MenuStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.MenuStrip1;
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "X-Shrink";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.MenuStrip1.ResumeLayout(false);
			this.MenuStrip1.PerformLayout();
			this.Panel1.ResumeLayout(false);
			this.m_StatisticPanel.ResumeLayout(false);
			this.m_StatisticPanel.PerformLayout();
			this.m_OutputStatusTitel.ResumeLayout(false);
			this.m_OutputStatusTitel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			this.m_InfoPanel.ResumeLayout(false);
			this.m_InfoPanel.PerformLayout();
			this.m_InputStatusTitel.ResumeLayout(false);
			this.m_InputStatusTitel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			this.Panel2.ResumeLayout(false);
			this.m_AdditamentFilesGroupBox.ResumeLayout(false);
			this.m_AdditamentFilesGroupBox.PerformLayout();
			this.m_ExcelFileGroupBox.ResumeLayout(false);
			this.m_ExcelFileGroupBox.PerformLayout();
			this.ToolStrip1.ResumeLayout(false);
			this.ToolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Order matters here. SetLanguage runs first so that m_Language is German or English
		/// before CheckActivation hands it to the activation object, and the drag-and-drop managers
		/// are wired before the user can drop anything.
		/// </summary>
		private void MainForm_Load(object sender, System.EventArgs e)
		{
			SetLanguage();

			m_ExcelFileDragDropManager							= new DragDropManager();
			m_ExcelFileDragDropManager.Parent					= m_ExcelFileGroupBox;
			ArrayList Extensions								= new ArrayList();
			Extensions.Add("xls");
			m_ExcelFileDragDropManager.AcceptExtensions			= Extensions;
			// With one file accepted, ExcelFileGroupBox_OnFileDragDrop needs to read only the
			// first list entry.
			m_ExcelFileDragDropManager.AcceptFileQuantity		= 1;
			m_ExcelFileGroupBox.OnFileDragDrop					+= new DragDropGroupBox.FileDragDrop(this.ExcelFileGroupBox_OnFileDragDrop);

			m_AdditamentFilesDragDropManager					= new DragDropManager();
			m_AdditamentFilesDragDropManager.Parent				= m_AdditamentFilesGroupBox;
			m_AdditamentFilesGroupBox.OnFileDragDrop			+= new DragDropGroupBox.FileDragDrop(this.AdditamentFilesGroupBox_OnFileDragDrop);

			// Can end the application when activation fails; see CheckActivation.
			CheckActivation();
		}

		/// <summary>
		/// The menu item, the toolbar button and the link label all route to the browse button
		/// handler, so the open logic lives in one place.
		/// </summary>
		private void m_OpenExcelFileToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			m_ExcelFileBrowsButton_Click(sender, e);
		}

		private void m_ExcelFileAddToolStripButton_Click(object sender, System.EventArgs e)
		{
			m_ExcelFileBrowsButton_Click(sender, e);
		}

		private void m_ExcelFileAddLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			m_ExcelFileBrowsButton_Click(sender, e);
		}

		private void m_ExcelFileBrowsButton_Click(object sender, System.EventArgs e)
		{
			// Cancelling the dialog leaves the current selection unchanged.
			if(m_ExcelFileOpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				AddExcelFile(m_ExcelFileOpenFileDialog.FileName);
			}
		}

		/// <summary>
		/// Lets the user pick the output path, with the dialog starting at the current output path.
		/// If the user picks the input file's own path, the name-in-use message appears and a
		/// recursive call reopens the dialog. This repeats until another path is chosen or the
		/// dialog is cancelled.
		/// </summary>
		private void m_ExcelFileOutputBrowserButton_Click(object sender, System.EventArgs e)
		{
			m_ExcelFileSaveFileDialog.FileName					= m_ExcelFileOutputTextBox.Text;

			if(m_ExcelFileSaveFileDialog.ShowDialog() == DialogResult.OK)
			{
				if(m_ExcelFileTextBox.Text != m_ExcelFileSaveFileDialog.FileName)
				{
					// Setting the text fires m_ExcelFileOutputTextBox_TextChanged, which enables
					// the actions and refreshes the result panel.
					m_ExcelFileOutputTextBox.Text				= m_ExcelFileSaveFileDialog.FileName;
				}
				else
				{
					System.Windows.Forms.MessageBox.Show(m_MsgString1P1 
						+ System.IO.Path.GetFileName(m_ExcelFileSaveFileDialog.FileName)
						+ m_MsgString1P2, m_MsgString2,
						System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Information);
					
					m_ExcelFileOutputBrowserButton_Click(sender, e);
				}
			}
		}

		/// <summary>
		/// Refreshes the sizes when the input changes. The enable state is handled by the output
		/// box, which AddExcelFile sets right after this one.
		/// </summary>
		private void m_ExcelFileTextBox_TextChanged(object sender, System.EventArgs e)
		{
			UpdateInfoPanel();
		}

		/// <summary>
		/// Every action that needs both an input and an output is switched together here, so these
		/// two boxes are the only gate for compression, picture export and attachments. The
		/// send-mail items are left to UpdateStatistic.
		/// </summary>
		private void m_ExcelFileOutputTextBox_TextChanged(object sender, System.EventArgs e)
		{
			if(m_ExcelFileTextBox.Text != "" && m_ExcelFileOutputTextBox.Text != "")
			{
				m_AdditamentFilesGroupBox.Enabled = true;
				m_CompressionButton.Enabled = true;
				m_AdditamentFilesAddToolStripButton.Enabled = true;
				m_AddAdditamentFilesToolStripMenuItem.Enabled = true;
				bilderExportierenToolStripMenuItem.Enabled = true;
				m_ExportPictureToolStripButton.Enabled = true;
				m_CompressToolStripButton.Enabled = true;
				m_CompressionToolStripMenuItem.Enabled = true;
				m_InfoPanel.Visible = true;
			}
			else
			{
				m_AdditamentFilesGroupBox.Enabled = false;
				m_CompressionButton.Enabled = false;
				m_AdditamentFilesAddToolStripButton.Enabled = false;
				m_AddAdditamentFilesToolStripMenuItem.Enabled = false;
				bilderExportierenToolStripMenuItem.Enabled = false;
				m_ExportPictureToolStripButton.Enabled = false;
				m_CompressToolStripButton.Enabled = false;
				m_CompressionToolStripMenuItem.Enabled = false;
				m_InfoPanel.Visible = false;
			}
			// Runs after each output change so that a result for an earlier output path is hidden.
			UpdateStatistic();
		}

		/// <summary>
		/// Uses only the first dropped path; the spreadsheet manager is set up in MainForm_Load to
		/// accept one file.
		/// </summary>
		private void ExcelFileGroupBox_OnFileDragDrop(ArrayList Files)
		{
			AddExcelFile(Files[0].ToString());
		}

		/// <summary>
		/// All three entry points for adding attachments route to the add button handler.
		/// </summary>
		private void m_AddAdditamentFilesToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			m_AdditamentFilesAddButton_Click(sender, e);
		}

		private void m_AdditamentFilesAddToolStripButton_Click(object sender, System.EventArgs e)
		{
			m_AdditamentFilesAddButton_Click(sender, e);
		}

		private void m_AddAnhangLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			m_AdditamentFilesAddButton_Click(sender, e);
		}

		private void m_AdditamentFilesAddButton_Click(object sender, System.EventArgs e)
		{
			if(m_AdditamentFilesOpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				// FileNames holds every selected path because the dialog allows multiple
				// selection.
				AddAdditamentFiles(m_AdditamentFilesOpenFileDialog.FileNames);
			}
		}

		/// <summary>
		/// Converts the dropped list to a string array so that drops and dialog selections share
		/// AddAdditamentFiles and its duplicate check.
		/// </summary>
		private void AdditamentFilesGroupBox_OnFileDragDrop(ArrayList Files)
		{
			string[]	SelectedFiles = new string[Files.Count];

			for(int i=0; i<Files.Count; i++)
			{
				SelectedFiles[i]	= Files[i].ToString();
			}
			AddAdditamentFiles(SelectedFiles);
		}

		/// <summary>
		/// Remove is enabled only while at least one attachment is selected.
		/// </summary>
		private void m_AdditamentFilesListView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(m_AdditamentFilesListView.SelectedItems.Count < 1)
			{
				m_AdditamentFilesDeleteButton.Enabled = false;
			}
			else
			{
				m_AdditamentFilesDeleteButton.Enabled = true;
			}
		}

		/// <summary>
		/// Removes the selected attachments one at a time. For the first selected item, the first
		/// list entry with a matching file name is removed, then the item itself, which shrinks
		/// SelectedItems until the loop ends. Because names are unique, each item matches at most
		/// one entry. Example: with a.txt and b.txt selected, two passes remove both from the list
		/// and from the view.
		/// </summary>
		private void m_AdditamentFilesDeleteButton_Click(object sender, System.EventArgs e)
		{
			while(m_AdditamentFilesListView.SelectedItems.Count != 0)
			{
				for(int i=0; i<m_AdditamentList.Count; i++)
				{
					if(m_AdditamentFilesListView.SelectedItems[0].Text == System.IO.Path.GetFileName(m_AdditamentList[i].ToString()))
					{
						m_AdditamentList.RemoveAt(i);
						break;
					}
				}
				m_AdditamentFilesListView.Items.Remove(m_AdditamentFilesListView.SelectedItems[0]);
			}
			// Recomputes the sizes and the total basis after removal.
			UpdateInfoPanel();
		}

		private void m_ClearToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			m_ClearToolStripButton_Click(sender, e);
		}

		private void m_ClearLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			m_ClearToolStripButton_Click(sender, e);
		}

		/// <summary>
		/// Emptying the input box and then the output box fires their change handlers, which
		/// refresh the info panel and disable the gated actions. Unchecking the password box also
		/// clears the password text through its handler. The attachments are cleared in both the
		/// list and the view so the two stay in step.
		/// </summary>
		private void m_ClearToolStripButton_Click(object sender, System.EventArgs e)
		{
			m_ExcelFileTextBox.Text				= "";
			m_ExcelFileOutputTextBox.Text		= "";
			m_PasswordCheckBox.Checked			= false;
			m_AdditamentList.Clear();
			m_AdditamentFilesListView.Clear();
			
			// Mailing is disabled here directly, in addition to the check UpdateStatistic makes on
			// the output change.
			m_SendMailToolStripMenuItem.Enabled	= false;
			m_SendMailToolStripButton.Enabled	= false;

			// Unchecking raises the image compression handler, which asks nothing when the box is
			// unchecked.
			m_ImageCompressionCheckButton.Checked = false;
		}

		/// <summary>
		/// The menu item and the toolbar button both go through the main compress button handler
		/// and its checks.
		/// </summary>
		private void m_CompressionToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			m_CompressionButton_Click(sender, e);
		}

		private void m_CompressToolStripButton_Click(object sender, System.EventArgs e)
		{
			m_CompressionButton_Click(sender, e);
		}

		private void m_SendMailToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			m_SendMailToolStripButton_Click(sender, e);
		}

		private void m_SendMailToolStripButton_Click(object sender, System.EventArgs e)
		{
			// Hands a mailto URI to the shell, which opens the registered mail handler; the output
			// path is placed in an attachments parameter of that URI.
			System.Diagnostics.Process.Start("mailto:?attachments=\"\"" + m_ExcelFileOutputTextBox.Text + "\"\"");
		}

		private void m_BuyProductToolStripButton_Click(object sender, System.EventArgs e)
		{
			// Delegates to the activation object. SetVersion shows this button only in the trial.
			m_Produktaktivation.BuyProduct();
		}

		private void m_ExitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The menu item routes here; Application.Exit closes all forms of the application.
			m_ExitToolStripButton_Click(sender, e);
		}

		private void m_ExitToolStripButton_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Application.Exit();
		}

		private void m_HelpToolStripButton_Click(object sender, System.EventArgs e)
		{
			m_OnlineHilfeToolStripMenuItem_Click(sender, e);
		}

		/// <summary>
		/// Shows the about dialog with the background image for the current edition. For any other
		/// edition value no dialog is shown, and the form is disposed in every case.
		/// </summary>
		private void m_InfoToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			InfoForm	info				= new InfoForm();
			System.ComponentModel.ComponentResourceManager 
						resources			= new System.ComponentModel.ComponentResourceManager(typeof(InfoForm));
						
			switch(m_Produktaktivation.Edition)
			{
				case xshrinklib.Produktaktivation.EditionType.Standard:
					info.BackgroundImage				= global::XShrink.Properties.Resources.AboutBox_1_5;
					info.ShowDialog();
					break;
				case xshrinklib.Produktaktivation.EditionType.Professional:
					info.BackgroundImage				= global::XShrink.Properties.Resources.AboutBox_1_5_pro;
					info.ShowDialog();
					break;
			}
			info.Dispose();
		}

		private void m_RegistrationToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			m_Produktaktivation.ShowActivationForm();
			// After the activation dialog closes, SetVersion updates the title and the trial-only
			// items to match the new state.
			SetVersion();
		}

		private void m_CompressionButton_Click(object sender, System.EventArgs e)
		{
			// A checked password box with an empty password stops here, before any trial count is
			// spent.
			if(m_PasswordCheckBox.Checked && m_PasswordTextBox.Text == "")
			{
				System.Windows.Forms.MessageBox.Show(m_MsgString6, "",
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Information);
				
				return;
			}

			// The trial count is spent here, before Compress starts. A compression that later
			// fails or is cancelled still uses up one try. A DemoCount of 0 blocks compression.
			if(m_Produktaktivation.AppVersion == xshrinklib.Produktaktivation.Version.Demo)
			{
				if(m_Produktaktivation.DemoCount == 0)
				{
					System.Windows.Forms.MessageBox.Show(m_MsgString3, m_MsgString2,
						System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Hand);
					return;
				}
				else
				{
					m_Produktaktivation.ShrinkDemoCount();
				}
			}

			// The wait cursor and the disabled form stay in place until one of Compress's return
			// paths restores them.
			this.Cursor = Cursors.WaitCursor;
			this.Enabled = false;

			// The marquee bar and the result panel are shown now. Compress hides the bar only on
			// the success path.
			m_CompressProgress.Visible = true;
			m_StatisticPanel.Visible = true;

			// Compress sets label text, Cursor and Enabled and shows message boxes, so it runs on
			// the window's thread, after this click has been handled.
			this.BeginInvoke(new System.Windows.Forms.MethodInvoker(Compress));
		}

		private void m_OnlineHilfeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		}

		private void m_EnglishToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Goes through ActiveLanguage so the texts are reapplied and the choice is saved.
			ActiveLanguage = xshrinklib.Languages.Language.English;
		}

		private void m_EntwicklerToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.developer.example");
		}

		/// <summary>
		/// Setting the language immediately relabels the whole window and rewrites the language
		/// file through SetLanguage.
		/// </summary>
		public xshrinklib.Languages.Language ActiveLanguage
		{
			get
			{
				return m_Language;
			}
			set
			{
				m_Language = value;
				SetLanguage();
			}
		}

		/// <summary>
		/// Sets the input and derives the output path. Only the attachments are checked for the
		/// name, so a new input may replace one with the same name. Setting the input box refreshes
		/// the sizes; setting the output box enables the actions.
		/// </summary>
		private void AddExcelFile(string Filename)
		{
			//Prüfen ob die Datei schon vorhanden ist
			if(!ExistFilename(System.IO.Path.GetFileName(Filename), false))
			{
				m_ExcelFileTextBox.Text = Filename;
				// Example: D:\Data\report.xls gives D:\Data\report.comp.xls, in the same folder as
				// the input.
				m_ExcelFileOutputTextBox.Text	= System.IO.Path.GetDirectoryName(Filename)
					+ "\\" + System.IO.Path.GetFileNameWithoutExtension(Filename) + ".comp"
					+ System.IO.Path.GetExtension(Filename);
				// For a file in a drive root, GetDirectoryName returns "C:\", which would leave a
				// doubled backslash after concatenation. The first character is kept as it is, so a
				// network path keeps its leading "\\".
				m_ExcelFileOutputTextBox.Text	= m_ExcelFileOutputTextBox.Text.Substring(0, 1) + m_ExcelFileOutputTextBox.Text.Substring(1).Replace("\\\\", "\\");
			}
			else
			{
				System.Windows.Forms.MessageBox.Show(m_MsgString1P1 
					+ System.IO.Path.GetFileName(Filename)
					+ m_MsgString1P2, m_MsgString2,
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Compares file names only, never directories, so two files named a.txt in different
		/// folders count as the same. With CheckExcelFilename true, the current input's name also
		/// counts as taken.
		/// </summary>
		private bool ExistFilename(string Filename, bool CheckExcelFilename)
		{
			//Prüfen ob der Dateiname in der übergebenen ExcelDatei vorhanden ist
			if(CheckExcelFilename && System.IO.Path.GetFileName(m_ExcelFileTextBox.Text) == System.IO.Path.GetFileName(Filename))
			{
				return true;
			}
			//Prüfen ob der Dateiname in den Anhängen vorhanden ist
			for(int i=0; i<m_AdditamentList.Count; i++)
			{
				if(System.IO.Path.GetFileName(m_AdditamentList[i].ToString()) == System.IO.Path.GetFileName(Filename))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Each path is checked against the input and the attachments added so far, including
		/// earlier paths from this same call. Duplicates inside one selection are therefore
		/// rejected too, with one message each.
		/// </summary>
		private void AddAdditamentFiles(string[] Filenames)
		{
			for(int i=0; i<Filenames.Length; i++)
			{
				if(!ExistFilename(System.IO.Path.GetFileName(Filenames[i]), true))
				{
					m_AdditamentFilesListView.Items.Add(System.IO.Path.GetFileName(Filenames[i]));
					m_AdditamentList.Add(Filenames[i]);
					// Runs after each accepted file, so the panel and m_SumFileSize are current
					// even if a later message box interrupts the loop.
					UpdateInfoPanel();
				}
				else
				{
					System.Windows.Forms.MessageBox.Show(m_MsgString1P1 
						+ System.IO.Path.GetFileName(Filenames[i])
						+ m_MsgString1P2, m_MsgString2,
						System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Information);
				}
			}
		}

		/// <summary>
		/// Recomputes the info panel from the files on disk. Each size is shown in MB with one
		/// decimal place. The format #.0 drops a leading zero, so values below 1 get a 0 prefix.
		/// Example: 524,288 bytes is 512 KB, or 0.5 MB, which formats as .5 MB and is shown as 0.5
		/// MB. The decimal separator follows the current culture.
		/// </summary>
		private void UpdateInfoPanel()
		{
			double ExcelLength		= 0;
			double Filesize			= 0;
			double AdditamentSize	= 0;
			double AdditamentLength	= 0;
			
			//Information bzgl. der Excel-Datei ermitteln
			if(m_ExcelFileTextBox.Text != "")
			{
				// FileInfo.Length reads the current size from disk and throws if the file no
				// longer exists.
				System.IO.FileInfo Info		= new System.IO.FileInfo(m_ExcelFileTextBox.Text);
				ExcelLength					= Info.Length;
			
				// Info.Length / 1024 divides two integers, so the KB value is truncated before the
				// division by 1024 in floating point.
				Filesize					= Info.Length / 1024;
				Filesize					= Filesize / 1024;

				if(Filesize < 1)
				{
					m_ExcelFileSizeLabel.Text	= "0" + Filesize.ToString("#.0 MB");
				}
				else
				{
					m_ExcelFileSizeLabel.Text	= Filesize.ToString("#.0 MB");
				}
			}
			// Filesize is reused, so it is reset before the attachment pass.
			Filesize					= 0;
			AdditamentSize				= 0;

			//Information bzgl. des Anhang ermitteln
			for(int i=0; i<m_AdditamentList.Count; i++)
			{
				System.IO.FileInfo Info = new System.IO.FileInfo(m_AdditamentList[i].ToString());
				AdditamentLength		= AdditamentLength + Info.Length;
				Filesize				= Info.Length / 1024;
				Filesize				= Filesize / 1024;
				// The attachment total adds per-file values already truncated to KB. It can
				// therefore differ slightly from AdditamentLength, which keeps exact bytes.
				AdditamentSize			= AdditamentSize + Filesize;
			}

			if(AdditamentSize < 1)
			{
				m_AnhangFileSizeLabel.Text = "0" + AdditamentSize.ToString("#.0 MB");
			}
			else
			{
				m_AnhangFileSizeLabel.Text = AdditamentSize.ToString("#.0 MB");
			}

			// The count comes from the path list, which stays in step with the view.
			m_AnhangFileQuantyLabel.Text = m_AdditamentList.Count.ToString();

			//Gesamtinformation 
			Filesize					= 0;
			// The total uses exact byte counts, which UpdateStatistic needs as its 100 % basis.
			m_SumFileSize				= ExcelLength + AdditamentLength;
			Filesize					= m_SumFileSize / 1024;
			Filesize					= Filesize / 1024;

			if(Filesize < 1)
			{
				m_SumSizeLabel.Text			= "0" + Filesize.ToString("#.0 MB");
			}
			else
			{
				m_SumSizeLabel.Text			= Filesize.ToString("#.0 MB");
			}
		}

		private void CheckActivation()
		{
			// The activation object receives the resolved language before Check runs.
			m_Produktaktivation.ActiveLanguage = m_Language;

			if(!m_Produktaktivation.Check())
			{
				// Application.Exit returns to this method, so SetVersion still runs before the
				// application closes.
				System.Windows.Forms.Application.Exit();
			}
			SetVersion();
		}

		/// <summary>
		/// Shows the trial or edition state. The trial gets its title plus the buy and activation
		/// items; otherwise the edition title is used. The Standard edition hides picture export,
		/// while Professional keeps it. Any other edition value changes neither the title nor the
		/// export items.
		/// </summary>
		private void SetVersion()
		{
			if(m_Produktaktivation.AppVersion == xshrinklib.Produktaktivation.Version.Demo)
			{
				this.Text					= "X-Shrink - Trial";
				m_BuyProductToolStripButton.Visible	= true;
				m_RegistrationToolStripMenuItem.Visible = true;
			}
			else
			{
				m_BuyProductToolStripButton.Visible	= false;
				m_RegistrationToolStripMenuItem.Visible = false;

				switch(m_Produktaktivation.Edition)
				{
					case xshrinklib.Produktaktivation.EditionType.Standard:
						this.Text					= "X-Shrink";
						m_BuyProductToolStripButton.Visible		= false;
						m_RegistrationToolStripMenuItem.Visible = false;
						bilderExportierenToolStripMenuItem.Visible = false;
						m_ExportPictureToolStripButton.Visible = false;
						break;

					case xshrinklib.Produktaktivation.EditionType.Professional:
						this.Text					= "X-Shrink Pro";
						break;

					default:
						break;
				}
			}
		}

		/// <summary>
		/// Runs as a queued call on the window thread. The first phase copies the input into the
		/// temp folder, packs that copy and each attachment into a self-extracting XShrink.exe in
		/// the temp folder, and removes the copy; an exception there cleans up and shows the error
		/// message. The second phase has ExcelDocument create the output from the input and
		/// password, import the executable and close; a false result there cleans up without a
		/// message.
		/// </summary>
		private	void Compress()
		{
			try
			{
				#region Erstellen der komprimierten Excel-Datei
				int i;

				// With image compression on, an unprotected input is passed to TransformPictures
				// by its path. For a protected input, the user is asked whether to continue.
				if(m_ImageCompressionCheckButton.Checked == true)
				{
					if(m_Language == xshrinklib.Languages.Language.German)
					{
						m_CompressedFilenameLabel.Text = "Bildkomprimierung";
					}
					else if(m_Language == xshrinklib.Languages.Language.English)
					{
						m_CompressedFilenameLabel.Text = "Picture-Compression";
					}

					if(xshrinklib.ExcelDocument.IsProtect(m_ExcelFileTextBox.Text) == false)
					{
						xshrinklib.ExcelDocument.TransformPictures(m_ExcelFileTextBox.Text);
					}
					else
					{
						if(m_Language == xshrinklib.Languages.Language.German)
						{
							// Cancel undoes the state set by the click handler and stops before
							// any file is written.
							if(System.Windows.Forms.MessageBox.Show("Die Excel-Datei kann nicht optimal komprimiert werden.\nUm ein gutes Komprimierungsergebnis zu erzielen darf die Excel-Datei nicht gesperrt sein.", "X-Shrink", 
								System.Windows.Forms.MessageBoxButtons.OKCancel,
								System.Windows.Forms.MessageBoxIcon.Information) == DialogResult.Cancel)
							{
								this.Cursor = System.Windows.Forms.Cursors.Default;
								this.Enabled = true;
								m_StatisticPanel.Visible = false;
								return;
							}
							else
							{
								// File.Copy without overwrite fails when the target already
								// exists, so a leftover file of the same name is deleted first.
								if(System.IO.File.Exists(System.IO.Path.GetTempPath() + System.IO.Path.GetFileName(m_ExcelFileTextBox.Text)))
								{
									System.IO.File.Delete(System.IO.Path.GetTempPath() + System.IO.Path.GetFileName(m_ExcelFileTextBox.Text));
								}

								System.IO.File.Copy(m_ExcelFileTextBox.Text, System.IO.Path.GetTempPath() + System.IO.Path.GetFileName(m_ExcelFileTextBox.Text));
							}
						}
						else if(m_Language == xshrinklib.Languages.Language.English)
						{
							// Same choice as the German branch, with English text.
							if(System.Windows.Forms.MessageBox.Show("The Excel file cannot be compressed correctly.\nTo get a good compressionrate, the Excel file may not be protected.", "X-Shrink", 
								System.Windows.Forms.MessageBoxButtons.OKCancel,
								System.Windows.Forms.MessageBoxIcon.Information) == DialogResult.Cancel)
							{
								this.Cursor = System.Windows.Forms.Cursors.Default;
								this.Enabled = true;
								m_StatisticPanel.Visible = false;
								return;
							}
							else
							{
								if(System.IO.File.Exists(System.IO.Path.GetTempPath() + System.IO.Path.GetFileName(m_ExcelFileTextBox.Text)))
								{
									System.IO.File.Delete(System.IO.Path.GetTempPath() + System.IO.Path.GetFileName(m_ExcelFileTextBox.Text));
								}

								System.IO.File.Copy(m_ExcelFileTextBox.Text, System.IO.Path.GetTempPath() + System.IO.Path.GetFileName(m_ExcelFileTextBox.Text));
							}
						}
					}

					// Lets the window repaint the status label before packing starts.
					System.Windows.Forms.Application.DoEvents();
				}
				else
				{
					// Without image compression, the input is copied unchanged into the temp
					// folder.
					if(System.IO.File.Exists(System.IO.Path.GetTempPath() + System.IO.Path.GetFileName(m_ExcelFileTextBox.Text)))
					{
						System.IO.File.Delete(System.IO.Path.GetTempPath() + System.IO.Path.GetFileName(m_ExcelFileTextBox.Text));
					}

					System.IO.File.Copy(m_ExcelFileTextBox.Text, System.IO.Path.GetTempPath() + System.IO.Path.GetFileName(m_ExcelFileTextBox.Text));
				}
				
				if(m_Language == xshrinklib.Languages.Language.German)
				{
					m_CompressedFilenameLabel.Text = "Komprimierung";
				}
				else if(m_Language == xshrinklib.Languages.Language.English)
				{
					m_CompressedFilenameLabel.Text = "Compression";
				}
					
				Chilkat.Zip zip			= new Chilkat.Zip();
				zip.UnlockComponent("CHILKAT_UNLOCK_CODE_PLACEHOLDER");

				zip.NewZip("XShrink.zip");

				// The archive takes the temp copy of the input, appended with recursion enabled.
				zip.AppendFiles(System.IO.Path.GetTempPath() + System.IO.Path.GetFileName(m_ExcelFileTextBox.Text), true);
				
				// Attachments are added from their original paths and are not copied to the temp
				// folder first.
				for(i=0; i<m_AdditamentList.Count; i++)
				{
					zip.AppendFiles(m_AdditamentList[i].ToString(), true);
				}

				// These settings give the executable its icon from the application folder, a fixed
				// extraction folder and the no-interface option.
				zip.ExeIconFile			= System.Windows.Forms.Application.StartupPath + "\\app.ico";
				zip.ExeUnzipDir			= "C:\\temp\\";
				zip.ExeNoInterface		= true;

				// Written to the temp folder under a fixed name; the import and every cleanup step
				// look for it at that path.
				zip.WriteExe(System.IO.Path.GetTempPath() + "XShrink.exe");


				// The temp copy is no longer needed once it is inside the executable.
				if(System.IO.File.Exists(System.IO.Path.GetTempPath() + System.IO.Path.GetFileName(m_ExcelFileTextBox.Text)))
				{
					System.IO.File.Delete(System.IO.Path.GetTempPath() + System.IO.Path.GetFileName(m_ExcelFileTextBox.Text));
				}
				System.Windows.Forms.Application.DoEvents();
				#endregion
			}
			catch(System.Exception)
			{
				// Any failure while copying or packing removes both temporary files before
				// reporting, so the next run does not find leftovers of the same name.
				if(System.IO.File.Exists(System.IO.Path.GetTempPath() + System.IO.Path.GetFileName(m_ExcelFileTextBox.Text)))
				{
					System.IO.File.Delete(System.IO.Path.GetTempPath() + System.IO.Path.GetFileName(m_ExcelFileTextBox.Text));
				}

				if(System.IO.File.Exists(System.IO.Path.GetTempPath() + "XShrink.exe"))
				{
					System.IO.File.Delete(System.IO.Path.GetTempPath() + "XShrink.exe");
				}
				System.Windows.Forms.Application.DoEvents();

				System.Windows.Forms.MessageBox.Show(m_MsgString4, m_MsgString5, 
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Hand);

				this.Cursor = System.Windows.Forms.Cursors.Default;
				this.Enabled = true;
				m_StatisticPanel.Visible = false;
				return;
			}

			#region Erstellen des Verzeichnisses
			// The output document is built from the input path, the output path and the password
			// text, which is empty whenever the password box is unchecked.
			xshrinklib.ExcelDocument excelDocument		= 
				new xshrinklib.ExcelDocument();
			excelDocument.ActiveLanguage				= m_Language;
							
			if(excelDocument.CreateDocument(m_ExcelFileTextBox.Text, m_ExcelFileOutputTextBox.Text, m_PasswordTextBox.Text) == true)
			{
				if(m_Language == xshrinklib.Languages.Language.German)
				{
					m_CompressedFilenameLabel.Text = "Importieren";
				}
				else if(m_Language == xshrinklib.Languages.Language.English)
				{
					m_CompressedFilenameLabel.Text = "Import";
				}

				// On import failure the output is closed unsaved, the temp executable is removed and
				// the form restored. No error message is shown here.
				if(excelDocument.ImportFileToDocument(System.IO.Path.GetTempPath() + "XShrink.exe") == false)
				{
					excelDocument.CloseDocument(false);
					excelDocument.CloseExcel();
					if(System.IO.File.Exists(System.IO.Path.GetTempPath() + "XShrink.exe"))
					{
						System.IO.File.Delete(System.IO.Path.GetTempPath() + "XShrink.exe");
					}
					this.Cursor = System.Windows.Forms.Cursors.Default;
					this.Enabled = true;
					m_StatisticPanel.Visible = false;
					return;
				}
				else
				{
					// CloseDocument is called with true on this path and with false on the import
					// failure path above; CloseExcel follows in both cases.
					excelDocument.CloseDocument(true);
					excelDocument.CloseExcel();
				}
			}
			else
			{
				// A false result from CreateDocument removes the executable and restores the form
				// without a message.
				if(System.IO.File.Exists(System.IO.Path.GetTempPath() + "XShrink.exe"))
				{
					System.IO.File.Delete(System.IO.Path.GetTempPath() + "XShrink.exe");
				}
				this.Cursor = System.Windows.Forms.Cursors.Default;
				this.Enabled = true;
				m_StatisticPanel.Visible = false;
				return;
			}
			#endregion

			// The executable is needed only for the import and is removed once the output is
			// written.
			if(System.IO.File.Exists(System.IO.Path.GetTempPath() + "XShrink.exe"))
			{
				System.IO.File.Delete(System.IO.Path.GetTempPath() + "XShrink.exe");
			}

			// Recording the output path before UpdateStatistic is what lets it show the ratio and
			// enable mailing.
			m_CompressedExcelFile		= m_ExcelFileOutputTextBox.Text;

			UpdateStatistic();

			if(m_Language == xshrinklib.Languages.Language.German)
			{
				m_CompressedFilenameLabel.Text = " - Fertig! -";
			}
			else if(m_Language == xshrinklib.Languages.Language.English)
			{
				m_CompressedFilenameLabel.Text = " - Ready! -";
			}
			// Only the success path hides the bar; the panel stays visible to show the result.
			m_CompressProgress.Visible = false;

			System.Windows.Forms.Application.DoEvents();
			
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Enabled = true;
		}

		/// <summary>
		/// Shows the result only while the output box still names the last compressed file;
		/// otherwise mailing is disabled and the result panel is hidden.
		/// </summary>
		private void UpdateStatistic()
		{
			if(m_CompressedExcelFile == m_ExcelFileOutputTextBox.Text)
			{
				m_SendMailToolStripButton.Enabled	= true;
				m_SendMailToolStripMenuItem.Enabled	= true;

				#region Berechnung...
				try
				{
					System.IO.FileInfo Info			= new System.IO.FileInfo(m_ExcelFileOutputTextBox.Text);			
					// m_SumFileSize comes from UpdateInfoPanel and covers the input and every
					// attachment.
					double OnePercent				= m_SumFileSize / 100;
					// Ratio example: inputs of 2,000,000 bytes give OnePercent = 20,000. An output
					// of 500,000 bytes gives 25, so the label shows "75 %". The cast truncates
					// toward zero.
					int Ergebnis					= (int)(Info.Length / OnePercent);
					Ergebnis						= 100 - Ergebnis;

					// A negative result means the output is larger than all inputs together.
					// Without a password, the output is then replaced by a plain copy of the input
					// and 1 % is shown. Example: inputs of 1,000,000 bytes and an output of
					// 1,050,000 give 105, hence -5, which triggers the copy. With a password, the
					// negative value is shown as it is.
					if(Ergebnis < 0 && m_PasswordTextBox.Text == "")
					{
						System.IO.File.Delete(m_ExcelFileOutputTextBox.Text);
						System.IO.File.Copy(m_ExcelFileTextBox.Text, m_ExcelFileOutputTextBox.Text);
						Ergebnis = 1;	
					}
						
					m_CompressedSizeLabel.Text		= Ergebnis.ToString() + " %";
				}
				catch(System.Exception)
				{
					// Any failure while reading the sizes or replacing the file shows 0 %.
					m_CompressedSizeLabel.Text		= "0 %";
				}
				#endregion
			}
			else
			{
				m_SendMailToolStripButton.Enabled	= false;
				m_SendMailToolStripMenuItem.Enabled	= false;
				m_StatisticPanel.Visible			= false;
			}
		}

		private void m_GermanToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			ActiveLanguage = xshrinklib.Languages.Language.German;
		}

		/// <summary>
		/// Applies the active language to every menu, button, label, dialog title, dialog filter
		/// and message string, and rewrites the language file so the choice persists across runs.
		/// </summary>
		private void SetLanguage()
		{
			// Standard means not yet resolved. The language file in the user's application data
			// folder is created with English or read.
			if(m_Language == xshrinklib.Languages.Language.Standard)
			{
				//Spracheinstellung aus der .lan-Datei lesen bzw. die Datei anlegen
				if(System.IO.File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\es.lan") == false)
				{
					// On first start no language file exists, so English is written and used.
					CreateLanguageFile(xshrinklib.Languages.Language.English);
				}
				else
				{
					ReadLanguageFile();
				}
				// Both branches leave m_Language German or English, so this recursive call ends.
				SetLanguage();
				return;
			}
			if(m_Language == xshrinklib.Languages.Language.German)
			{
				m_GermanToolStripMenuItem.Checked			= true;
				m_EnglishToolStripMenuItem.Checked			= false;
				// Writing the file on each call keeps it in step with the menu choice.
				CreateLanguageFile(xshrinklib.Languages.Language.German);

				m_FileToolStripMenuItem.Text				= "Datei";
				m_ActionToolStripMenuItem.Text				= "Aktionen";
				m_SettingsToolStripMenuItem.Text			= "Einstellungen";
				m_HelpToolStripMenuItem.Text				= "Info";

				m_OpenExcelFileToolStripMenuItem.Text		= "Öffnen ...";
				m_AddAdditamentFilesToolStripMenuItem.Text	= "Hinzufügen ...";
				m_ClearToolStripMenuItem.Text				= "Zurücksetzen";
				m_ExitToolStripMenuItem.Text				= "Beenden";

				m_CompressionToolStripMenuItem.Text			= "Komprimieren";
				m_SendMailToolStripMenuItem.Text			= "Als eMail versenden ...";
				bilderExportierenToolStripMenuItem.Text		= "Bilder exportieren ...";

				m_LanguagesToolStripMenuItem.Text			= "Sprache";
				m_GermanToolStripMenuItem.Text				= "Deutsch";
				m_EnglishToolStripMenuItem.Text				= "Englisch";

				m_OnlineHilfeToolStripMenuItem.Text			= "Online-Hilfe";
				m_RegistrationToolStripMenuItem.Text		= "Produktaktivierung ...";
				m_InfoToolStripMenuItem.Text				= "Über X-Shrink ...";

				m_ExcelFileAddToolStripButton.Text			= "Öffnen";
				m_AdditamentFilesAddToolStripButton.Text	= "Hinzufügen";
				m_ClearToolStripButton.Text					= "Zurücksetzen";
				m_CompressToolStripButton.Text				= "Komprimieren";
				m_ExportPictureToolStripButton.Text			= "Bilder exportieren";
				m_SendMailToolStripButton.Text				= "Senden";
				m_BuyProductToolStripButton.Text			= "Kaufen";
				m_HelpToolStripButton.Text					= "Hilfe";

				Label1.Text									= "Excel-Datei auswählen:";
				Label2.Text									= "Komprimierte Excel-Datei speichern unter:";
				m_PasswordCheckBox.Text						= "Passwort:";
				m_ImageCompressionCheckButton.Text			= "Bildkomprimierung";

				Label3.Text									= "Anhang-Dateien:";
				m_AdditamentFilesAddButton.Text				= "Hinzufügen";
				m_AdditamentFilesDeleteButton.Text			= "Entfernen";
				m_CompressionButton.Text					= "Komprimieren";

				m_ExcelFileOpenFileDialog.Title				= "Auswählen der Excel-Datei ...";
				m_ExcelFileOpenFileDialog.Filter			= "Excel-Dateien *.xls|*.xls";

				m_ExcelFileSaveFileDialog.Title				= "Speichern der komprimierten Excel-Datei unter ...";
				m_ExcelFileSaveFileDialog.Filter			= "Excel-Dateien *.xls|*.xls";

				m_AdditamentFilesOpenFileDialog.Title		= "Auswählen von Anhangdateien ...";
				m_AdditamentFilesOpenFileDialog.Filter		= "Alle Dateien *.*|*.*";

				Label4.Text									= "Aktionen";
				Label5.Text									= "Informationen";
				Label6.Text									= "Excel-Datei:";
				Label7.Text									= "Anhänge:";
				Label9.Text									= "Gesamt:";
				Label10.Text								= "Ergebnisübersicht:";
				m_ExcelFileAddLinkLabel.Text				= "Excel-Datei öffnen";
				m_AddAnhangLinkLabel.Text					= "Anhang hinzufügen";
				m_ClearLinkLabel.Text						= "Zurücksetzen";
				m_CompressLabel.Text						= "Komprimiert:";

				m_MsgString1P1								= "Die Excel-Datei mit dem Namen \"";
				m_MsgString1P2								= "\" wird schon verwendet.";
				m_MsgString2								= "Hinweis";
				m_MsgString3								= "Leider haben Sie schon alle 20 Versuche verbraucht.\nBitte erwerben Sie X-Shrink um uneingeschränkt Excel-Dateien zu komprimieren.";
				m_MsgString4								= "Es ist ein Fehler beim Komprimieren aufgetreten!\nDie Komprimierung wird daher abgebrochen.";
				m_MsgString5								= "Fehler 10";
				m_MsgString6								= "Bitte Passwort angeben!";
			}
			else if(m_Language == xshrinklib.Languages.Language.English)
			{
				m_GermanToolStripMenuItem.Checked			= false;
				m_EnglishToolStripMenuItem.Checked			= true;
				CreateLanguageFile(xshrinklib.Languages.Language.English);

				m_FileToolStripMenuItem.Text				= "File";
				m_ActionToolStripMenuItem.Text				= "Operations";
				m_SettingsToolStripMenuItem.Text			= "Settings";
				m_HelpToolStripMenuItem.Text				= "Info";

				m_OpenExcelFileToolStripMenuItem.Text		= "Open ...";
				m_AddAdditamentFilesToolStripMenuItem.Text	= "Add ...";
				m_ClearToolStripMenuItem.Text				= "Reset";
				m_ExitToolStripMenuItem.Text				= "Exit";

				m_CompressionToolStripMenuItem.Text			= "Compress";
				m_SendMailToolStripMenuItem.Text			= "Send as eMail ...";
				bilderExportierenToolStripMenuItem.Text		= "Export Images ...";

				m_LanguagesToolStripMenuItem.Text			= "Language";
				m_GermanToolStripMenuItem.Text				= "German";
				m_EnglishToolStripMenuItem.Text				= "English";

				m_OnlineHilfeToolStripMenuItem.Text			= "Online-Help";
				m_RegistrationToolStripMenuItem.Text		= "Activation of Product...";
				m_InfoToolStripMenuItem.Text				= "About X-Shrink ...";

				m_ExcelFileAddToolStripButton.Text			= "Open";
				m_AdditamentFilesAddToolStripButton.Text	= "Add";
				m_ClearToolStripButton.Text					= "Reset";
				m_CompressToolStripButton.Text				= "Shrink";
				m_ExportPictureToolStripButton.Text			= "Export Images";
				m_SendMailToolStripButton.Text				= "Send";
				m_BuyProductToolStripButton.Text			= "Buy";
				m_HelpToolStripButton.Text					= "Help";

				Label1.Text									= "Choose Excel-File:";
				Label2.Text									= "Save compressed Excel-File as:";
				m_PasswordCheckBox.Text						= "Password:";
				m_ImageCompressionCheckButton.Text			= "Image compression";

				Label3.Text									= "Attached files:";
				m_AdditamentFilesAddButton.Text				= "Add";
				m_AdditamentFilesDeleteButton.Text			= "Remove";
				m_CompressionButton.Text					= "Shrink";

				m_ExcelFileOpenFileDialog.Title				= "Choose Excel-File ...";
				m_ExcelFileOpenFileDialog.Filter			= "Excel-Files *.xls|*.xls";

				m_ExcelFileSaveFileDialog.Title				= "Excel-File save as ...";
				m_ExcelFileSaveFileDialog.Filter			= "Excel-Files *.xls|*.xls";

				m_AdditamentFilesOpenFileDialog.Title		= "Choose the filesto be attached ...";
				m_AdditamentFilesOpenFileDialog.Filter		= "All files *.*|*.*";

				Label4.Text									= "Operation";
				Label5.Text									= "Information";
				Label6.Text									= "Excel-File:";
				Label7.Text									= "Attached files:";
				Label9.Text									= "Total:";
				Label10.Text								= "Result:";
				m_ExcelFileAddLinkLabel.Text				= "Open Excel-File";
				m_AddAnhangLinkLabel.Text					= "Add attachment";
				m_ClearLinkLabel.Text						= "Reset";
				m_CompressLabel.Text						= "Shrinked:";

				m_MsgString1P1								= "The file \"";
				m_MsgString1P2								= "\" is already used.";
				m_MsgString2								= "Warning";
				m_MsgString3								= "Unfortunately you spend all your 20 tries. X-Shrink has been expired!\nPlease buy X-Shrink to continue to use it.";
				m_MsgString4								= "An Error has occurred during compression!\nThe processing of the compression will be aborted.";
				m_MsgString5								= "Error 10";
				m_MsgString6								= "Please enter the Password!";
			}
		}

		private void CreateLanguageFile(xshrinklib.Languages.Language language)
		{
			// FileMode.Create truncates an existing file, so only the latest language is stored,
			// as "DE" or "EN", the values that ReadLanguageFile reads. This also sets m_Language.
			// The application data folder may not exist yet for a new user.
			System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData));
			using(System.IO.FileStream fileStream = new System.IO.FileStream(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\es.lan", System.IO.FileMode.Create, System.IO.FileAccess.Write))
			using(System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fileStream))
			{
				streamWriter.WriteLine(language == xshrinklib.Languages.Language.German ? "DE" : "EN");
				m_Language									= language;
			}
		}

		/// <summary>
		/// Called only from SetLanguage, and only when the file exists.
		/// </summary>
		private void ReadLanguageFile()
		{
			using(System.IO.FileStream fileStream = new System.IO.FileStream(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\es.lan", System.IO.FileMode.Open, System.IO.FileAccess.Read))
			using(System.IO.StreamReader streamReader = new System.IO.StreamReader(fileStream))
			{					
				// Only the first line is read. Any value other than "DE" means English.
				string language				= streamReader.ReadLine();
				if(language == "DE")
				{
					m_Language				= xshrinklib.Languages.Language.German;
				}
				else
				{
					m_Language				= xshrinklib.Languages.Language.English;
				}
			}
		}

		/// <summary>
		/// Unchecking clears the password, so Compress passes an empty text to CreateDocument when
		/// no password is wanted. Checking only enables the box, and the compress click then
		/// insists on a non-empty password.
		/// </summary>
		private void m_PasswordCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if(m_PasswordCheckBox.Checked)
			{
				m_PasswordTextBox.Enabled	= true;
			}
			else
			{
				m_PasswordTextBox.Text		= "";
				m_PasswordTextBox.Enabled	= false;
			}
		}

		private void m_ExportPictureToolStripButton_Click(object sender, System.EventArgs e)
		{
			bilderExportierenToolStripMenuItem_Click(sender, e);
		}

		/// <summary>
		/// Checks protection first, and a protected input stops with a message. Otherwise the
		/// pictures go to the chosen folder. The cursor shows busy while the library works and an
		/// arrow while a dialog waits.
		/// </summary>
		private void bilderExportierenToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.AppStarting;

			if(xshrinklib.ExcelDocument.IsProtect(m_ExcelFileTextBox.Text) == false)
			{
				this.Cursor = System.Windows.Forms.Cursors.Arrow;

				if(m_ExportPicFolderBrowserDialog.ShowDialog() == DialogResult.OK)
				{
					this.Cursor = System.Windows.Forms.Cursors.AppStarting;

					// A backslash is appended to the selected folder, so ExportPictures receives a
					// directory prefix.
					xshrinklib.ExcelDocument.ExportPictures(m_ExcelFileTextBox.Text, m_ExportPicFolderBrowserDialog.SelectedPath + "\\");

					this.Cursor = System.Windows.Forms.Cursors.Arrow;

					if(m_Language == xshrinklib.Languages.Language.German)
					{
						System.Windows.Forms.MessageBox.Show("Bildexport abgeschlossen.", 
							"X-Shrink", System.Windows.Forms.MessageBoxButtons.OK,
 							System.Windows.Forms.MessageBoxIcon.Information);
					}
					else if(m_Language == xshrinklib.Languages.Language.English)
					{
						System.Windows.Forms.MessageBox.Show("Export of pictures completed.", 
							"X-Shrink", System.Windows.Forms.MessageBoxButtons.OK,
							System.Windows.Forms.MessageBoxIcon.Information);
					}
				}
			}
			else
			{
				this.Cursor = System.Windows.Forms.Cursors.Arrow;

				if(m_Language == xshrinklib.Languages.Language.German)
				{
					System.Windows.Forms.MessageBox.Show("Da die Excel-Datei gesperrt ist können keine Bilder exportiert werden.\nDer Vorgang wird abgebrochen!", 
						"X-Shrink", System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Information);
				}
				else if(m_Language == xshrinklib.Languages.Language.English)
				{
					System.Windows.Forms.MessageBox.Show("The Excel file is protected and no images can be exported.\n Progress will be stopped!", 
						"X-Shrink", System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Information);
				}
			}
		}

		/// <summary>
		/// Only turning the option on asks for confirmation. Answering No sets Checked back to
		/// false, which raises this handler again; that second call sees an unchecked box and
		/// returns without asking.
		/// </summary>
		private void m_ImageCompressionCheckButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(m_ImageCompressionCheckButton.Checked == true)
			{
				if(m_Language == xshrinklib.Languages.Language.German)
				{
					if(System.Windows.Forms.MessageBox.Show("Wenn Sie die Bildkomprimierung aktivieren kann es vorkommen,\ndass Verknüpfungen in der komprimierten Excel-Datei DEAKTIVIERT werden!\n\nMöchten Sie die Bildkomprimierung aktivieren?", "X-Shrink", 
						System.Windows.Forms.MessageBoxButtons.YesNo,
						System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.No)
					{
						m_ImageCompressionCheckButton.Checked = false;
						return;
					}
				}
				else if(m_Language == xshrinklib.Languages.Language.English)
				{
					if(System.Windows.Forms.MessageBox.Show("Please note:\nIf you enable Image compression, possible shortcuts which are\nincorporated into the image or the chart, will be DEACTIVATED!\n\nDo you still want to enable Image compression?", "X-Shrink", 
						System.Windows.Forms.MessageBoxButtons.YesNo,
						System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.No)
					{
						m_ImageCompressionCheckButton.Checked = false;
						return;
					}
				}
			}
		}
	}
}
