/*
 * Sends real mail from the list forms to a local SMTP server and checks what arrives. MailServer
 * is a class fixture shared by every EmailTests test: its constructor starts aiosmtpd and waits
 * until port 25 accepts connections. Take reads and deletes delivered messages, and Dispose stops
 * the process. Each test's constructor drains leftovers; Send then drives a list form through
 * EmailCreate, an optional file dialog and the sent summary, and Header pulls header values from
 * the received messages.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SelvoNor.Tests
{
    /// <summary>Runs Debian's aiosmtpd on 127.0.0.1:25, keeping each message it receives as a file.</summary>
    public class MailServer : IDisposable
    {
        /// <summary>
        /// A fresh GUID gives each fixture its own mailbox folder under the temp path.
        /// </summary>
        public readonly string dir = Path.Combine(Path.GetTempPath(), "selvonor-mail-" + Guid.NewGuid().ToString("N"));
        private readonly Process server;

        public MailServer()
        {
            // The Mailbox handler stores each received message as a file in the maildir at dir,
            // which Take reads from its new subfolder.
            server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "-m aiosmtpd -n -l 127.0.0.1:25 -c aiosmtpd.handlers.Mailbox " + dir) { UseShellExecute = false });
            // Tries to connect up to 100 times, 100 ms apart, for about ten seconds; the first
            // successful connection returns from the constructor.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", 25)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            // Reached only when every attempt was refused.
            throw new InvalidOperationException("the mail server did not start");
        }

        /// <summary>The messages received since the last call, oldest first.</summary>
        public string[] Take()
        {
            // A missing new folder means nothing has been delivered yet, giving an empty array;
            // sorting by write time puts the oldest first.
            string[] files = Directory.Exists(dir + "/new") ? Directory.GetFiles(dir + "/new").OrderBy(File.GetLastWriteTime).ToArray() : new string[0];
            string[] mails = files.Select(File.ReadAllText).ToArray();
            // Deleting each file after reading it keeps a message from being returned twice.
            foreach (string f in files)
                File.Delete(f);
            return mails;
        }

        public void Dispose()
        {
            server.Kill();
            // Blocks until the killed server has ended.
            server.WaitForExit();
        }
    }

    public class EmailTests : TestDb, IClassFixture<MailServer>
    {
        private readonly MailServer mail;

        public EmailTests(MailServer mail)
        {
            this.mail = mail;
            // Discards messages an earlier test left in the shared server.
            mail.Take();
        }

        private static string Header(string message, string name)
        {
            // Splits on LF and trims CR, so either line ending works, then returns the text after
            // name and colon on the first matching line; First throws when no line matches.
            return message.Split('\n').Select(l => l.TrimEnd('\r')).First(l => l.StartsWith(name + ": ")).Substring(name.Length + 2);
        }

        // Selects the rows on the list's grid, clicks its SEND button and fills in EmailCreate; the
        // summary's text is returned.
        private string Send(Form list, string grid, int[] rows, bool showadr, string attachment)
        {
            list.Show();
            DataGridView g = Ui.Find<DataGridView>(list, grid);
            g.ClearSelection();
            foreach (int r in rows)
                g.Rows[r].Selected = true;
            // Stays null unless the EmailSentSummary handler runs.
            string summary = null;
            // Handlers are listed in the order the windows are expected: EmailCreate filled in,
            // the file dialog only when an attachment is named, EmailCreate sent, then the summary
            // read and closed.
            Ui.Run(() => Ui.ClickButton(list, "sendbtn"), new[] {
                Ui.On<EmailCreate>(ec =>
                {
                    Ui.Find<TextBox>(ec, "subjectbox").Text = "Post meeting";
                    Ui.Find<TextBox>(ec, "msgbox").Text = "We meet on Tuesday.";
                    Ui.Find<CheckBox>(ec, "showadrchk").Checked = showadr;
                    if (attachment != null)
                        Ui.ClickButton(ec, "attachbtn");
                }) }
                .Concat(attachment == null ? new Func<Form, Action>[0] : new Func<Form, Action>[] {
                    // The file dialog: the file name typed, then Open.
                    f => f.Text != "Select the files to attach" ? null : (Action)(() =>
                    {
                        // The file name box is the control whose exact type is ComboBox with
                        // DropDown style; Open is then clicked by applying the Click handler to f
                        // and invoking the action it returns.
                        Ui.Controls(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = attachment;
                        Ui.Click("Open")(f)();
                    }) })
                .Concat(new[] {
                    Ui.On<EmailCreate>(ec => Ui.ClickButton(ec, "sendbtn")),
                    Ui.On<EmailSentSummary>(s => { summary = string.Join("\n", Ui.Controls(s).Select(c => c.Text)); s.Close(); }) })
                .ToArray());
            return summary;
        }

        [Fact]
        public void EmailListSendsSelectedAddressesInBcc()
        {
            Member(1, "Able", "Ann", "email", "ann@example.org");
            Member(2, "Baker", "Bob", "email", "bob@example.org");
            Member(3, "Carr", "Cy", "email", "cy@example.org");
            File.WriteAllText("agenda.txt", "1. Dues");
            string summary = Send(new MkEmailList("CONTACTS"), "memberGridView", new[] { 0, 2 }, false, "agenda.txt");
            string m = mail.Take().Single();
            // X-RcptTo holds the envelope recipients: the post's address first, then only the
            // selected members, while To carries no member address.
            Assert.Equal("Member@Post_1234, ann@example.org, cy@example.org", Header(m, "X-RcptTo"));
            Assert.DoesNotContain("ann@", Header(m, "To"));
            Assert.Equal("Post meeting", Header(m, "Subject"));
            Assert.Contains("We meet on Tuesday.", m);
            Assert.Contains("agenda.txt", m);
            // The summary lists each packet's addresses in angle brackets.
            Assert.Contains("PACKET 1 SENT TO - <ann@example.org>,  <cy@example.org>", summary);
        }

        [Fact]
        public void BirthdayListShowsAddressesWhenAsked()
        {
            Member(1, "Able", "Ann", "email", "ann@example.org", "DOB", "03/04/1950");
            Member(2, "Baker", "Bob", "email", "bob@example.org", "DOB", "03/09/1960");
            Member(3, "Carr", "Cy", "email", "cy@example.org", "DOB", "04/09/1960");
            // With showadrchk checked the addresses appear in To; Cy's April birthday keeps him
            // off the March list, so his address appears nowhere.
            Send(new MkBdayList("March"), "memberGridView", new[] { 0, 1 }, true, null);
            string m = mail.Take().Single();
            Assert.Contains("ann@example.org", Header(m, "To"));
            Assert.Contains("bob@example.org", Header(m, "To"));
            Assert.DoesNotContain("cy@", m);
        }

        [Fact]
        public void ServiceListSendsOnePacketPerLimit()
        {
            // A limit of 2 splits five addresses into packets of 2, 2 and 1, each one led by the
            // post's address.
            cono.emaillimit = "2";
            foreach (int i in Enumerable.Range(1, 5))
                Member(i, "Name" + i, "First", "email", "m" + i + "@example.org", "service", "Navy");
            string summary = Send(new MkSvcRpt("svcrpt", "Navy"), "memberGridView", new[] { 0, 1, 2, 3, 4 }, false, null);
            string[] mails = mail.Take();
            Assert.Equal(new[] { "Member@Post_1234, m1@example.org, m2@example.org", "Member@Post_1234, m3@example.org, m4@example.org",
                "Member@Post_1234, m5@example.org" },
                mails.Select(m => Header(m, "X-RcptTo")).OrderBy(s => s));
            Assert.Contains("PACKET 3 SENT TO - <m5@example.org>", summary);
        }

        [Fact]
        public void RefusedPacketIsNotCountedAsSent()
        {
            Member(1, "Able", "Ann", "email", "ann@example.org");
            // Nothing listens on this loopback address.
            cono.coSMTP = "127.0.0.2";
            // The refused connection must show as a packet not sent and leave the sent count at
            // zero.
            string summary = Send(new MkEmailList("CONTACTS"), "memberGridView", new[] { 0 }, false, null);
            Assert.Contains("PACKET 1 NOT SENT", summary);
            Assert.Contains("Sent To 0 Member", summary);
        }

        [Fact]
        public void SendNeedsSubjectAndMessage()
        {
            // Built directly with one address, without any list form.
            EmailCreate ec = new EmailCreate(1, new[] { "a@example.org" });
            ec.Show();
            Ui.Run(() => Ui.ClickButton(ec, "sendbtn"), Ui.Click("OK"));
            Assert.Contains("Subject is a required field", Ui.Seen[0]);
            Ui.Find<TextBox>(ec, "subjectbox").Text = "Hello";
            Ui.Run(() => Ui.ClickButton(ec, "sendbtn"), Ui.Click("OK"));
            Assert.Contains("Message is a required field", Ui.Seen[0]);
            // Neither failed validation may send a message.
            Assert.Empty(mail.Take());
        }
    }
}
