/*
 * Checks two start-up behaviours: showing the main window fills SQLResource.MessageCap, and values
 * saved from the application settings dialog with OK appear again in a new instance of it. The
 * dialogs are driven through ModalCloser.OnDialog, whose timer runs on the test thread while
 * ShowDialog blocks.
 */
using System.Linq;
using System.Windows.Forms;
using SQLString.Classes;
using SQLString.Dialogs;
using Xunit;

namespace SQLString.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoadReadsTheResourceCaption()
        {
            // Emptied first, so the assertion can only pass if showing the form sets the caption.
            SQLResource.MessageCap = string.Empty;
            using (ModalCloser mc = new ModalCloser())
            using (fSQLString frm = new fSQLString(null, null))
            {
                frm.Show();
                Assert.Equal("SQLString", SQLResource.MessageCap);
            }
        }

        [Fact]
        public void ApplicationSettingsSavedWithOkAreShownAgain()
        {
            using (ModalCloser mc = new ModalCloser())
            {
                // Fills the two fields and presses OK; ModalCloser then closes the dialog.
                mc.OnDialog = f =>
                {
                    f.Controls.Find("txtDBServer", true)[0].Text = "dbhost";
                    f.Controls.Find("txtUserID", true)[0].Text = "someone";
                    ((Button)f.Controls.Find("cmdOK", true)[0]).PerformClick();
                };
                using (fUserAppSettings frm = new fUserAppSettings())
                {
                    Assert.Equal(DialogResult.OK, frm.ShowDialog());
                }
                string szShown = null;
                // The second dialog only reads its fields; nothing presses OK this time.
                mc.OnDialog = f => szShown = f.Controls.Find("txtDBServer", true)[0].Text + "/" + f.Controls.Find("txtUserID", true)[0].Text;
                using (fUserAppSettings frm = new fUserAppSettings())
                {
                    frm.ShowDialog();
                }
                Assert.Equal("dbhost/someone", szShown);
            }
        }
    }
}
