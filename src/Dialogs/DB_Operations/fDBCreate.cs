/*
 * Builds an empty Database Manager dialog: a fixed tool window, centred on its parent and kept off
 * the taskbar, whose whole client area is filled by a horizontally split container.
 */
#region Using Statements
using System;

using System.ComponentModel;
using System.Windows.Forms;

using System.Security.Permissions;

using System.Data.SqlClient;
#endregion

namespace SQLString.Dialogs.DB_Operations
{  
    /// <summary>
    /// Create Database Object Dialog with Input Control
    /// </summary>
    public class fDBCreate : System.Windows.Forms.Form
    {
        /// <summary>
        /// Docked to fill the form and split horizontally 178 pixels from the top, giving an upper
        /// and a lower panel.
        /// </summary>
        private SplitContainer spMain;

        /// <summary>
        ///  Component Container
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Initilizes the Database Creation Dialog
        /// </summary>
        public fDBCreate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the Object when Finished
        /// </summary>
        /// <param name="disposing">True to Dispose</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here; the base call disposes the
            // controls placed on the form.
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
            this.spMain = new System.Windows.Forms.SplitContainer();
            this.spMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // spMain
            // 
            this.spMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spMain.Location = new System.Drawing.Point(0, 0);
            this.spMain.Name = "spMain";
            this.spMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spMain.Size = new System.Drawing.Size(691, 376);
            this.spMain.SplitterDistance = 178;
            this.spMain.TabIndex = 0;
            // 
            // fDBCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 376);
            this.Controls.Add(this.spMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fDBCreate";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Database Manager";
            this.spMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
