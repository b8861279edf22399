// Stands in for the AegisImplicitMail library (MimeMailer, MimeMailMessage, MimeMailAddress,
// AuthenticationType, SslMode), which is not available here. Written from its only caller,
// fmFunkcjeSpec.StatusyKategorie.cs (the test e-mail): the mailer hands the message on to
// System.Net.Mail.SmtpClient with its host, port, credentials and EnableSsl, and raises
// SendCompleted (System.Net.Mail.SendCompletedEventHandler) when SmtpClient has finished.
// SmtpClient chooses the AUTH mechanism itself, so PlainText and Base64 both just give it the
// user and password. SmtpClient only knows STARTTLS, so Ssl and Tls both mean EnableSsl; None and
// Auto mean no encryption.
using System.Net;
using System.Net.Mail;

namespace AegisImplicitMail
{
    public enum AuthenticationType { PlainText, Base64, UseDefualtCridentials }

    public enum SslMode { None, Ssl, Tls, Auto }

    public class MimeMailAddress : MailAddress
    {
        public MimeMailAddress(string address, string displayName) : base(address, displayName)
        {
        }
    }

    public class MimeMailMessage : MailMessage
    {
    }

    public class MimeMailer
    {
        public MimeMailer(string host, int port)
        {
            Host = host;
            Port = port;
        }

        public string Host { get; set; }
        public int Port { get; set; }
        public AuthenticationType AuthenticationMode { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public NetworkCredential Credentials { get; set; }
        public SslMode SslType { get; set; }

        /// <summary>Raised once the message has been sent or has failed (e.Error).</summary>
        public event SendCompletedEventHandler SendCompleted;

        /// <summary>Starts sending and returns at once; the outcome arrives in SendCompleted.</summary>
        public void SendMailAsync(MailMessage message)
        {
            SmtpClient client = new SmtpClient(Host, Port);
            client.DeliveryMethod = SmtpDeliveryMethod.Network;
            client.EnableSsl = SslType == SslMode.Ssl || SslType == SslMode.Tls;
            if (AuthenticationMode == AuthenticationType.UseDefualtCridentials)
            {
                if (Credentials != null)
                    client.Credentials = Credentials;
                else
                    client.UseDefaultCredentials = true;
            }
            else if (!string.IsNullOrEmpty(User))
            {
                client.Credentials = new NetworkCredential(User, Password ?? "");
            }

            client.SendCompleted += (s, e) =>
            {
                try
                {
                    SendCompletedEventHandler h = SendCompleted;
                    if (h != null)
                        h(this, e);
                }
                finally
                {
                    client.Dispose();
                }
            };
            client.SendAsync(message, null);
        }
    }
}
