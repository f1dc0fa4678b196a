using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SQLString.Tests
{
    /// <summary>
    /// Test helper: while it lives, a timer on the test's thread closes every modal window the
    /// program opens (message boxes, dialogs, fCommList) and records what each one showed, so no
    /// test waits on a window under Xvfb. Answer decides the DialogResult of message boxes.
    /// </summary>
    internal sealed class ModalCloser : IDisposable
    {
        private readonly Timer tmrClose = new Timer { Interval = 50 };

        /// <summary>The text of every message box, "name title: items" of every other modal window, in order.</summary>
        public readonly List<string> Seen = new List<string>();

        /// <summary>Runs on each modal dialog that is not a message box before it is closed.</summary>
        public Action<Form> OnDialog;

        public DialogResult Answer = DialogResult.OK;

        public ModalCloser()
        {
            tmrClose.Tick += (s, e) =>
            {
                foreach (Form frm in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    FieldInfo fiText = frm.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (fiText != null)
                    {
                        Seen.Add((string)fiText.GetValue(frm));
                        frm.DialogResult = Answer;
                        continue;
                    }
                    ListBox lst = frm.Controls.OfType<ListBox>().FirstOrDefault();
                    Seen.Add(frm.Name + " " + frm.Text + ": " + (lst == null ? "" : string.Join("|", lst.Items.Cast<string>().Where(i => i.Length > 0))));
                    OnDialog?.Invoke(frm);
                    frm.Close();
                }
            };
            tmrClose.Start();
        }

        public void Dispose()
        {
            tmrClose.Dispose();
        }
    }

    internal static class FormControls
    {
        /// <summary>The control of that name anywhere on the form.</summary>
        public static T Find<T>(Form frm, string szName) where T : Control
        {
            return (T)frm.Controls.Find(szName, true)[0];
        }
    }
}
