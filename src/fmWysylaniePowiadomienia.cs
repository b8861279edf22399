using System;
using System.ComponentModel;
using System.Net;
using System.Text;
using System.Windows.Forms;
using AegisImplicitMail;

namespace ReklamacjeBRALEFEN
{
    /// <summary>
    /// The e-mail of a status change (Glowne.menu_ItemClicked, a status with
    /// rekl_status_wysylac_smtp): shows the message to emailTo made of html (the header, body and
    /// footer templates, or the status's own text) with the complaint's values in place of
    /// [STATUS], [NR_REKLAMACJI], [DATA_PRZYJECIA], [DOK_SUBIEKTA_NR] and [DOK_SUBIEKTA_DATAWYST],
    /// and sends it with the SMTP settings (Glowne's SMTP fields) through AegisImplicitMail, as
    /// fmFunkcjeSpec's test mail does. Without an address nothing is sent.
    /// </summary>
    public partial class fmWysylaniePowiadomienia : Form
    {
        private readonly string adres;
        private readonly string tresc;

        public fmWysylaniePowiadomienia(string emailTo, string html, ReklNaglowek naglowek, string towarNazwa)
        {
            InitializeComponent();
            adres = (emailTo ?? "").Trim();
            tresc = (html ?? "").Replace("[STATUS]", naglowek.rekl_status_slownie)
                .Replace("[NR_REKLAMACJI]", naglowek.rekl_nrZgloszenia)
                .Replace("[DATA_PRZYJECIA]", naglowek.rekl_dataPrzyjecia.ToString("yyyy-MM-dd"))
                .Replace("[DOK_SUBIEKTA_NR]", naglowek.rekl_dokSGTnrPelny)
                .Replace("[DOK_SUBIEKTA_DATAWYST]", naglowek.rekl_dokSGTdataWyst.ToString("yyyy-MM-dd"));

            lbReklamacja.Text = "Reklamacja " + naglowek.rekl_nrZgloszenia + ": " + towarNazwa;
            txDo.Text = adres;
            txTemat.Text = Glowne.SMTPzmianaStatusuTematEmail;
            int kotwica;
            txTresc.Text = fmPodgladHtml.htmlNaTekst(tresc, null, out kotwica);
        }

        private void btnWyslij_Click(object sender, EventArgs e)
        {
            if (adres.Length == 0)
            {
                MessageBox.Show("Klient nie ma adresu e-mail. Powiadomienie nie zostanie wysłane.", "Informacja",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            btnWyslij.Enabled = false;
            Cursor = Cursors.WaitCursor;
            try
            {
                MimeMailMessage mail = new MimeMailMessage();
                mail.From = new MimeMailAddress(Glowne.SMTPuser, Glowne.SMTPnazwaWysylana);
                mail.To.Add(adres);
                mail.Subject = Glowne.SMTPzmianaStatusuTematEmail;
                mail.IsBodyHtml = true;
                mail.HeadersEncoding = Encoding.UTF8;
                mail.SubjectEncoding = Encoding.UTF8;
                mail.BodyEncoding = Encoding.UTF8;
                mail.Body = tresc;

                // smtp_haslo_wysylka and ssl_typ hold the indexes of fmFunkcjeSpec's combo boxes.
                MimeMailer smtp = new MimeMailer(Glowne.SMTPserwer, Glowne.SMTPport);
                if (Glowne.SMTPhasloWysylka == 0 || Glowne.SMTPhasloWysylka == 1)
                {
                    smtp.AuthenticationMode = Glowne.SMTPhasloWysylka == 0 ? AuthenticationType.PlainText : AuthenticationType.Base64;
                    smtp.User = Glowne.SMTPuser;
                    smtp.Password = Glowne.SMTPhaslo;
                }
                else if (Glowne.SMTPhasloWysylka == 2)
                {
                    smtp.AuthenticationMode = AuthenticationType.UseDefualtCridentials;
                    smtp.Credentials = new NetworkCredential(Glowne.SMTPuser, Glowne.SMTPhaslo);
                }
                smtp.SslType = Glowne.SMTPuzywacSSL ? (SslMode)Glowne.SMTPssltyp : SslMode.None;
                smtp.SendCompleted += mailer_SendCompleted;
                smtp.SendMailAsync(mail);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd wysyłania powiadomienia.\n" + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnWyslij.Enabled = true;
                Cursor = Cursors.Default;
            }
        }

        private void mailer_SendCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // The event may come on another thread; the form answers on its own.
            BeginInvoke((MethodInvoker)(() =>
            {
                Cursor = Cursors.Default;
                if (e.Error != null)
                {
                    MessageBox.Show("Błąd wysyłania powiadomienia.\n" + e.Error.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btnWyslij.Enabled = true;
                }
                else
                {
                    MessageBox.Show("Powiadomienie wysłane na adres " + adres + ".", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DialogResult = DialogResult.OK;
                }
            }));
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
