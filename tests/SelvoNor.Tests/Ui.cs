using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelvoNor.Tests
{
    /// <summary>
    /// Answers the modal dialogs that open while a job runs: a Windows Forms timer, ticking inside
    /// the dialog's own message loop, hands each open form to the next step; a step that takes the
    /// form returns what to do with it, which runs after the step is dequeued (it may open the next
    /// dialog). The text of every form a step took is kept in Seen.
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Seen = new List<string>();
        private static Form answered;

        public static void Run(Action job, params Func<Form, Action>[] steps)
        {
            Queue<Func<Form, Action>> left = new Queue<Func<Form, Action>>(steps);
            Seen.Clear();
            Timer timer = new Timer { Interval = 50 };
            DateTime progress = DateTime.Now;
            bool stalled = false;
            // When the last step's action began: the next step waits until it has begun, a moment
            // has passed and a dialog it answered has closed.
            DateTime? begun = DateTime.Now;
            answered = null;
            timer.Tick += (s, e) =>
            {
                // A dialog that no step takes within 15 seconds is closed, so the test fails
                // instead of waiting for ever.
                if (DateTime.Now - progress > TimeSpan.FromSeconds(15))
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).Reverse().ToList())
                    {
                        System.Reflection.FieldInfo msg = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        Seen.Add("STALLED ON " + (msg != null ? msg.GetValue(f) + " " : "") + f.Text);
                        stalled = true;
                        f.Close();
                    }
                    progress = DateTime.Now;
                }
                if (left.Count == 0 || begun == null || DateTime.Now - begun < TimeSpan.FromMilliseconds(150) || (answered != null && answered.Visible))
                    return;
                foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                {
                    Action act = f.Visible ? left.Peek()(f) : null;
                    if (act != null)
                    {
                        progress = DateTime.Now;
                        left.Dequeue();
                        begun = null;
                        // Posted, not run here: Mono's timer does not tick again while its own
                        // Tick handler runs, and the action may open the next dialog.
                        f.BeginInvoke((Action)(() => { begun = DateTime.Now; act(); }));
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
            Assert.False(stalled, string.Join(" | ", Seen));
            Assert.True(left.Count == 0, left.Count + " dialog steps not reached; seen: " + string.Join(" | ", Seen));
        }

        /// <summary>Clicks the button with this text (ignoring '&') on a modal dialog.</summary>
        public static Func<Form, Action> Click(string text)
        {
            return f =>
            {
                Button b = Controls(f).OfType<Button>().FirstOrDefault(c => c.Text.Replace("&", "").Trim() == text);
                if (!f.Modal || b == null)
                    return null;
                // Mono's MessageBox draws its text, kept in the field msgbox_text.
                System.Reflection.FieldInfo msg = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                Seen.Add((msg != null ? msg.GetValue(f) + " " : "") + f.Text);
                return () => { answered = f; b.PerformClick(); };
            };
        }

        /// <summary>Acts on the first open dialog of type T.</summary>
        public static Func<Form, Action> On<T>(Action<T> act) where T : Form
        {
            return f =>
            {
                if (!(f is T))
                    return null;
                Seen.Add(f.Text);
                return () => act((T)f);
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

        /// <summary>Raises a control's event through its protected On... method, as a user's act would.</summary>
        public static void Raise(Control c, string method, EventArgs e)
        {
            c.GetType().GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        /// <summary>The text of the PDF, printed after since to the PDF printer (~/PDF), that holds
        /// mark; null when none comes within 20 seconds.</summary>
        public static string Printed(DateTime since, string mark)
        {
            for (int i = 0; i < 100; i++, System.Threading.Thread.Sleep(200))
            {
                foreach (string pdf in PdfsSince(since))
                {
                    string text = Tool("pdftotext", "-layout \"" + pdf + "\" -");
                    if (text.Contains(mark))
                        return text;
                }
            }
            return null;
        }

        /// <summary>The pages of the PDF printed after since (0 when none comes within 20
        /// seconds), for reports whose text is lost under Mono (README).</summary>
        public static int PrintedPages(DateTime since)
        {
            for (int i = 0; i < 100; i++, System.Threading.Thread.Sleep(200))
            {
                string pdf = PdfsSince(since).FirstOrDefault();
                if (pdf == null)
                    continue;
                System.Threading.Thread.Sleep(500);
                return int.Parse(System.Text.RegularExpressions.Regex.Match(Tool("pdfinfo", "\"" + pdf + "\""), @"Pages: *(\d+)").Groups[1].Value);
            }
            return 0;
        }

        // The PDFs written after since; cups-pdf writes into the home folder of the user the job
        // belongs to.
        private static IEnumerable<string> PdfsSince(DateTime since)
        {
            string[] pdfdirs = { System.IO.Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/root", "PDF"), "/root/PDF" };
            return pdfdirs.Distinct().Where(System.IO.Directory.Exists).SelectMany(d => System.IO.Directory.GetFiles(d, "*.pdf"))
                .Where(f => System.IO.File.GetLastWriteTime(f) > since);
        }

        private static string Tool(string name, string args)
        {
            System.Diagnostics.Process p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(name, args)
                { UseShellExecute = false, RedirectStandardOutput = true });
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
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
