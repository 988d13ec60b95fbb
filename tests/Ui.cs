using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AuthoringSel.Tests
{
    /// <summary>
    /// Drives forms as a user does: finds controls by name, and answers message boxes and modal
    /// dialogs from a timer while the code under test waits on them.
    /// </summary>
    static class Ui
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static void Click(Control root, string buttonName)
        {
            Find<Button>(root, buttonName).PerformClick();
        }

        /// <summary>
        /// Runs action; returns the text of the message box it showed (closed at once), or null.
        /// </summary>
        public static string MessageDuring(Action action)
        {
            string text = null;
            WhenOpen(form => form.GetType().Name == "MessageBoxForm", box =>
            {
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            }, action);
            return text;
        }

        /// <summary>
        /// Runs action; once a form that matches is open, hands it to handle (on the UI thread).
        /// </summary>
        public static void WhenOpen(Func<Form, bool> match, Action<Form> handle, Action action)
        {
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
                    if (form != null)
                    {
                        timer.Stop();
                        handle(form);
                    }
                };
                timer.Start();
                action();
                Application.DoEvents();
            }
        }
    }
}
