using System;
using System.Windows.Forms;

namespace SQLString
{
    static class Program
    {
        /// <summary>
        /// Starts the application without a Visual Studio host.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Dialogs.fSQLString(null, null));
        }
    }
}
