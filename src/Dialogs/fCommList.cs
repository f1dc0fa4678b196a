#region Using Statements
using System;

using System.ComponentModel;
using System.Windows.Forms;
#endregion

namespace SQLString.Dialogs
{
    /// <summary>
    /// Common List Window: shows a list of items, such as the objects an operation found in error
    /// </summary>
    public class fCommList : System.Windows.Forms.Form
    {
        /// <summary>
        /// The Items Listed, filled by the caller before the window is shown
        /// </summary>
        public ListBox lstCommon;
        private Button cmdClose;

        /// <summary>
        ///  Component Container
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initilizes the Common List Window
        /// </summary>
        public fCommList()
        {
            InitializeComponent();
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
            this.lstCommon = new System.Windows.Forms.ListBox();
            this.cmdClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstCommon
            // 
            this.lstCommon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstCommon.FormattingEnabled = true;
            this.lstCommon.HorizontalScrollbar = true;
            this.lstCommon.Location = new System.Drawing.Point(0, 0);
            this.lstCommon.Name = "lstCommon";
            this.lstCommon.Size = new System.Drawing.Size(591, 251);
            this.lstCommon.TabIndex = 0;
            // 
            // cmdClose
            // 
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdClose.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmdClose.Location = new System.Drawing.Point(0, 251);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(591, 25);
            this.cmdClose.TabIndex = 1;
            this.cmdClose.Text = "Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            // 
            // fCommList
            // 
            this.AcceptButton = this.cmdClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(591, 276);
            this.Controls.Add(this.lstCommon);
            this.Controls.Add(this.cmdClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "fCommList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "List";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
