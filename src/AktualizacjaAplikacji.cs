/*
 * Checks whether a web server holds a newer copy of the application executable and, if so,
 * downloads it and swaps it in. sprawdzWersjeAplikacji compares the server's Last-Modified header
 * with the local file's last write time. When the form is shown, pobierzNowaWersje reads
 * Last-Modified again and starts an asynchronous download to a ".new" file, with progress events
 * driving the progress bar. On completion the handler stamps the new file with the server time,
 * and uruchomNowaWersje renames the current executable to ".old", moves the ".new" file into its
 * place and exits the process. Both requests use the constructor's credentials when the user name
 * is non-blank, and the current Windows credentials otherwise.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.Net.NetworkInformation;
using System.IO;

namespace ReklamacjeBRALEFEN
{
    public partial class AktualizacjaAplikacji : Form
    {
        bool sprawdzamWersje = false;
        string nazwaExe = "";
        string adresWWW = "";
        string http_user = "";
        string http_password = "";

        /// <summary>
        /// Server Last-Modified value captured in pobierzNowaWersje and later written onto the
        /// downloaded file in the completion handler.
        /// </summary>
        DateTime ostatniaModyfikacjaAplikacjiNet;

        /// <summary>
        /// nazwaEx is the local executable path and adrWW the URL of the file on the server; a
        /// blank usr selects default credentials.
        /// </summary>
        public AktualizacjaAplikacji(string nazwaEx, string adrWW, string usr, string haslo)
        {
            this.nazwaExe = nazwaEx;
            this.adresWWW = adrWW;

            this.http_user = usr;
            this.http_password = haslo;

            InitializeComponent();
        }
        public bool sprawdzWersjeAplikacji()
        {
            this.sprawdzamWersje = true;

            // plik aplikacji po stronie klienta
            FileInfo klientExe = new FileInfo(this.nazwaExe);

            DateTime lastModifyKlient = klientExe.LastWriteTime;
            DateTime modyfikacjaNaSerwerze;

            bool czyAktualizacjaDostepna = false;

            try
            {
                System.Net.WebRequest myWebRequest;
                myWebRequest = System.Net.WebRequest.Create(this.adresWWW);

                // A blank or whitespace-only user name falls back to the current Windows
                // credentials.
                if (this.http_user.Trim().Length > 0)
                {
                    myWebRequest.Credentials = new System.Net.NetworkCredential(this.http_user, this.http_password);
                }
                else
                {
                    myWebRequest.Credentials = System.Net.CredentialCache.DefaultCredentials;
                }
                // A 3.5-second timeout makes an unreachable server fail fast; the failure lands in
                // the catch and reads as no update.
                myWebRequest.Timeout = 3500;
                System.Net.HttpWebResponse myHttpWebResponse = (System.Net.HttpWebResponse)myWebRequest.GetResponse();

                // znacznik wersji na serwerze
                modyfikacjaNaSerwerze = myHttpWebResponse.LastModified;
                myHttpWebResponse.Close();

                // Example: server 10:00:05 and local 10:00:00 give 5 seconds, so an update is
                // available; equal or older server times give none.
                TimeSpan czasRoznicy = modyfikacjaNaSerwerze - lastModifyKlient;

                if (czasRoznicy.TotalSeconds > 0)
                {
                    czyAktualizacjaDostepna = true;
                }
            }
            catch (Exception)
            {
                // Any failure, including an error status that GetResponse throws as WebException,
                // is treated as no update.
                czyAktualizacjaDostepna = false;
            }
            return czyAktualizacjaDostepna;
        }
        public bool pobierzNowaWersje()
        {
            System.Net.WebClient klient = new System.Net.WebClient();
            bool czyDobraOdpowiedz = false;

            try
            {
                System.Net.WebRequest myWebRequest = System.Net.WebRequest.Create(this.adresWWW);
                System.Net.HttpWebResponse myHttpWebResponse;

                if (this.http_user.Trim().Length > 0)
                {
                    myWebRequest.Credentials = new System.Net.NetworkCredential(this.http_user, this.http_password);
                    klient.Credentials = new System.Net.NetworkCredential(this.http_user, this.http_password);
                }
                else
                {
                    // The header request and the WebClient share one credential choice.
                    myWebRequest.Credentials = klient.Credentials = System.Net.CredentialCache.DefaultCredentials;
                }
                myWebRequest.Timeout = 3500;

                // odczyt modyfikacji
                myHttpWebResponse = (System.Net.HttpWebResponse)myWebRequest.GetResponse();
                this.ostatniaModyfikacjaAplikacjiNet = myHttpWebResponse.LastModified;
                myHttpWebResponse.Close();

                // pobranie pliku
                klient.DownloadFileCompleted += new AsyncCompletedEventHandler(klient_DownloadFileCompleted);
                klient.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(klient_DownloadProgressChanged);
                // The download runs asynchronously, so this method returns as soon as it starts;
                // the swap happens in klient_DownloadFileCompleted. The target is the file name
                // without extension plus ".new", resolved against the current directory.
                klient.DownloadFileAsync(new Uri(this.adresWWW), System.IO.Path.GetFileNameWithoutExtension(this.nazwaExe) + ".new");

                czyDobraOdpowiedz = true;
            }
            catch (Exception ex)
            {
                klient.CancelAsync();
                klient.Dispose();
                MessageBox.Show("Błąd pobierania pliku." + "\n" + ex.Message);

                // Closes the update window after the error message.
                this.Dispose();

                czyDobraOdpowiedz = false;
            }
            return czyDobraOdpowiedz;
        }
        void klient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            ((System.Net.WebClient)sender).Dispose();
            // A failed or cancelled download shows the message and closes the window without
            // touching any files.
            if (e.Error != null || e.Cancelled)
            {
                MessageBox.Show("Błąd pobierania pliku." + "\n" + (e.Error != null ? e.Error.Message : ""));
                this.Dispose();
                return;
            }
            // Removes a ".old" left by an earlier update, because File.Move in uruchomNowaWersje
            // throws if the destination already exists.
            if (System.IO.File.Exists(Path.GetFileNameWithoutExtension(this.nazwaExe) + ".old")) File.Delete(Path.GetFileNameWithoutExtension(this.nazwaExe) + ".old");
            FileInfo f = new FileInfo(Path.GetFileNameWithoutExtension(this.nazwaExe) + ".new");
            // With the server time stamped on the file, a later sprawdzWersjeAplikacji sees a zero
            // difference and reports no update until the server file changes.
            f.LastWriteTime = this.ostatniaModyfikacjaAplikacjiNet;
            this.uruchomNowaWersje();
            this.Dispose();
        }
        void klient_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            // Example: 512000 of 1024000 bytes gives 50.0, so the bar shows 50; when the total is
            // unknown or zero, the bar is left unchanged.
            Double bytesIn = Double.Parse(e.BytesReceived.ToString());
            Double totalBytes = Double.Parse(e.TotalBytesToReceive.ToString());
            Double percentage = bytesIn / totalBytes * 100;
            if (totalBytes > 0) this.progressBar1.Value = int.Parse(Math.Truncate(percentage).ToString());
        }
        public bool uruchomNowaWersje()
        {
            bool czyDobraOdp = false;
            try
            {
                // The current executable is moved aside first, which frees its name for the
                // downloaded file.
                File.Move(this.nazwaExe, Path.GetFileNameWithoutExtension(this.nazwaExe) + ".old");
                File.Move(Path.GetFileNameWithoutExtension(this.nazwaExe) + ".new", this.nazwaExe);
                MessageBox.Show("Nowa wersja jest już pobrana na dysk.\nAplikacja zostanie teraz zamknięta!\nUruchom ją ponownie", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The process exits right after the message, so the user restarts into the new
                // file.
                Environment.Exit(1);

                czyDobraOdp = true;
            }
            catch (Exception ex)
            {
                czyDobraOdp = false;
                MessageBox.Show("Wystąpił błąd przy uruchamianiu nowej wersji!!!\n" + ex.Message + "\n" + ex.Data,
                    "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return czyDobraOdp;
        }
        private void AktualizacjaAplikacji_Shown(object sender, EventArgs e)
        {
            // The download starts as soon as the window appears, so its progress is visible.
            this.pobierzNowaWersje();
        }
    }
}
