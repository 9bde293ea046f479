using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelvoNor.Tests
{
    /// <summary>
    /// Answers the modal dialogs that open while a job runs: a Windows Forms timer, ticking inside
    /// the dialog's own message loop, hands each open form to the next step until one takes it.
    /// The text of every form a step took is kept in Seen.
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Seen = new List<string>();

        public static void Run(Action job, params Func<Form, bool>[] steps)
        {
            Queue<Func<Form, bool>> left = new Queue<Func<Form, bool>>(steps);
            Seen.Clear();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (left.Count == 0)
                    return;
                foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                {
                    if (f.Visible && left.Peek()(f))
                    {
                        left.Dequeue();
                        break;
                    }
                }
            };
            timer.Start();
            try
            {
                job();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            Assert.True(left.Count == 0, left.Count + " dialog steps not reached; seen: " + string.Join(" | ", Seen));
        }

        /// <summary>Clicks the button with this text (ignoring '&') on a modal dialog.</summary>
        public static Func<Form, bool> Click(string text)
        {
            return f =>
            {
                if (!f.Modal)
                    return false;
                Button b = Controls(f).OfType<Button>().FirstOrDefault(c => c.Text.Replace("&", "").Trim() == text);
                if (b == null)
                    return false;
                // Mono's MessageBox draws its text, kept in the field msgbox_text.
                System.Reflection.FieldInfo msg = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                Seen.Add((msg != null ? msg.GetValue(f) + " " : "") + f.Text);
                b.PerformClick();
                return true;
            };
        }

        /// <summary>Acts on the first open dialog of type T.</summary>
        public static Func<Form, bool> On<T>(Action<T> act) where T : Form
        {
            return f =>
            {
                if (!(f is T))
                    return false;
                Seen.Add(f.Text);
                act((T)f);
                return true;
            };
        }

        public static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Controls(c))
                    yield return d;
            }
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void ClickButton(Control form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        public static List<string[]> Rows(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToList();
        }
    }
}
