/*
 * Sends one composed message to a list of addresses in packets, one SMTP send per packet, and
 * shows each packet's outcome on this form. The constructor stores the address count and list,
 * then runs MakePackets. MakePackets cuts the list into packets no larger than the configured
 * limit and calls SendingSummary for each, so all mail goes out while the form is being
 * constructed, before it is shown. The packet size, recipient mode, subject, body and attachment
 * files come from static members of cono and EmailCreate. MakePackets passes each packet's address
 * count through the totemails field, and SendingSummary adds it to the mailed total only when the
 * send succeeds.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Mail;


namespace SelvoNor
{
    public partial class EmailSentSummary : Form
    {
        /// <summary>
        /// Number of addresses to send. It is the packet size when the limit is NONE, and it picks
        /// Member or Members when files are attached.
        /// </summary>
        private int mails2send;
        private Attachment[] datas;
        private string[] files2attach;
        private string attachlist;
        
        /// <summary>
        /// Packet counter, raised at the start of each SendingSummary call and shown as the packet
        /// number in the recipient list.
        /// </summary>
        private int pkts2send;
        private string msgbody;
        public static  string[] emailaddrlist;
        public static string[] addrs_packet;
        private int packets2make;
        private int packetsize;
        /// <summary>
        /// Index in emailaddrlist of the next address to place; it carries on across packets, so
        /// each address goes into exactly one packet.
        /// </summary>
        private int nextname;
        private int packets2send;
        private ArrayList bccArrayList = new ArrayList();
        /// <summary>
        /// k and a are the MakePackets loop counters; totemails holds the address count of the
        /// packet being sent.
        /// </summary>
        private int k, a, totemails;
        public static string sendstr;
        /// <summary>
        /// Addresses placed in packets so far; it ends the last packet at the end of the list.
        /// </summary>
        int totsent;
        // The addresses of the packets the mail server took.
        int mailed;

        public EmailSentSummary(int num2send, string[] maillist)
        {
            InitializeComponent();
            this.mails2send = num2send;
            emailaddrlist = maillist;
            MakePackets();
        }

        public void SendingSummary(string addrpacket)
        {
            pkts2send++;
            datas = new Attachment[100];
            files2attach = new string[100];
            string FROM_SMTP = cono.coSMTP;
            // A new client is made for each packet, using the host in cono.coSMTP and the Windows
            // login credentials, and it is disposed at the end of the call.
            SmtpClient SmtpServer = new SmtpClient(FROM_SMTP);
            SmtpServer.Credentials = CredentialCache.DefaultNetworkCredentials;

            string FROM = cono.coemail;
            string TO;
            // The mail server's refusal, or null once it took the packet.
            string failure = null;

            // When addresses are hidden, the packet goes in Bcc under a fixed To line built from
            // the post number. Otherwise the packet itself is the To list, so each recipient in it
            // sees the others.
            if (EmailCreate.ShowAdr == false)
            {
                TO = String.Format("PELNOTEC Member@Post_{0}", cono.postnum);
                MailMessage message = new MailMessage(FROM, TO);
                // The packet is one comma-separated string, which Bcc.Add splits into separate
                // addresses.
                message.Bcc.Add(addrpacket);

                message.Subject = EmailCreate.subject;
                message.Body = EmailCreate.my_msg;

                if (EmailCreate.attachmt != "")
                {
                    // Each path in EmailCreate.attchmts up to msgscnt is attached, and attachlist
                    // gathers the paths for the summary label; with files a and b it reads
                    // "a,\nb".
                    for (int i = 0; i < EmailCreate.msgscnt; i++)
                    {
                        files2attach[i] = EmailCreate.attchmts[i];
                        datas[i] = new Attachment(files2attach[i], "application/octet-stream");
                        message.Attachments.Add(datas[i]);
                        if (i == 0)
                            attachlist = files2attach[i];
                        else
                            attachlist = attachlist + ",\n" + files2attach[i];
                    }
                }
                //send the message
                try
                {
                    SmtpServer.Send(message);

                }
                catch (Exception ex)
                {
                    // A failed send is written to the console and listed as not sent below.
                    Console.WriteLine("Exception caught in CreateMessageWithAttachment(): {0}", ex.ToString());
                    failure = ex.Message;
                }
                // Disposing the message closes its attached files.
                message.Dispose();
            }
            else if (EmailCreate.ShowAdr == true)
            {
                TO = addrpacket;

                datas = new Attachment[100];
                files2attach = new string[100];

                MailMessage message = new MailMessage(FROM, TO);
                message.Subject = EmailCreate.subject;
                message.Body = EmailCreate.my_msg;
                msgbody = message.Body;

                if (EmailCreate.attachmt != "")
                {
                    for (int i = 0; i < EmailCreate.msgscnt; i++)
                    {
                        files2attach[i] = EmailCreate.attchmts[i];
                        datas[i] = new Attachment(files2attach[i], "application/octet-stream");
                        message.Attachments.Add(datas[i]);
                        if (i == 0)
                            attachlist = files2attach[i];
                        else
                            attachlist = attachlist + ",\n" + files2attach[i];
                    }
                }
                try
                {
                    SmtpServer.Send(message);

                }

                catch (Exception ex)
                {
                    Console.WriteLine("Exception caught in CreateMessageWithAttachment(): {0}", ex.ToString());
                    failure = ex.Message;
                }
                message.Dispose();
            }
            SmtpServer.Dispose();
            // Only a packet the server accepted adds its address count; with packets of 10, 10 and
            // 3 where the second fails, mailed ends at 13.
            if (failure == null)
                mailed += totemails;
            string outcome = failure == null ? " SENT TO - " : " NOT SENT (" + failure + ") TO - ";
            if (EmailCreate.ShowAdr == false)
            {
                richTextBox1.Text = richTextBox1.Text + "\nPACKET " + pkts2send + outcome + addrpacket + "\n";
            }
            else if (EmailCreate.ShowAdr == true)
            {
                richTextBox1.Text = richTextBox1.Text + "\nPACKET " + pkts2send + outcome + addrpacket + "\n";
            }

            // The label is rewritten after every packet, so once the constructor returns it shows
            // the total accepted and the time of the last send. With attachments the singular
            // wording depends on mails2send; without them it depends on
            // MkEmailList.selectedRowCount.
            if (EmailCreate.attachmt != "")
            {

                if (mails2send == 1)
                    label1.Text = "Message was Sent To " + mailed.ToString() + " Member.\n\nSent:  " + DateTime.Now.ToString() + "\n\nAttachement Included:\n" + attachlist;
                else
                    label1.Text = "Message was Sent To " + mailed.ToString() + " Members.\n\nSent:  " + DateTime.Now.ToString() + "\n\nAttachement Included:\n" + attachlist;

            }

            else if (MkEmailList.selectedRowCount == 1) label1.Text = "Message was Sent To " + mailed.ToString() + " Member.\n\n Sent:  " + DateTime.Now.ToString();
            else
                label1.Text = "Message was Sent To " + mailed.ToString() + " Members.\n\n Sent:  " + DateTime.Now.ToString();

        }

        private void MakePackets()
        {
            // A limit of NONE puts every address in one packet; any other value must parse as an
            // integer.
            string emllmt = cono.emaillimit;

            if (emllmt == "NONE")
                packetsize = mails2send;
            else
                packetsize = int.Parse(emllmt);

            // Whole packets plus one for any leftover: 23 addresses with a limit of 10 give 2 full
            // packets and a remainder of 3, so 3 packets of 10, 10 and 3.
            packets2make = mails2send / packetsize;

            int remainder = mails2send % packetsize;

            
            nextname = 0;



            if (remainder > 0)
                packets2make++;

            StringBuilder strTo = new StringBuilder();

            for (k = 0; k < packets2make; k++)
            {
                strTo = new StringBuilder();

                addrs_packet = new string[packetsize * mails2send];
                try
                {

                    // Stops at the packet size or at the end of the list, so the last packet may
                    // be shorter.
                    for (a = 0; a < packetsize && totsent < mails2send; a++)
                    {

                        bccArrayList.Add("<" + emailaddrlist[nextname] + ">");
                        strTo.Append("<" + emailaddrlist[nextname] + ">");

                        // A separator follows every address except the last of the packet and the
                        // last of the list, so no packet ends with a comma.
                        if (a < packetsize - 1 && totsent < mails2send - 1) strTo.Append(",  ");
                        nextname++;
                        totsent++;
                    }

                    // a now holds this packet's address count. It must be set before
                    // SendingSummary runs, because that call adds it to mailed on success.
                    totemails = a;
                    addrs_packet[k] = strTo.ToString();

                    SendingSummary(addrs_packet[k]);

                }
                finally
                {
                    strTo.Clear();
                }
            }
        }

        private void clsbtn_Click(object sender, EventArgs e)
        {
            this.Close();

        }
    }
}
