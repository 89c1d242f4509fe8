using System;
using System.Windows.Forms;

namespace Ping200SControl
{
    /// <summary>
    /// Thread-safe access to controls from timer threads: each call runs on the UI thread, through
    /// Invoke when the caller is on another thread.
    /// </summary>
    public static class ControlExtensions
    {
        private static void RunOnUi(Control c, Action a)
        {
            if (c.InvokeRequired)
            {
                c.Invoke(a);
            }
            else
            {
                a();
            }
        }

        private static T RunOnUi<T>(Control c, Func<T> f)
        {
            return c.InvokeRequired ? (T)c.Invoke(f) : f();
        }

        public static void SetTextTS(this Control c, string text)
        {
            RunOnUi(c, () => c.Text = text);
        }

        public static string GetTextTS(this Control c, string defaultText)
        {
            return RunOnUi(c, () => c.Text ?? defaultText);
        }

        public static void SetValueTS(this NumericUpDown n, decimal value)
        {
            RunOnUi(n, () => n.Value = value);
        }

        public static decimal GetValueTS(this NumericUpDown n)
        {
            return RunOnUi(n, () => n.Value);
        }

        public static void SetCheckedTS(this CheckBox c, bool value)
        {
            RunOnUi(c, () => c.Checked = value);
        }

        public static void SetEnabledTS(this Control c, bool value)
        {
            RunOnUi(c, () => c.Enabled = value);
        }
    }
}
