/*
 * Lets the user view and change the stored connection settings. On Load, each value of the
 * SQLUserSettings instance USR is copied into its box. The OK handler writes the trimmed box
 * values back into USR and calls Save, and the dialog then closes with OK. The Cancel button has
 * no handler, so closing that way leaves the stored settings as they were.
 */
#region Using Statements
using System;

using System.ComponentModel;
using System.Windows.Forms;
#endregion

namespace SQLString.Dialogs
{
    /// <summary>
    /// Application Settings Dialog: edits the per-user connection settings of SQLUserSettings
    /// </summary>
    public class fUserAppSettings : System.Windows.Forms.Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox txtDBServer;
        private TextBox txtDBCatalog;
        private TextBox txtUserID;
        private TextBox txtUserPWD;
        private CheckBox chkSecurityOpt;
        private Button cmdOK;
        private Button cmdCancel;

        /// <summary>
        /// The Per-User Settings Edited Here
        /// </summary>
        private Classes.SQLUserSettings USR = new Classes.SQLUserSettings();

        /// <summary>
        ///  Component Container
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initilizes the Application Settings Dialog
        /// </summary>
        public fUserAppSettings()
        {
            // InitializeComponent attaches the Load and OK handlers, so the boxes are filled from
            // USR only when the form loads, not here.
            InitializeComponent();
        }

        /// <summary>
        /// Shows the Saved Settings
        /// </summary>
        private void fUserAppSettings_Load(object sender, EventArgs e)
        {
            this.txtDBServer.Text = USR.DatabaseServer;
            this.txtDBCatalog.Text = USR.DatabaseCatalog;
            this.txtUserID.Text = USR.UserID;
            this.txtUserPWD.Text = USR.UserPassword;
            // The check box is set through its CheckState, so a stored Indeterminate value is
            // shown as Indeterminate instead of being forced to checked or unchecked.
            this.chkSecurityOpt.CheckState = USR.IntegratedSecurity;
        }

        /// <summary>
        /// Saves the Settings Shown; the Dialog Returns OK
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Each text value is trimmed before it is stored, so a box holding only spaces is
            // saved as an empty string; the password is trimmed as well, so any leading or
            // trailing spaces in it are not kept.
            USR.DatabaseServer = this.txtDBServer.Text.Trim();
            USR.DatabaseCatalog = this.txtDBCatalog.Text.Trim();
            USR.UserID = this.txtUserID.Text.Trim();
            USR.UserPassword = this.txtUserPWD.Text.Trim();
            USR.IntegratedSecurity = this.chkSecurityOpt.CheckState;
            // Only this call writes the edits through; the assignments above change nothing
            // outside USR until Save runs.
            USR.Save();
        }

        /// <summary>
        /// Disposes the Object when Finished
        /// </summary>
        /// <param name="disposing">True to Dispose</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Initializes the Object as a Visual Windows Form Object
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDBServer = new System.Windows.Forms.TextBox();
            this.txtDBCatalog = new System.Windows.Forms.TextBox();
            this.txtUserID = new System.Windows.Forms.TextBox();
            this.txtUserPWD = new System.Windows.Forms.TextBox();
            this.chkSecurityOpt = new System.Windows.Forms.CheckBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Database Server";
            // 
            // txtDBServer
            // 
            this.txtDBServer.Location = new System.Drawing.Point(128, 12);
            this.txtDBServer.Name = "txtDBServer";
            this.txtDBServer.Size = new System.Drawing.Size(220, 20);
            this.txtDBServer.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Database Catalog";
            // 
            // txtDBCatalog
            // 
            this.txtDBCatalog.Location = new System.Drawing.Point(128, 38);
            this.txtDBCatalog.Name = "txtDBCatalog";
            this.txtDBCatalog.Size = new System.Drawing.Size(220, 20);
            this.txtDBCatalog.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "User ID";
            // 
            // txtUserID
            // 
            this.txtUserID.Location = new System.Drawing.Point(128, 64);
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Size = new System.Drawing.Size(220, 20);
            this.txtUserID.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "User Password";
            // 
            // txtUserPWD
            // 
            this.txtUserPWD.Location = new System.Drawing.Point(128, 90);
            this.txtUserPWD.Name = "txtUserPWD";
            this.txtUserPWD.PasswordChar = '*';
            this.txtUserPWD.Size = new System.Drawing.Size(220, 20);
            this.txtUserPWD.TabIndex = 7;
            // 
            // chkSecurityOpt
            // 
            this.chkSecurityOpt.Location = new System.Drawing.Point(128, 116);
            this.chkSecurityOpt.Name = "chkSecurityOpt";
            this.chkSecurityOpt.Size = new System.Drawing.Size(220, 17);
            this.chkSecurityOpt.TabIndex = 8;
            this.chkSecurityOpt.Text = "Integrated Security";
            this.chkSecurityOpt.UseVisualStyleBackColor = true;
            // 
            // cmdOK
            // 
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.Location = new System.Drawing.Point(192, 145);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 9;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(273, 145);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 10;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // fUserAppSettings
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(360, 180);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDBServer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDBCatalog);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtUserID);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtUserPWD);
            this.Controls.Add(this.chkSecurityOpt);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fUserAppSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Application Settings";
            this.Load += new System.EventHandler(this.fUserAppSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
