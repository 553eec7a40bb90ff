using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Reaches the forms' private controls and handlers, and closes the modal windows that the
    /// code under test opens, keeping what each one said.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object o, string sName)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(sName, Any | BindingFlags.DeclaredOnly);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(sName);
        }

        public static void Call(object o, string sName, params object[] args)
        {
            o.GetType().GetMethod(sName, Any).Invoke(o, args);
        }

        public static void UseAustralianCulture()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-AU");
        }

        /// <summary>
        /// The text a modal window shows: a message box's message, frmMessageBox's Message, or
        /// the caption of any other window.
        /// </summary>
        public static string TextOf(Form f)
        {
            FieldInfo msg = f.GetType().GetField("msgbox_text", Any);
            if (msg != null)
                return (string)msg.GetValue(f);
            PropertyInfo message = f.GetType().GetProperty("Message");
            return message != null ? (string)message.GetValue(f) : f.Text;
        }

        /// <summary>
        /// Runs the action; each modal window it opens is handed to inspect, then closed. Returns
        /// the texts of the windows, in order.
        /// </summary>
        public static List<string> Dismiss(Action action, Action<Form> inspect = null)
        {
            List<string> seen = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.Modal && f.Visible && !f.IsDisposed)
                    {
                        seen.Add(TextOf(f));
                        if (inspect != null)
                            inspect(f);
                        f.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }
    }
}
