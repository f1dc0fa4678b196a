/*
 * Turns SQL typed into the source box into generated code through StringManager, using the target
 * variable name, language, data type, wrap width and Uppercase choice entered on the form. On Load
 * it reads the application resources, and if a database catalog is already saved in the settings
 * it builds an SQLObjectManager and fills the Language, Data Type and Framework lists from the
 * database. Otherwise it shows the settings dialog first. The source box's TextChanged handler
 * enables or disables Generate, Reset and Save and switches Close to Cancel. SQLRes is one
 * instance shared with every settings dialog and with SQLObjectManager.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace SQLString.Dialogs
{
	public class fSQLString : System.Windows.Forms.Form
	{
		#region Attributes
		/// <summary>
		/// Only DatabaseCatalog is read here; an empty value marks a first run in the Load handler.
		/// </summary>
		Properties.Settings mUser					= new Properties.Settings();
		/// <summary>
		/// Passed to each fSQLStringSettings and to SQLObjectManager, so they share the resources
		/// loaded in the Load handler.
		/// </summary>
		Classes.SQLResource SQLRes					= new Classes.SQLResource();
		Classes.CommonFuntions SProfile				= new Classes.CommonFuntions();
		/// <summary>
		/// Stays null until the Load handler finds a saved catalog; loadInitialData calls it and
		/// must not run before then.
		/// </summary>
		Classes.SQLObjectManager SQLManager			= null;

		/// <summary>
		/// Together with ApplicationINSTANCE, set only when the constructor receives both values
		/// non-null; otherwise both stay null.
		/// </summary>
		EnvDTE80.DTE2 ApplicationObject;
		EnvDTE.AddIn ApplicationINSTANCE;

		string szConnection							= string.Empty;
		/// <summary>
		/// Lets the Load handler act only once InitializeComponent has finished.
		/// </summary>
		bool bConstructorDone						= false;
		private System.ComponentModel.IContainer components = null;
		#endregion
		#region Class Properties
		/// <summary>
		/// Trims on both set and get, so " Server=x " is stored and returned as "Server=x".
		/// </summary>
		public string Connection
		{
			set { szConnection = value.Trim(); }
			get { return szConnection.Trim(); }
		}
		#endregion
        private System.Windows.Forms.SplitContainer spMain;
        private System.Windows.Forms.SplitContainer spSQL;
        private System.Windows.Forms.TableLayoutPanel tblySource;
        private System.Windows.Forms.Label lblSQLVar;
        private System.Windows.Forms.TextBox txtSQLVar;
        private System.Windows.Forms.TableLayoutPanel tblySourceControl;
        private System.Windows.Forms.TableLayoutPanel tblySourceOnly;
        private System.Windows.Forms.RichTextBox rtfSQLSource;
        private System.Windows.Forms.TableLayoutPanel tblyGenerated;
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.TableLayoutPanel tblyGen2;
        private System.Windows.Forms.SplitContainer spCode;
        private System.Windows.Forms.TableLayoutPanel tblyList;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ListBox lstCodeLibrary;
        private System.Windows.Forms.TableLayoutPanel tblyCont;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdReset;
        private System.Windows.Forms.Button cmdGen;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xMLDataPropertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem howDoIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem indexToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutSQLStringToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pageSetToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ComboBox lstLang;
        private System.Windows.Forms.Label lblLang;
        /// <summary>
        /// Despite its name, this label shows "Data Type" above lstData; the "Framework" caption is
        /// label2, above lstframe.
        /// </summary>
        private System.Windows.Forms.Label lblFramework;
        private System.Windows.Forms.ComboBox lstData;
        private System.Windows.Forms.Label lblbuff1;
        private System.Windows.Forms.RichTextBox rtfSQLTarget;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkCase;
        private System.Windows.Forms.CheckBox chkTemplate;
        /// <summary>
        /// Filled from T_FRAMEWORK in loadInitialData and created disabled; cmdGen_Click does not
        /// read it.
        /// </summary>
        private System.Windows.Forms.ComboBox lstframe;
        private System.Windows.Forms.TextBox txtVersion;
        private System.Windows.Forms.ToolStripMenuItem applicationSettingsToolStripMenuItem;
        private System.Windows.Forms.TextBox txtWrap;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tblyCountSQL;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblSQLSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TableLayoutPanel tblyGenCnt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblSQLCnt;
        private System.Windows.Forms.Label lblGENCnt;
		#region Constructor
		/// <summary>
		/// If either argument is null, neither is stored. The flag is set only after
		/// InitializeComponent returns.
		/// </summary>
		public fSQLString(EnvDTE80.DTE2 _appOObj,EnvDTE.AddIn _appInstc)
		{
			if(_appOObj != null && _appInstc != null)
			{
				ApplicationObject			= _appOObj;
				ApplicationINSTANCE			= _appInstc;
			}
			InitializeComponent();
			bConstructorDone			= true;
		}
		#endregion
		#region Button Controls
		private void cmdClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// StringEvaluation is both input and output: it is given the source text before ProcessSQL
		/// and read back as the generated code afterwards.
		/// </summary>
		private void cmdGen_Click(object sender, EventArgs e)
		{
			// A wrap that is not a number is taken as 0, which generates nothing.
			int iWrap									= 0;
			int.TryParse(this.txtWrap.Text, out iWrap);
			Classes.StringManager SMgr					= new Classes.StringManager();
			SMgr.StringEvaluation						= this.rtfSQLSource.Text;
			SMgr.Wrap									= iWrap;
			SMgr.UpperCase								= this.chkCase.Checked;
			SMgr.UserVariable							= this.txtSQLVar.Text;
			SMgr.UserLanguage							= this.lstLang.Text;
			SMgr.UserDataType							= this.lstData.Text;
			// Only on true are the target box and its count replaced; on false they keep the
			// previous run's output. For example, 120 generated characters show as "120".
			if(SMgr.ProcessSQL())
			{
				this.rtfSQLTarget.Text					= SMgr.StringEvaluation;
				this.lblGENCnt.Text						= this.rtfSQLTarget.TextLength.ToString();
			}
			else
			{
				AppResource.Monitor.sMsg("No code was generated.  Please check the SQL, the Char Wrap width and the Uppercase choice.",MessageBoxIcon.Warning);
			}
		}
		private void cmdReset_Click(object sender, EventArgs e)
		{
			// Clearing the source raises its TextChanged, which resets its count and the buttons.
			this.rtfSQLSource.Clear();
			this.rtfSQLTarget.Clear();
			// Set by hand because rtfSQLTarget has no TextChanged handler to update its count.
			this.lblGENCnt.Text							= "0";
		}
		#endregion
		#region Load event
		/// <summary>
		/// If resource loading fails, only a warning is shown; SQLManager stays null and the lists
		/// stay empty.
		/// </summary>
		private void fSQLString_Load(object sender, EventArgs e)
		{
			if(SQLRes.LoadApplicationValueResources())
			{
				if(bConstructorDone == true)
				{
					fSQLStringSettings SetFm					= new fSQLStringSettings(SQLRes);
					// On a first run the dialog is modal and nothing else follows, so this Load
					// leaves SQLManager null and the lists empty. Generate then stays disabled
					// because no language or data type can be selected.
					if(string.IsNullOrEmpty(mUser.DatabaseCatalog))
					{//First time through launch the Settings Form so the person can enter the database/server info.
						AppResource.Monitor.sMsg("SQLString Settings not established.  Please enter the required information.",MessageBoxIcon.Warning);
						DialogResult dlgRes							= SetFm.ShowDialog();
					}//if a valid connection has been found proceed to open it  
					else if(string.IsNullOrEmpty(mUser.DatabaseCatalog) == false)
					{
						// The settings dialog is used here only to build the connect string, which
						// the Connection setter trims before SQLObjectManager receives it.
						Connection									= SetFm.GetSQLConnectString();
						SQLManager									= new Classes.SQLObjectManager(SQLRes,Connection);
						loadInitialData();
					}
					// Disposed on both paths, since it is created before the catalog check.
					SetFm.Dispose();
				}
			}
			else
			{//for some reason the resource file doesnt exist
				AppResource.Monitor.sMsg("Problem retrieving application resources.  This is not fatal, but it is recommended that re-installation be performed.  Please reinstall.",MessageBoxIcon.Warning);
			}
		}
		#endregion
		#region MenuStrip
		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Shown modally with this form as owner; the result is not read, and SQLManager and the
		/// lists are not rebuilt here.
		/// </summary>
		private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			fSQLStringSettings SetFm						= new fSQLStringSettings(SQLRes);
			DialogResult dlgRes								= SetFm.ShowDialog(this);
			SetFm.Dispose();
		}
		private void applicationSettingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Shown modally and disposed once it closes, whatever the user chose.
			fUserAppSettings appSettings					= new fUserAppSettings();
			DialogResult dlgRes								= appSettings.ShowDialog(this);
			if(dlgRes == DialogResult.OK)
			{
			}
			appSettings.Dispose();
		}
		#endregion
		#region Control property and textchanged events
		/// <summary>
		/// This is the only place the buttons are gated, and it runs only when the source text
		/// changes. A later edit to the variable, language or wrap box does not re-check the
		/// buttons. With the defaults "sSQL" and "80", typing SQL after the lists are filled
		/// enables Generate.
		/// </summary>
		private void rtfSQLSource_TextChanged(object sender, EventArgs e)
		{
			if(!string.IsNullOrEmpty(this.rtfSQLSource.Text)
				&& !string.IsNullOrEmpty(this.txtSQLVar.Text)
				&& this.lstLang.SelectedIndex >= 0
				&& this.lstData.SelectedIndex >= 0
				&& !string.IsNullOrEmpty(this.txtWrap.Text))
			{//we have info change the buttons
				cmdClose.Text						= "Cancel";
				cmdClose.BackColor					= System.Drawing.Color.Wheat;
				this.cmdGen.Enabled					= true;
				this.cmdReset.Enabled				= true;
				this.cmdSave.Enabled				= true;
			}
			else if(string.IsNullOrEmpty(this.rtfSQLSource.Text)
				|| string.IsNullOrEmpty(this.txtSQLVar.Text)
				|| this.lstLang.SelectedIndex < 0
				|| this.lstData.SelectedIndex < 0
				|| string.IsNullOrEmpty(this.txtWrap.Text))
			{//if SQL statement is blank change button properties
				cmdClose.Text						= "Close";
				cmdClose.BackColor					= System.Drawing.SystemColors.Control;
				this.cmdGen.Enabled					= false;
				this.cmdReset.Enabled				= false;
				this.cmdSave.Enabled				= false;
			}	//update the Character Count
			// Runs on every change; after a clear it shows "0".
			this.lblSQLCnt.Text						= this.rtfSQLSource.TextLength.ToString();
		}
		/// <summary>
		/// These handlers are empty, so these controls never refresh the button state themselves.
		/// </summary>
		private void txtSQLVar_TextChanged(object sender, EventArgs e)
		{
			
			
		}
		private void chkCase_CheckStateChanged(object sender, EventArgs e)
		{
			
		}
		private void lstLang_SelectedIndexChanged(object sender, EventArgs e)
		{
			
		}
		private void lstData_SelectedIndexChanged(object sender, EventArgs e)
		{
			
		}
		#endregion
		#region InitializeForm
		/// <summary>
		/// Needs SQLManager already built; the Load handler calls it only after creating one.
		/// </summary>
		private void loadInitialData()
		{
			try
			{
				SortedList slList							= new SortedList();
				SortedList slData							= new SortedList();
				SortedList slframe							= new SortedList();

				// Each query selects the display name and then the id, keeps only rows whose
				// status code is 'A', and sorts by the name column.
				slList										= SQLManager.LoadCombos(this.lstLang
																						, string.Concat(
																									"SELECT LANG_NM"
																								, ", LANG_ID"
																								," FROM T_LANG"
																								," WHERE R_STATUS_CD='A'"
																								," ORDER BY 1 ASC"));

				slData										= SQLManager.LoadCombos(this.lstData
																						, string.Concat(
																									"SELECT DATA_TYPE_NM"
																								,", DATA_TYPE_ID"
																								," FROM T_DATA_TYPES"
																								," WHERE R_STATUS_CD='A'"
																								," ORDER BY 1 ASC"));
				
				slframe										= SQLManager.LoadCombos(this.lstframe
																						, string.Concat(
																									"SELECT FRAMEWORK_NM"
																								, ", FRAMEWORK_ID"
																								," FROM T_FRAMEWORK"
																								," WHERE R_STATUS_CD='A'"
																								," ORDER BY 1 ASC"));
				// Setting index 0 on an empty list throws ArgumentOutOfRangeException, which the
				// catch below reports. Because lstframe comes first, an empty framework list
				// leaves lstData and lstLang unselected.
				this.lstframe.SelectedIndex					= 0;
				this.lstData.SelectedIndex					= 0;
				this.lstLang.SelectedIndex					= 0;
				
			}
			catch(Exception e)
			{
				// One message covers a failure in any of the three loads or selections, with the
				// exception text appended.
				AppResource.Monitor.sErrMsg("The Language, Data Type and Framework lists could not all be filled.  \nERROR DETAIL:\n" + e.Message);
			}
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Only the designer's components container is disposed here. When disposing is false, only
		/// the base class runs.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.spMain = new System.Windows.Forms.SplitContainer();
            this.spCode = new System.Windows.Forms.SplitContainer();
            this.tblyList = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.lstCodeLibrary = new System.Windows.Forms.ListBox();
            this.spSQL = new System.Windows.Forms.SplitContainer();
            this.tblySourceControl = new System.Windows.Forms.TableLayoutPanel();
            this.tblySource = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblFramework = new System.Windows.Forms.Label();
            this.lblSQLVar = new System.Windows.Forms.Label();
            this.lblLang = new System.Windows.Forms.Label();
            this.txtSQLVar = new System.Windows.Forms.TextBox();
            this.lstLang = new System.Windows.Forms.ComboBox();
            this.lblbuff1 = new System.Windows.Forms.Label();
            this.lstData = new System.Windows.Forms.ComboBox();
            this.chkCase = new System.Windows.Forms.CheckBox();
            this.chkTemplate = new System.Windows.Forms.CheckBox();
            this.lstframe = new System.Windows.Forms.ComboBox();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.tblySourceOnly = new System.Windows.Forms.TableLayoutPanel();
            this.rtfSQLSource = new System.Windows.Forms.RichTextBox();
            this.tblyGenerated = new System.Windows.Forms.TableLayoutPanel();
            this.tblyGen2 = new System.Windows.Forms.TableLayoutPanel();
            this.rtfSQLTarget = new System.Windows.Forms.RichTextBox();
            this.tblyCont = new System.Windows.Forms.TableLayoutPanel();
            this.cmdClose = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdReset = new System.Windows.Forms.Button();
            this.cmdGen = new System.Windows.Forms.Button();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pageSetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xMLDataPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applicationSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.howDoIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.indexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutSQLStringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtWrap = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tblyCountSQL = new System.Windows.Forms.TableLayoutPanel();
            this.lblSQLSource = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tblyGenCnt = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblSQLCnt = new System.Windows.Forms.Label();
            this.lblGENCnt = new System.Windows.Forms.Label();
            this.spMain.Panel1.SuspendLayout();
            this.spMain.Panel2.SuspendLayout();
            this.spMain.SuspendLayout();
            this.spCode.Panel1.SuspendLayout();
            this.spCode.SuspendLayout();
            this.tblyList.SuspendLayout();
            this.spSQL.Panel1.SuspendLayout();
            this.spSQL.Panel2.SuspendLayout();
            this.spSQL.SuspendLayout();
            this.tblySourceControl.SuspendLayout();
            this.tblySource.SuspendLayout();
            this.tblySourceOnly.SuspendLayout();
            this.tblyGenerated.SuspendLayout();
            this.tblyGen2.SuspendLayout();
            this.tblyCont.SuspendLayout();
            this.mnuMain.SuspendLayout();
            this.tblyCountSQL.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tblyGenCnt.SuspendLayout();
            this.SuspendLayout();
            // 
            // spMain
            // 
            this.spMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spMain.Location = new System.Drawing.Point(0, 24);
            this.spMain.Name = "spMain";
            // 
            // spMain.Panel1
            // 
            this.spMain.Panel1.Controls.Add(this.spCode);
            // 
            // spMain.Panel2
            // 
            this.spMain.Panel2.Controls.Add(this.spSQL);
            this.spMain.Size = new System.Drawing.Size(964, 586);
            this.spMain.SplitterDistance = 243;
            this.spMain.TabIndex = 0;
            // 
            // spCode
            // 
            this.spCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spCode.IsSplitterFixed = true;
            this.spCode.Location = new System.Drawing.Point(0, 0);
            this.spCode.Name = "spCode";
            this.spCode.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spCode.Panel1
            // 
            this.spCode.Panel1.Controls.Add(this.tblyList);
            this.spCode.Size = new System.Drawing.Size(243, 586);
            this.spCode.SplitterDistance = 473;
            this.spCode.TabIndex = 0;
            // 
            // tblyList
            // 
            this.tblyList.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tblyList.ColumnCount = 1;
            this.tblyList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblyList.Controls.Add(this.label6, 0, 0);
            this.tblyList.Controls.Add(this.lstCodeLibrary, 0, 1);
            this.tblyList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblyList.Location = new System.Drawing.Point(0, 0);
            this.tblyList.Name = "tblyList";
            this.tblyList.RowCount = 2;
            this.tblyList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblyList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblyList.Size = new System.Drawing.Size(243, 473);
            this.tblyList.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(5, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(233, 20);
            this.label6.TabIndex = 2;
            this.label6.Text = "CODEKeep Library SQL";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lstCodeLibrary
            // 
            this.lstCodeLibrary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstCodeLibrary.FormattingEnabled = true;
            this.lstCodeLibrary.Location = new System.Drawing.Point(5, 27);
            this.lstCodeLibrary.Name = "lstCodeLibrary";
            this.lstCodeLibrary.Size = new System.Drawing.Size(233, 433);
            this.lstCodeLibrary.TabIndex = 3;
            // 
            // spSQL
            // 
            this.spSQL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spSQL.Location = new System.Drawing.Point(0, 0);
            this.spSQL.Name = "spSQL";
            this.spSQL.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spSQL.Panel1
            // 
            this.spSQL.Panel1.Controls.Add(this.tblySourceControl);
            // 
            // spSQL.Panel2
            // 
            this.spSQL.Panel2.Controls.Add(this.tblyGenerated);
            this.spSQL.Size = new System.Drawing.Size(717, 586);
            this.spSQL.SplitterDistance = 286;
            this.spSQL.TabIndex = 0;
            // 
            // tblySourceControl
            // 
            this.tblySourceControl.ColumnCount = 1;
            this.tblySourceControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblySourceControl.Controls.Add(this.tblySource, 0, 1);
            this.tblySourceControl.Controls.Add(this.tblySourceOnly, 0, 0);
            this.tblySourceControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblySourceControl.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tblySourceControl.Location = new System.Drawing.Point(0, 0);
            this.tblySourceControl.Name = "tblySourceControl";
            this.tblySourceControl.RowCount = 2;
            this.tblySourceControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblySourceControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tblySourceControl.Size = new System.Drawing.Size(717, 286);
            this.tblySourceControl.TabIndex = 0;
            // 
            // tblySource
            // 
            this.tblySource.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.InsetDouble;
            this.tblySource.ColumnCount = 8;
            this.tblySource.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 107F));
            this.tblySource.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblySource.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblySource.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            this.tblySource.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblySource.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tblySource.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tblySource.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 138F));
            this.tblySource.Controls.Add(this.lblFramework, 2, 0);
            this.tblySource.Controls.Add(this.lblSQLVar, 0, 0);
            this.tblySource.Controls.Add(this.lblLang, 1, 0);
            this.tblySource.Controls.Add(this.txtSQLVar, 0, 1);
            this.tblySource.Controls.Add(this.lstLang, 1, 1);
            this.tblySource.Controls.Add(this.lstData, 2, 1);
            this.tblySource.Controls.Add(this.chkCase, 4, 1);
            this.tblySource.Controls.Add(this.chkTemplate, 4, 0);
            this.tblySource.Controls.Add(this.lstframe, 6, 1);
            this.tblySource.Controls.Add(this.label2, 6, 0);
            this.tblySource.Controls.Add(this.txtWrap, 3, 1);
            this.tblySource.Controls.Add(this.txtVersion, 5, 1);
            this.tblySource.Controls.Add(this.lblbuff1, 3, 0);
            this.tblySource.Controls.Add(this.label1, 5, 0);
            this.tblySource.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
            this.tblySource.Location = new System.Drawing.Point(3, 220);
            this.tblySource.Name = "tblySource";
            this.tblySource.RowCount = 2;
            this.tblySource.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tblySource.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblySource.Size = new System.Drawing.Size(711, 63);
            this.tblySource.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(499, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Version";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFramework
            // 
            this.lblFramework.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFramework.AutoSize = true;
            this.lblFramework.Location = new System.Drawing.Point(219, 8);
            this.lblFramework.Name = "lblFramework";
            this.lblFramework.Size = new System.Drawing.Size(94, 13);
            this.lblFramework.TabIndex = 11;
            this.lblFramework.Text = "Data Type";
            this.lblFramework.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSQLVar
            // 
            this.lblSQLVar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSQLVar.AutoSize = true;
            this.lblSQLVar.Location = new System.Drawing.Point(6, 8);
            this.lblSQLVar.Name = "lblSQLVar";
            this.lblSQLVar.Size = new System.Drawing.Size(101, 13);
            this.lblSQLVar.TabIndex = 0;
            this.lblSQLVar.Text = "Target Variable";
            this.lblSQLVar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLang
            // 
            this.lblLang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLang.AutoSize = true;
            this.lblLang.Location = new System.Drawing.Point(116, 8);
            this.lblLang.Name = "lblLang";
            this.lblLang.Size = new System.Drawing.Size(94, 13);
            this.lblLang.TabIndex = 7;
            this.lblLang.Text = "Language";
            this.lblLang.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSQLVar
            // 
            this.txtSQLVar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSQLVar.Location = new System.Drawing.Point(6, 32);
            this.txtSQLVar.Name = "txtSQLVar";
            this.txtSQLVar.Size = new System.Drawing.Size(101, 20);
            this.txtSQLVar.TabIndex = 1;
            this.txtSQLVar.Text = "sSQL";
            this.txtSQLVar.TextChanged += new System.EventHandler(this.txtSQLVar_TextChanged);
            // 
            // lstLang
            // 
            this.lstLang.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lstLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstLang.FormattingEnabled = true;
            this.lstLang.Location = new System.Drawing.Point(116, 32);
            this.lstLang.Name = "lstLang";
            this.lstLang.Size = new System.Drawing.Size(94, 21);
            this.lstLang.TabIndex = 8;
            this.lstLang.SelectedIndexChanged += new System.EventHandler(this.lstLang_SelectedIndexChanged);
            // 
            // lblbuff1
            // 
            this.lblbuff1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblbuff1.AutoSize = true;
            this.lblbuff1.Location = new System.Drawing.Point(322, 3);
            this.lblbuff1.Name = "lblbuff1";
            this.lblbuff1.Size = new System.Drawing.Size(65, 23);
            this.lblbuff1.TabIndex = 12;
            this.lblbuff1.Text = "Char Wrap at";
            this.lblbuff1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lstData
            // 
            this.lstData.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lstData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstData.FormattingEnabled = true;
            this.lstData.Location = new System.Drawing.Point(219, 32);
            this.lstData.Name = "lstData";
            this.lstData.Size = new System.Drawing.Size(94, 21);
            this.lstData.TabIndex = 14;
            this.lstData.SelectedIndexChanged += new System.EventHandler(this.lstData_SelectedIndexChanged);
            // 
            // chkCase
            // 
            this.chkCase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCase.Location = new System.Drawing.Point(396, 36);
            this.chkCase.Name = "chkCase";
            this.chkCase.Size = new System.Drawing.Size(94, 17);
            this.chkCase.TabIndex = 16;
            this.chkCase.Text = "Uppercase";
            this.chkCase.UseVisualStyleBackColor = true;
            this.chkCase.CheckStateChanged += new System.EventHandler(this.chkCase_CheckStateChanged);
            // 
            // chkTemplate
            // 
            this.chkTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTemplate.Location = new System.Drawing.Point(396, 6);
            this.chkTemplate.Name = "chkTemplate";
            this.chkTemplate.Size = new System.Drawing.Size(94, 17);
            this.chkTemplate.TabIndex = 17;
            this.chkTemplate.Text = "Use Template";
            this.chkTemplate.UseVisualStyleBackColor = true;
            // 
            // lstframe
            // 
            this.lstframe.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstframe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstframe.Enabled = false;
            this.lstframe.FormattingEnabled = true;
            this.lstframe.Location = new System.Drawing.Point(570, 32);
            this.lstframe.Name = "lstframe";
            this.lstframe.Size = new System.Drawing.Size(132, 21);
            this.lstframe.TabIndex = 18;
            // 
            // txtVersion
            // 
            this.txtVersion.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtVersion.Enabled = false;
            this.txtVersion.Location = new System.Drawing.Point(504, 32);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(51, 20);
            this.txtVersion.TabIndex = 19;
            // 
            // tblySourceOnly
            // 
            this.tblySourceOnly.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tblySourceOnly.ColumnCount = 1;
            this.tblySourceOnly.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblySourceOnly.Controls.Add(this.rtfSQLSource, 0, 1);
            this.tblySourceOnly.Controls.Add(this.tblyCountSQL, 0, 0);
            this.tblySourceOnly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblySourceOnly.Location = new System.Drawing.Point(3, 3);
            this.tblySourceOnly.Name = "tblySourceOnly";
            this.tblySourceOnly.RowCount = 2;
            this.tblySourceOnly.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tblySourceOnly.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblySourceOnly.Size = new System.Drawing.Size(711, 211);
            this.tblySourceOnly.TabIndex = 1;
            // 
            // rtfSQLSource
            // 
            this.rtfSQLSource.AcceptsTab = true;
            this.rtfSQLSource.AutoWordSelection = true;
            this.rtfSQLSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtfSQLSource.EnableAutoDragDrop = true;
            this.rtfSQLSource.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtfSQLSource.ForeColor = System.Drawing.Color.Blue;
            this.rtfSQLSource.Location = new System.Drawing.Point(5, 35);
            this.rtfSQLSource.Name = "rtfSQLSource";
            this.rtfSQLSource.ShowSelectionMargin = true;
            this.rtfSQLSource.Size = new System.Drawing.Size(701, 171);
            this.rtfSQLSource.TabIndex = 2;
            this.rtfSQLSource.Text = "";
            this.rtfSQLSource.TextChanged += new System.EventHandler(this.rtfSQLSource_TextChanged);
            // 
            // tblyGenerated
            // 
            this.tblyGenerated.ColumnCount = 1;
            this.tblyGenerated.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblyGenerated.Controls.Add(this.tblyGen2, 0, 0);
            this.tblyGenerated.Controls.Add(this.tblyCont, 0, 1);
            this.tblyGenerated.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblyGenerated.Location = new System.Drawing.Point(0, 0);
            this.tblyGenerated.Name = "tblyGenerated";
            this.tblyGenerated.RowCount = 3;
            this.tblyGenerated.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblyGenerated.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tblyGenerated.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblyGenerated.Size = new System.Drawing.Size(717, 296);
            this.tblyGenerated.TabIndex = 0;
            // 
            // tblyGen2
            // 
            this.tblyGen2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tblyGen2.ColumnCount = 1;
            this.tblyGen2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblyGen2.Controls.Add(this.rtfSQLTarget, 0, 1);
            this.tblyGen2.Controls.Add(this.tblyGenCnt, 0, 0);
            this.tblyGen2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblyGen2.Location = new System.Drawing.Point(3, 3);
            this.tblyGen2.Name = "tblyGen2";
            this.tblyGen2.RowCount = 2;
            this.tblyGen2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblyGen2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblyGen2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblyGen2.Size = new System.Drawing.Size(711, 229);
            this.tblyGen2.TabIndex = 2;
            // 
            // rtfSQLTarget
            // 
            this.rtfSQLTarget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtfSQLTarget.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.rtfSQLTarget.ForeColor = System.Drawing.Color.Blue;
            this.rtfSQLTarget.Location = new System.Drawing.Point(5, 34);
            this.rtfSQLTarget.Name = "rtfSQLTarget";
            this.rtfSQLTarget.Size = new System.Drawing.Size(701, 190);
            this.rtfSQLTarget.TabIndex = 2;
            this.rtfSQLTarget.Text = "";
            // 
            // tblyCont
            // 
            this.tblyCont.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tblyCont.ColumnCount = 6;
            this.tblyCont.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 119F));
            this.tblyCont.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 119F));
            this.tblyCont.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 119F));
            this.tblyCont.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 119F));
            this.tblyCont.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 119F));
            this.tblyCont.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 163F));
            this.tblyCont.Controls.Add(this.cmdClose, 4, 0);
            this.tblyCont.Controls.Add(this.button3, 3, 0);
            this.tblyCont.Controls.Add(this.cmdSave, 2, 0);
            this.tblyCont.Controls.Add(this.cmdReset, 1, 0);
            this.tblyCont.Controls.Add(this.cmdGen, 0, 0);
            this.tblyCont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblyCont.Location = new System.Drawing.Point(3, 238);
            this.tblyCont.Name = "tblyCont";
            this.tblyCont.RowCount = 1;
            this.tblyCont.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblyCont.Size = new System.Drawing.Size(711, 35);
            this.tblyCont.TabIndex = 3;
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose.Location = new System.Drawing.Point(489, 5);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(113, 25);
            this.cmdClose.TabIndex = 4;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button3.Location = new System.Drawing.Point(368, 5);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(113, 25);
            this.button3.TabIndex = 3;
            this.button3.UseVisualStyleBackColor = true;
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSave.Enabled = false;
            this.cmdSave.Location = new System.Drawing.Point(247, 5);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(113, 25);
            this.cmdSave.TabIndex = 2;
            this.cmdSave.Text = "Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            // 
            // cmdReset
            // 
            this.cmdReset.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdReset.Enabled = false;
            this.cmdReset.Location = new System.Drawing.Point(126, 5);
            this.cmdReset.Name = "cmdReset";
            this.cmdReset.Size = new System.Drawing.Size(113, 25);
            this.cmdReset.TabIndex = 1;
            this.cmdReset.Text = "Reset";
            this.cmdReset.UseVisualStyleBackColor = true;
            this.cmdReset.Click += new System.EventHandler(this.cmdReset_Click);
            // 
            // cmdGen
            // 
            this.cmdGen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdGen.Enabled = false;
            this.cmdGen.Location = new System.Drawing.Point(5, 5);
            this.cmdGen.Name = "cmdGen";
            this.cmdGen.Size = new System.Drawing.Size(113, 25);
            this.cmdGen.TabIndex = 0;
            this.cmdGen.Text = "Generate";
            this.cmdGen.UseVisualStyleBackColor = true;
            this.cmdGen.Click += new System.EventHandler(this.cmdGen_Click);
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(964, 24);
            this.mnuMain.TabIndex = 1;
            this.mnuMain.Text = "mnuMAIN";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printPreviewToolStripMenuItem,
            this.pageSetToolStripMenuItem,
            this.printToolStripMenuItem,
            this.toolStripMenuItem2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.printPreviewToolStripMenuItem.Text = "Print Preview";
            // 
            // pageSetToolStripMenuItem
            // 
            this.pageSetToolStripMenuItem.Name = "pageSetToolStripMenuItem";
            this.pageSetToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.pageSetToolStripMenuItem.Text = "Page Setup";
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.printToolStripMenuItem.Text = "Print";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(145, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripSeparator1,
            this.propertiesToolStripMenuItem,
            this.xMLDataPropertiesToolStripMenuItem,
            this.applicationSettingsToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.settingsToolStripMenuItem.Text = "&Settings";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(183, 22);
            this.toolStripMenuItem3.Text = "Project Settings";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(180, 6);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.propertiesToolStripMenuItem.Text = "Database &Properties";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // xMLDataPropertiesToolStripMenuItem
            // 
            this.xMLDataPropertiesToolStripMenuItem.Enabled = false;
            this.xMLDataPropertiesToolStripMenuItem.Name = "xMLDataPropertiesToolStripMenuItem";
            this.xMLDataPropertiesToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.xMLDataPropertiesToolStripMenuItem.Text = "&XML Data Properties";
            // 
            // applicationSettingsToolStripMenuItem
            // 
            this.applicationSettingsToolStripMenuItem.Name = "applicationSettingsToolStripMenuItem";
            this.applicationSettingsToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.applicationSettingsToolStripMenuItem.Text = "Application Settings";
            this.applicationSettingsToolStripMenuItem.Click += new System.EventHandler(this.applicationSettingsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.howDoIToolStripMenuItem,
            this.searchToolStripMenuItem,
            this.contentsToolStripMenuItem,
            this.indexToolStripMenuItem,
            this.toolStripMenuItem1,
            this.aboutSQLStringToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // howDoIToolStripMenuItem
            // 
            this.howDoIToolStripMenuItem.Name = "howDoIToolStripMenuItem";
            this.howDoIToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.howDoIToolStripMenuItem.Text = "How Do I";
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.searchToolStripMenuItem.Text = "Search";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.contentsToolStripMenuItem.Text = "Contents";
            // 
            // indexToolStripMenuItem
            // 
            this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
            this.indexToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.indexToolStripMenuItem.Text = "Index";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(161, 6);
            // 
            // aboutSQLStringToolStripMenuItem
            // 
            this.aboutSQLStringToolStripMenuItem.Name = "aboutSQLStringToolStripMenuItem";
            this.aboutSQLStringToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.aboutSQLStringToolStripMenuItem.Text = "About SQLString";
            // 
            // txtWrap
            // 
            this.txtWrap.Location = new System.Drawing.Point(322, 32);
            this.txtWrap.Name = "txtWrap";
            this.txtWrap.Size = new System.Drawing.Size(65, 20);
            this.txtWrap.TabIndex = 20;
            this.txtWrap.Text = "80";
            this.txtWrap.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(570, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Framework";
            // 
            // tblyCountSQL
            // 
            this.tblyCountSQL.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tblyCountSQL.ColumnCount = 3;
            this.tblyCountSQL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75.04216F));
            this.tblyCountSQL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.95784F));
            this.tblyCountSQL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 103F));
            this.tblyCountSQL.Controls.Add(this.lblSQLCnt, 2, 0);
            this.tblyCountSQL.Controls.Add(this.label3, 0, 0);
            this.tblyCountSQL.Controls.Add(this.lblSQLSource, 0, 0);
            this.tblyCountSQL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblyCountSQL.Location = new System.Drawing.Point(5, 5);
            this.tblyCountSQL.Name = "tblyCountSQL";
            this.tblyCountSQL.RowCount = 1;
            this.tblyCountSQL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblyCountSQL.Size = new System.Drawing.Size(701, 22);
            this.tblyCountSQL.TabIndex = 3;
            // 
            // lblSQLSource
            // 
            this.lblSQLSource.Location = new System.Drawing.Point(5, 2);
            this.lblSQLSource.Name = "lblSQLSource";
            this.lblSQLSource.Size = new System.Drawing.Size(436, 18);
            this.lblSQLSource.TabIndex = 2;
            this.lblSQLSource.Text = "Source SQL";
            this.lblSQLSource.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(449, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(141, 18);
            this.label3.TabIndex = 3;
            this.label3.Text = "Character Count";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75.04216F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.95784F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 103F));
            this.tableLayoutPanel2.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(5, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 18);
            this.label4.TabIndex = 3;
            this.label4.Text = "Character Count";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(5, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(436, 18);
            this.label5.TabIndex = 2;
            this.label5.Text = "Source SQL";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tblyGenCnt
            // 
            this.tblyGenCnt.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tblyGenCnt.ColumnCount = 3;
            this.tblyGenCnt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75.04998F));
            this.tblyGenCnt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.95002F));
            this.tblyGenCnt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 103F));
            this.tblyGenCnt.Controls.Add(this.lblGENCnt, 0, 0);
            this.tblyGenCnt.Controls.Add(this.label7, 0, 0);
            this.tblyGenCnt.Controls.Add(this.label8, 0, 0);
            this.tblyGenCnt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblyGenCnt.Location = new System.Drawing.Point(5, 5);
            this.tblyGenCnt.Name = "tblyGenCnt";
            this.tblyGenCnt.RowCount = 1;
            this.tblyGenCnt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblyGenCnt.Size = new System.Drawing.Size(701, 21);
            this.tblyGenCnt.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(449, 2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(141, 17);
            this.label7.TabIndex = 6;
            this.label7.Text = "Character Count";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(5, 2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(436, 17);
            this.label8.TabIndex = 5;
            this.label8.Text = "Code Generated";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSQLCnt
            // 
            this.lblSQLCnt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblSQLCnt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSQLCnt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSQLCnt.Location = new System.Drawing.Point(598, 2);
            this.lblSQLCnt.Name = "lblSQLCnt";
            this.lblSQLCnt.Size = new System.Drawing.Size(98, 18);
            this.lblSQLCnt.TabIndex = 4;
            this.lblSQLCnt.Text = "0";
            this.lblSQLCnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGENCnt
            // 
            this.lblGENCnt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblGENCnt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGENCnt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGENCnt.Location = new System.Drawing.Point(598, 2);
            this.lblGENCnt.Name = "lblGENCnt";
            this.lblGENCnt.Size = new System.Drawing.Size(98, 17);
            this.lblGENCnt.TabIndex = 7;
            this.lblGENCnt.Text = "0";
            this.lblGENCnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fSQLString
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 610);
            this.Controls.Add(this.spMain);
            this.Controls.Add(this.mnuMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MainMenuStrip = this.mnuMain;
            this.Name = "fSQLString";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "fSQLString";
            this.Load += new System.EventHandler(this.fSQLString_Load);
            this.spMain.Panel1.ResumeLayout(false);
            this.spMain.Panel2.ResumeLayout(false);
            this.spMain.ResumeLayout(false);
            this.spCode.Panel1.ResumeLayout(false);
            this.spCode.ResumeLayout(false);
            this.tblyList.ResumeLayout(false);
            this.spSQL.Panel1.ResumeLayout(false);
            this.spSQL.Panel2.ResumeLayout(false);
            this.spSQL.ResumeLayout(false);
            this.tblySourceControl.ResumeLayout(false);
            this.tblySource.ResumeLayout(false);
            this.tblySource.PerformLayout();
            this.tblySourceOnly.ResumeLayout(false);
            this.tblyGenerated.ResumeLayout(false);
            this.tblyGen2.ResumeLayout(false);
            this.tblyCont.ResumeLayout(false);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.tblyCountSQL.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tblyGenCnt.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
