using System.Windows.Forms;

namespace SQLString.AppResource
{
    /// <summary>
    /// Shows the application's messages to the user, titled with the resource message caption.
    /// </summary>
    public static class Monitor
    {
        /// <summary>
        /// Shows an error message
        /// </summary>
        /// <param name="szMessage">The Error Text to Show</param>
        public static void sErrMsg(string szMessage)
        {
            MessageBox.Show(szMessage, Classes.SQLResource.MessageCap, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Shows a message with the given icon
        /// </summary>
        /// <param name="szMessage">The Message Text to Show</param>
        /// <param name="mbIcon">The Icon to Show Beside the Text</param>
        public static void sMsg(string szMessage, MessageBoxIcon mbIcon)
        {
            MessageBox.Show(szMessage, Classes.SQLResource.MessageCap, MessageBoxButtons.OK, mbIcon);
        }
    }
}
