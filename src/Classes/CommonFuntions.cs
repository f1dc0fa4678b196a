using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Reflection;

/// <summary>
/// Class:          clsCommonFunctions
/// Date:           01/07/2008 08:41:33
/// Source File:    clsCommonFunctions.cs
/// Purpose:        Manages the Common APIs of SQLString.NET
/// Associations:   Part of the SQLString.NET: SQLStringMaintenance Utility for Visual Studio.NET
/// </summary>
namespace SQLString.Classes
{
    /// <summary>
    /// Provides Common Function Operations for SQLString.NET Like Cursor Changes and List Fills.
    /// </summary>
    public class CommonFuntions
    {
        /// <summary>
        /// Sets The Mouse Pointer for Processing States or No Processing State
        /// </summary>
        /// <param name="CM">Enumeration of Cursor Modes - Defined in Enums.cs.  </param>
        /// <param name="frm">Current Form To Change the Mouse State For</param>
        public void SetCursor(cursorMode CM, System.Windows.Forms.Form frm)
        {
            switch (CM)
            {
                case cursorMode.Default:
                    frm.Cursor = Cursors.Default;
                    break;
                case cursorMode.Wait:
                    frm.Cursor = Cursors.WaitCursor;
                    break;
                default:
                    break;
            }

        }
        
        /// <summary>
        /// Provides for Display of a Common List Window On Request of Operations
        /// </summary>
        /// <param name="szlistItems">A Listing of Items to Fill.</param>
        /// <param name="szTitleText">The Text Title Name of the List</param>
        public void DisplayCommonList(string[] szlistItems, string szTitleText)
        {
            Dialogs.fCommList frm = new SQLString.Dialogs.fCommList();
            try
            {
                // An empty array shows no window. Empty entries still appear as blank rows, so the
                // fixed-size result arrays show gaps.
                if (szlistItems.Length > 0)
                {
                    foreach (string szListItem in szlistItems)
                    {
                        // A null element throws here. The catch below reports it and no list is
                        // shown.
                        frm.lstCommon.Items.Add(szListItem.Trim());
                    }
                    frm.Text = szTitleText;
                    // Modal, so the rebuild step waits until the user closes the list.
                    DialogResult dr = frm.ShowDialog();
                }
            }
            catch (Exception e)
            {
                // Errors here are only reported and are never passed back to the calling rebuild
                // step.
                SQLString.AppResource.Monitor.sErrMsg(e.Message);
            }
            finally
            {
                frm.Dispose();
            }
        }
    }
}
