namespace SQLString.Dialogs
{
    using SQLString.Classes;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class fSQLStringSettings : Form
    {
        private IContainer components = null;
        private SplitContainer spMain;
        private TableLayoutPanel tblyProperties;
        private Label label1;
        private TextBox txtDBServer;
        private Label label2;
        private TextBox txtDBCatalog;
        private CheckBox chkSecurityOpt;
        private TableLayoutPanel tblyControls;
        private TextBox txtUserID;
        private TextBox txtUserPWD;
        private Label label3;
        private Label label4;
        private Button cmdClose;
        private Button cmdHelp;
        private Button cmdSave;
        private Button cmdXMLArchive;
        private Button cmdCreateDB;
        private SQLString.Properties.Settings MUS = null;
        private CommonFuntions FUNC = null;
        private DatabaseObjects DBOCollection = null;
        private SQLResource SQLRes = null;
        private bool bAppStatus = false;
        private string szDBConnectionString = string.Empty;

        public fSQLStringSettings(SQLResource _res)
        {
            this.InitializeComponent();
            MUS = new SQLString.Properties.Settings();
            SQLRes = _res;
            DBOCollection = new DatabaseObjects(this, SQLRes);
            FUNC = new CommonFuntions();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdCreateDB_Click(object sender, EventArgs e)
        {
            if (CheckForDBObjects(1))
            {
                if (MessageBox.Show("There are DB Objects in the current database which will be lost.  Continue with Creation Operation?", SQLRes.MessageCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    DBOCollection.RebuildDB();
                }
                else
                {
                    SQLString.AppResource.Monitor.sMsg("Operation Cancelled.", MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                DBOCollection.RebuildDB();
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.MUS.DatabaseCatalog = this.txtDBCatalog.Text;
                this.MUS.Save();
                if (this.txtDBCatalog.Text.Length > 0)
                {
                    this.MUS.DatabaseCatalog = this.txtDBCatalog.Text.Trim();
                }
                else
                {
                    SQLString.AppResource.Monitor.sMsg("Please provide the Database CATALOG for the Database Connection.", MessageBoxIcon.Hand);
                    return;
                }
                if (this.txtDBServer.Text.Length > 0)
                {
                    this.MUS.DatabaseServer = this.txtDBServer.Text.Trim();
                }
                else
                {
                    SQLString.AppResource.Monitor.sMsg("Please provide the Database SERVER for the Database Connection.", MessageBoxIcon.Hand);
                    return;
                }
                if (this.chkSecurityOpt.CheckState == CheckState.Unchecked)
                {
                    if (this.txtUserID.Text.Length > 0)
                    {
                        this.MUS.DatabaseUserID = this.txtUserID.Text.Trim();
                    }
                    else
                    {
                        SQLString.AppResource.Monitor.sMsg("For the Security Option chosen, please provide the User Id for the Database Connection.", MessageBoxIcon.Hand);
                        return;
                    }
                    if (this.txtUserPWD.Text.Length > 0)
                    {
                        this.MUS.DatabaseUserPassword = this.txtUserPWD.Text.Trim();
                    }
                    else
                    {
                        SQLString.AppResource.Monitor.sMsg("For the Security Option chosen, please provide the User Password for the Database Connection.", MessageBoxIcon.Hand);
                        return;
                    }
                }
                this.MUS.DatabaseAccessMethod = (this.chkSecurityOpt.CheckState == CheckState.Checked) ? SecurityOption.Integrated.ToString() : SecurityOption.UserDefined.ToString();
                this.MUS.Save();
                this.FUNC.SetCursor(cursorMode.Wait, this);
                this.szDBConnectionString = this.GetSQLConnectString();
                if (this.szDBConnectionString.Trim().Length > 0)
                {
                    SQLString.AppResource.Monitor.sMsg("SQL Server Connection Verified for Provided Parameters.", MessageBoxIcon.Asterisk);
                    if (!this.CheckForDBObjects(0))
                    {
                        this.FUNC.DisplayCommonList(this.DBOCollection.DBMissingObjects, "Missing Table Objects");
                    }
                }
                this.MUS.Reload();
                this.SetApplicationSettings(0);
                this.cmdCreateDB.Enabled = this.AppPropertyStatus;
                this.cmdXMLArchive.Enabled = this.AppPropertyStatus;
                this.FUNC.SetCursor(cursorMode.Default, this);
            }
            catch (ArgumentException exception)
            {
                SQLString.AppResource.Monitor.sErrMsg(exception.Message);
            }
        }

        private bool CheckForDBObjects(int iMode)
        {
            SqlConnection connection = new SqlConnection(this.Connection);
            try
            {
                string cmdText = "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME IN ('T_DATA_TYPES','T_LANG','T_SQLSTRING','T_SQLSTRING_CODE','T_SQLSTRING_PROJECT','T_SQLSTRING_PROJECT_TYPES')";
                int iFound = 0;
                SqlCommand command = new SqlCommand(cmdText)
                {
                    Connection = connection
                };
                connection.Open();
                // Each lookup starts from empty lists, so no name from an earlier lookup is kept.
                this.DBOCollection.DBORetrievedTableObjectCollection = new string[] { "", "", "", "", "", "" };
                this.DBOCollection.DBMissingObjects = new string[] { "", "", "", "", "", "" };
                SqlDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    this.DBOCollection.DBORetrievedTableObjectCollection[iFound] = !reader.IsDBNull(0) ? reader.GetString(0) : string.Empty;
                    iFound++;
                }
                reader.Close();
                if (iMode == 0)
                {
                    int iMissing = 0;
                    if ((iMissing = this.IsMissingObjects()) > 0)
                    {
                        SQLString.AppResource.Monitor.sMsg("The SQL String System has " + iMissing.ToString() + " table objects which are missing from the configuration.  Please check the setup.", MessageBoxIcon.Exclamation);
                        return false;
                    }
                    return true;
                }
                if (iMode == 1)
                {
                    if (iFound > 0)
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }
            catch (SQLManagementException exception)
            {
                SQLString.AppResource.Monitor.sErrMsg("The Dtaabase Objects for SQLString doe not exist in the Catalog Specified.  \nERROR DETAIL:\n" + exception.Message);
                // For Create DB (mode 1) a failed lookup counts as tables present, so it asks first.
                return (iMode == 1);
            }
            catch (SqlException exception)
            {
                SQLString.AppResource.Monitor.sErrMsg("The Dtaabase Objects for SQLString doe not exist in the Catalog Specified.  \nERROR DETAIL:\n" + exception.Message);
                return (iMode == 1);
            }
            catch (Exception exception)
            {
                SQLString.AppResource.Monitor.sErrMsg(exception.Message);
                return (iMode == 1);
            }
            finally
            {
                connection.Dispose();
            }
        }

        private void chkSecurityOpt_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkSecurityOpt.CheckState == CheckState.Checked)
            {
                this.txtUserID.Enabled = false;
                this.txtUserPWD.Enabled = false;
            }
            else if (this.chkSecurityOpt.CheckState == CheckState.Unchecked)
            {
                this.txtUserID.Enabled = true;
                this.txtUserPWD.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void fSQLStringSettings_Load(object sender, EventArgs e)
        {
            this.txtDBCatalog.Text = this.MUS.DatabaseCatalog.Trim();
            this.txtDBServer.Text = this.MUS.DatabaseServer.Trim();
            if (this.MUS.DatabaseAccessMethod == SecurityOption.UserDefined.ToString())
            {
                this.chkSecurityOpt.CheckState = CheckState.Unchecked;
                this.txtUserID.Text = this.MUS.DatabaseUserID.Trim();
                this.txtUserPWD.Text = this.MUS.DatabaseUserPassword.Trim();
            }
            else
            {
                this.chkSecurityOpt.CheckState = CheckState.Checked;
                this.txtUserID.Text = string.Empty;
                this.txtUserPWD.Text = string.Empty;
            }
            this.SetApplicationSettings(1);
            this.cmdCreateDB.Enabled = this.AppPropertyStatus;
            this.cmdXMLArchive.Enabled = this.AppPropertyStatus;
        }

        public string GetSQLConnectString()
        {
            string userID = string.Empty;
            string pwd = string.Empty;
            string dataSource = string.Empty;
            string initialCatalog = string.Empty;
            string szIntegratedConnect = "Integrated Security=SSPI;Persist Security Info=False;Packet Size=4096;";
            string connectionString = string.Empty;
            if ((this.MUS.DatabaseCatalog.Trim().Length > 0) && (this.MUS.DatabaseServer.Trim().Length > 0))
            {
                dataSource = this.MUS.DatabaseServer.Trim();
                initialCatalog = this.MUS.DatabaseCatalog.Trim();
                if (this.MUS.DatabaseAccessMethod.Trim() == SecurityOption.UserDefined.ToString())
                {
                    if ((this.MUS.DatabaseUserID.Trim().Length > 0) && (this.MUS.DatabaseUserPassword.Trim().Length > 0))
                    {
                        userID = this.MUS.DatabaseUserID.Trim();
                        pwd = this.MUS.DatabaseUserPassword.Trim();
                        SqlConnectionStringBuilder userBuilder = new SqlConnectionStringBuilder("Connection Timeout=0;Packet Size=4096");
                        userBuilder.DataSource = dataSource.Trim();
                        userBuilder.InitialCatalog = initialCatalog.Trim();
                        userBuilder.UserID = userID.Trim();
                        userBuilder.Password = pwd.Trim();
                        connectionString = userBuilder.ConnectionString;
                    }
                    else
                    {
                        SQLString.AppResource.Monitor.sMsg("Selected security is based on the User Providing the USER ID and associated USER PASSWORD.  This information has not been provided.", MessageBoxIcon.Exclamation);
                    }
                }
                else if (this.MUS.DatabaseAccessMethod.Trim() == SecurityOption.Integrated.ToString())
                {
                    SqlConnectionStringBuilder integratedBuilder = new SqlConnectionStringBuilder(szIntegratedConnect);
                    integratedBuilder.DataSource = dataSource.Trim();
                    integratedBuilder.InitialCatalog = initialCatalog.Trim();
                    connectionString = integratedBuilder.ConnectionString;
                }
            }
            try
            {
                SqlConnection connection = new SqlConnection(connectionString);
                connection.Open();
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
                this.Connection = connectionString;
                return connectionString;
            }
            catch (SQLManagementException exception)
            {
                SQLString.AppResource.Monitor.sErrMsg("The Information Provided for the Database Parameters, did not allow a Connection for Verification.  Please Check Settings.\nERROR DETAIL:\n" + exception.Message);
                this.Connection = string.Empty;
                return string.Empty;
            }
            catch (SqlException exception)
            {
                SQLString.AppResource.Monitor.sErrMsg("The Information Provided for the Database Parameters, did not allow a Connection for Verification.  Please Check Settings.\nERROR DETAIL:\n" + exception.Message);
                this.Connection = string.Empty;
                return string.Empty;
            }
            catch (Exception exception)
            {
                SQLString.AppResource.Monitor.sErrMsg(exception.Message);
                this.Connection = string.Empty;
                return string.Empty;
            }
        }

        private int IsMissingObjects()
        {
            string[] szTableObjects = this.DBOCollection.DBOTableObjectCollection;
            string[] szRetrievedObjects = this.DBOCollection.DBORetrievedTableObjectCollection;
            bool bFound = false;
            int iMissing = 0;
            int iTables = 0;
            int iCompared = 0;
            int iVerified = 0;
            foreach (string szTableObject in szTableObjects)
            {
                foreach (string szRetrievedObject in szRetrievedObjects)
                {
                    if (szRetrievedObject.ToLower().Trim() == szTableObject.Trim().ToLower())
                    {
                        this.DBOCollection.DBOVerifiedTableObjectCollection[iVerified] = szRetrievedObject.Trim();
                        iVerified++;
                        bFound = true;
                    }
                    iCompared++;
                }
                if (iCompared == szRetrievedObjects.Length)
                {
                    if (!bFound)
                    {
                        this.DBOCollection.DBMissingObjects[iMissing] = szTableObject.Trim();
                        iMissing++;
                    }
                    else
                    {
                        bFound = false;
                    }
                    iCompared = 0;
                }
                iTables++;
            }
            return (iTables - iVerified);
        }

        private void SetApplicationSettings(int iMode)
        {
            if (iMode == 1)
            {
                this.GetSQLConnectString();
            }
            if ((this.MUS.DatabaseCatalog.Length > 0) && (this.MUS.DatabaseServer.Length > 0))
            {
                if (this.Connection.Length > 0)
                {
                    if (this.MUS.DatabaseAccessMethod == SecurityOption.Integrated.ToString())
                    {
                        this.AppPropertyStatus = true;
                    }
                    else if (this.MUS.DatabaseAccessMethod == SecurityOption.UserDefined.ToString())
                    {
                        if (((this.MUS.DatabaseUserID.Length > 0) && (this.MUS.DatabaseUserID != "user_id")) && ((this.MUS.DatabaseUserPassword.Length > 0) && (this.MUS.DatabaseUserPassword != "user_password")))
                        {
                            this.AppPropertyStatus = true;
                        }
                        else
                        {
                            this.AppPropertyStatus = false;
                        }
                    }
                }
                else
                {
                    this.AppPropertyStatus = false;
                }
            }
            else
            {
                this.AppPropertyStatus = false;
            }
        }

        private void InitializeComponent()
        {
            this.spMain = new SplitContainer();
            this.tblyProperties = new TableLayoutPanel();
            this.txtUserID = new TextBox();
            this.txtUserPWD = new TextBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.txtDBServer = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.txtDBCatalog = new TextBox();
            this.tblyControls = new TableLayoutPanel();
            this.cmdCreateDB = new Button();
            this.cmdClose = new Button();
            this.cmdHelp = new Button();
            this.chkSecurityOpt = new CheckBox();
            this.cmdSave = new Button();
            this.cmdXMLArchive = new Button();
            this.spMain.Panel1.SuspendLayout();
            this.spMain.Panel2.SuspendLayout();
            this.spMain.SuspendLayout();
            this.tblyProperties.SuspendLayout();
            this.tblyControls.SuspendLayout();
            this.SuspendLayout();
            this.spMain.Dock = DockStyle.Fill;
            this.spMain.FixedPanel = FixedPanel.Panel1;
            this.spMain.Location = new Point(0, 0);
            this.spMain.Name = "spMain";
            this.spMain.Orientation = Orientation.Horizontal;
            this.spMain.Panel1.Controls.Add(this.tblyProperties);
            this.spMain.Panel2.Controls.Add(this.tblyControls);
            this.spMain.Size = new Size(621, 167);
            this.spMain.SplitterDistance = 94;
            this.spMain.TabIndex = 0;
            this.tblyProperties.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            this.tblyProperties.ColumnCount = 3;
            this.tblyProperties.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300f));
            this.tblyProperties.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 335f));
            this.tblyProperties.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 34f));
            this.tblyProperties.Controls.Add(this.txtUserID, 0, 3);
            this.tblyProperties.Controls.Add(this.txtUserPWD, 1, 3);
            this.tblyProperties.Controls.Add(this.label3, 0, 2);
            this.tblyProperties.Controls.Add(this.label4, 1, 2);
            this.tblyProperties.Controls.Add(this.txtDBServer, 0, 1);
            this.tblyProperties.Controls.Add(this.label2, 1, 0);
            this.tblyProperties.Controls.Add(this.label1, 0, 0);
            this.tblyProperties.Controls.Add(this.txtDBCatalog, 1, 1);
            this.tblyProperties.Dock = DockStyle.Fill;
            this.tblyProperties.Location = new Point(0, 0);
            this.tblyProperties.Name = "tblyProperties";
            this.tblyProperties.RowCount = 4;
            this.tblyProperties.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tblyProperties.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tblyProperties.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tblyProperties.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tblyProperties.Size = new Size(621, 94);
            this.tblyProperties.TabIndex = 1;
            this.txtUserID.Dock = DockStyle.Fill;
            this.txtUserID.Enabled = false;
            this.txtUserID.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtUserID.ForeColor = Color.FromArgb(0, 0, 192);
            this.txtUserID.Location = new Point(5, 71);
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Size = new Size(292, 23);
            this.txtUserID.TabIndex = 9;
            this.txtUserPWD.Dock = DockStyle.Left;
            this.txtUserPWD.Enabled = false;
            this.txtUserPWD.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtUserPWD.ForeColor = Color.FromArgb(0, 0, 192);
            this.txtUserPWD.Location = new Point(307, 71);
            this.txtUserPWD.MaximumSize = new Size(330, 4);
            this.txtUserPWD.Name = "txtUserPWD";
            this.txtUserPWD.PasswordChar = '*';
            this.txtUserPWD.Size = new Size(314, 23);
            this.txtUserPWD.TabIndex = 8;
            this.label3.AutoSize = true;
            this.label3.BorderStyle = BorderStyle.Fixed3D;
            this.label3.Dock = DockStyle.Fill;
            this.label3.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.FromArgb(0, 0, 192);
            this.label3.Location = new Point(5, 46);
            this.label3.Name = "label3";
            this.label3.Size = new Size(292, 20);
            this.label3.TabIndex = 7;
            this.label3.Text = "User ID";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            this.label4.AutoSize = true;
            this.label4.BorderStyle = BorderStyle.Fixed3D;
            this.label4.Dock = DockStyle.Fill;
            this.label4.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.FromArgb(0, 0, 192);
            this.label4.Location = new Point(307, 46);
            this.label4.Name = "label4";
            this.label4.Size = new Size(329, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "User Password";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            this.txtDBServer.Dock = DockStyle.Fill;
            this.txtDBServer.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtDBServer.ForeColor = Color.FromArgb(0, 0, 192);
            this.txtDBServer.Location = new Point(5, 27);
            this.txtDBServer.Name = "txtDBServer";
            this.txtDBServer.Size = new Size(292, 23);
            this.txtDBServer.TabIndex = 5;
            this.label2.AutoSize = true;
            this.label2.BorderStyle = BorderStyle.Fixed3D;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.FromArgb(0, 0, 192);
            this.label2.Location = new Point(307, 2);
            this.label2.Name = "label2";
            this.label2.Size = new Size(329, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "Database Catlog";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.AutoSize = true;
            this.label1.BorderStyle = BorderStyle.Fixed3D;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.FromArgb(0, 0, 192);
            this.label1.Location = new Point(5, 2);
            this.label1.Name = "label1";
            this.label1.Size = new Size(292, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Database Server";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.txtDBCatalog.Dock = DockStyle.Left;
            this.txtDBCatalog.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtDBCatalog.ForeColor = Color.FromArgb(0, 0, 192);
            this.txtDBCatalog.Location = new Point(307, 27);
            this.txtDBCatalog.Name = "txtDBCatalog";
            this.txtDBCatalog.Size = new Size(314, 23);
            this.txtDBCatalog.TabIndex = 2;
            this.tblyControls.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            this.tblyControls.ColumnCount = 4;
            this.tblyControls.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            this.tblyControls.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            this.tblyControls.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            this.tblyControls.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
            this.tblyControls.Controls.Add(this.cmdCreateDB, 0, 1);
            this.tblyControls.Controls.Add(this.cmdClose, 3, 0);
            this.tblyControls.Controls.Add(this.cmdHelp, 1, 0);
            this.tblyControls.Controls.Add(this.chkSecurityOpt, 2, 0);
            this.tblyControls.Controls.Add(this.cmdSave, 0, 0);
            this.tblyControls.Controls.Add(this.cmdXMLArchive, 1, 1);
            this.tblyControls.Dock = DockStyle.Fill;
            this.tblyControls.Location = new Point(0, 0);
            this.tblyControls.Name = "tblyControls";
            this.tblyControls.RowCount = 2;
            this.tblyControls.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
            this.tblyControls.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            this.tblyControls.Size = new Size(621, 69);
            this.tblyControls.TabIndex = 0;
            this.cmdCreateDB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmdCreateDB.Enabled = false;
            this.cmdCreateDB.Location = new Point(5, 42);
            this.cmdCreateDB.Name = "cmdCreateDB";
            this.cmdCreateDB.Size = new Size(146, 23);
            this.cmdCreateDB.TabIndex = 10;
            this.cmdCreateDB.Text = "Create New DB";
            this.cmdCreateDB.UseVisualStyleBackColor = true;
            this.cmdCreateDB.Click += this.cmdCreateDB_Click;
            this.cmdClose.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmdClose.Location = new Point(467, 5);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new Size(149, 23);
            this.cmdClose.TabIndex = 9;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += this.cmdClose_Click;
            this.cmdHelp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmdHelp.Location = new Point(159, 5);
            this.cmdHelp.Name = "cmdHelp";
            this.cmdHelp.Size = new Size(146, 23);
            this.cmdHelp.TabIndex = 8;
            this.cmdHelp.Text = "Help";
            this.cmdHelp.UseVisualStyleBackColor = true;
            this.chkSecurityOpt.AutoSize = true;
            this.chkSecurityOpt.Checked = true;
            this.chkSecurityOpt.CheckState = CheckState.Checked;
            this.chkSecurityOpt.Dock = DockStyle.Top;
            this.chkSecurityOpt.Font = new Font("Verdana", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chkSecurityOpt.ForeColor = Color.FromArgb(0, 0, 192);
            this.chkSecurityOpt.Location = new Point(313, 5);
            this.chkSecurityOpt.Name = "chkSecurityOpt";
            this.chkSecurityOpt.Size = new Size(146, 18);
            this.chkSecurityOpt.TabIndex = 6;
            this.chkSecurityOpt.Text = "Integrated Security";
            this.chkSecurityOpt.TextAlign = ContentAlignment.MiddleCenter;
            this.chkSecurityOpt.UseVisualStyleBackColor = true;
            this.chkSecurityOpt.CheckedChanged += this.chkSecurityOpt_CheckedChanged;
            this.cmdSave.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmdSave.Location = new Point(5, 5);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new Size(146, 23);
            this.cmdSave.TabIndex = 7;
            this.cmdSave.Text = "Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += this.cmdSave_Click;
            this.cmdXMLArchive.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmdXMLArchive.Enabled = false;
            this.cmdXMLArchive.Location = new Point(159, 42);
            this.cmdXMLArchive.Name = "cmdXMLArchive";
            this.cmdXMLArchive.Size = new Size(146, 23);
            this.cmdXMLArchive.TabIndex = 11;
            this.cmdXMLArchive.Text = "Archive to XML";
            this.cmdXMLArchive.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(621, 167);
            this.Controls.Add(this.spMain);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", SQLString.Properties.Settings.Default, "DatabaseCatalog", true, DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "fSQLStringSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += this.fSQLStringSettings_Load;
            this.spMain.Panel1.ResumeLayout(false);
            this.spMain.Panel2.ResumeLayout(false);
            this.spMain.ResumeLayout(false);
            this.tblyProperties.ResumeLayout(false);
            this.tblyProperties.PerformLayout();
            this.tblyControls.ResumeLayout(false);
            this.tblyControls.PerformLayout();
            this.ResumeLayout(false);
        }

        public bool AppPropertyStatus
        {
            get
            {
                return this.bAppStatus;
            }
            set
            {
                this.bAppStatus = value;
            }
        }

        public string Connection
        {
            get
            {
                return this.szDBConnectionString.Trim();
            }
            set
            {
                this.szDBConnectionString = value.Trim();
            }
        }
    }
}
