/*
 * Event handlers for the main complaints form. They cover grid sorting kept in application
 * settings, persistence of window size and state, support-subscription icons, sending and tracking
 * courier parcels, a delayed busy overlay driven by a background worker, sphere connection checks
 * that kill Subiekt processes started during the check, and a warehouse filter. Handlers that
 * reload data call obslugaKomorki.zapamietajCele on ComplaintsGrid before odswiezSql and
 * przywrocCele after it. State is shared through fields such as hasSubscription, running,
 * overlayForm, staraListaProcesow and filtrMagazyn2, and through Properties.Settings.Default.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using autoryzacja;
using Microsoft.Win32;
using pl.pelromex.utils;
using pl.pelromex.Carriers;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;

namespace ReklamacjeBRALEFEN
{
    public partial class Glowne : Form
    {
        /// <summary>
        /// A click on a sortable header only changes the stored sort settings, sortujPo and
        /// sortujKierunek, and saves them at once. Clicking the column already stored flips the
        /// direction. Clicking any other column stores that column with ASC.
        /// </summary>
        private void dg1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            obslugaKomorki ob = new obslugaKomorki();
            ob.zapamietajCele(ComplaintsGrid);
            if (ComplaintsGrid.Columns[e.ColumnIndex].SortMode != DataGridViewColumnSortMode.NotSortable)
            {
                if (ComplaintsGrid.Columns[e.ColumnIndex].DataPropertyName.Equals(Properties.Settings.Default.sortujPo))
                {
                    // The comparison ignores case, so a stored "asc" becomes "DESC". A value that
                    // is neither ASC nor DESC is left unchanged.
                    switch (Properties.Settings.Default.sortujKierunek.ToUpper())
                    {
                        case "ASC":
                            Properties.Settings.Default.sortujKierunek = "DESC";
                            Properties.Settings.Default.Save();
                            break;
                        case "DESC":
                            Properties.Settings.Default.sortujKierunek = "ASC";
                            Properties.Settings.Default.Save();
                            break;
                    }
                }
                else
                {
                    // A click on the statusdok column leaves both settings as they are, so it
                    // never becomes the sort key.
                    if (!ComplaintsGrid.Columns[e.ColumnIndex].DataPropertyName.Equals("statusdok"))
                    {
                        Properties.Settings.Default.sortujPo = ComplaintsGrid.Columns[e.ColumnIndex].DataPropertyName;
                        Properties.Settings.Default.sortujKierunek = "ASC";
                        Properties.Settings.Default.Save();
                    }
                }
            }
            ob.przywrocCele(ComplaintsGrid);
        }

        /// <summary>
        /// Exactly one of the two picture boxes is shown. When hasSubscription is true, the visible
        /// icon's tooltip includes the date returned by auth.doKiedyAbonamentLokalnie.
        /// </summary>
        public void abonamentIkona(System.Windows.Forms.PictureBox pWl, System.Windows.Forms.PictureBox pWyl)
        {
            if (hasSubscription)
            {
                //data abonamentu
                string ab = auth.doKiedyAbonamentLokalnie(SqlService);
                pWl.Visible = true;
                toolTip1.SetToolTip(pWl, "posiadasz wsparcie techniczne do dnia " + ab);
                pWyl.Visible = false;
            }
            else
            {
                pWyl.Visible = true;
                toolTip1.SetToolTip(pWyl, "brak wsparcia technicznego");
                pWl.Visible = false;
            }
        }

        private void chkNiePokazujZamknietych_CheckedChanged(object sender, EventArgs e)
        {
            obslugaKomorki ob = new obslugaKomorki();
            ob.zapamietajCele(ComplaintsGrid);
            odswiezSql();
            ob.przywrocCele(ComplaintsGrid);
        }

        /// <summary>
        /// Sends a fixed sample shipment through DHL: one parcel with masa 14 and size 20×20×35,
        /// pickup today between 14:00 and 19:00, paid by the sender. czyBlad is checked after the
        /// carrier is set, and an empty result string from spakujPaczke means success.
        /// </summary>
        private void vistaButton1_Click(object sender, EventArgs e)
        {
            odbierajacy odb = new odbierajacy();
            odb.firma = "Firma Testowa SP z o.o.";
            odb.kod = "00-999";
            odb.miejscowosc = "Warszawa";
            odb.ulica = "Testowa";
            odb.nrDomu = "17";
            List<paczka> listaPaczek = new List<paczka>();
            paczka p = new paczka();
            p.masa = 14;
            p.ilosc = 1;
            p.szerokosc = 20;
            p.wysokosc = 20;
            p.glebokosc = 35;
            listaPaczek.Add(p);
            carrierInterface ci = new carrierInterface(SqlService);
            ci.ustawAktywnegoPrzewoznika(carrierInterface.carriers.DHL);
            if (!ci.czyBlad)
            {
                string wynik = ci.spakujPaczke("elektronika", carrierInterface.typPrzesylki.package, listaPaczek, carrierInterface.typZadania.utworzeniePrzesyliWezwanieKuriera, System.DateTime.Now, "14:00", "19:00", odb, carrierInterface.platnoscZaPrzesylke.nadawca, "to jest zupełny brak uwag!!, wszystko jest OK");
                if (wynik.Length == 0)
                {
                    if (MessageBox.Show("Wysłano paczkę. Jej numer to " + ci.zwrocNrPrzesylki() + "\nPokazać etykietę?", "zapyatnie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Process.Start on the label file path opens it with the program the shell
                        // associates with that file type. A failure is shown to the user instead
                        // of being thrown.
                        try { System.Diagnostics.Process.Start(ci.plikEtykiety); }
                        catch (Exception ex) { MessageBox.Show("Nie udało się otworzyć etykiety " + ci.plikEtykiety + "\n" + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    }
                }
                else
                    MessageBox.Show("Błąd wysyłania paczki.\n" + wynik, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                MessageBox.Show("Błąd inicjacji.\n" + ci.ostatniBladTxt, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// When attached to the grid's DataError event, an empty handler suppresses DataGridView's
        /// default error dialog, so data errors are silently ignored.
        /// </summary>
        private void dg1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void dg1_DataError_1(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Runs on every size change and saves the settings each time. The size is stored as
        /// "width;height", so an 800×600 window gives "800;600". The window state is stored as
        /// Normal 0, Minimized 1, Maximized 2.
        /// </summary>
        private void Glowne_SizeChanged(object sender, EventArgs e)
        {
            string sz = this.Width.ToString() + ";" + this.Height.ToString();
            Properties.Settings.Default.oknoGlowneWielkosc = sz;
            switch (this.WindowState)
            {
                case FormWindowState.Normal:
                    Properties.Settings.Default.oknoGlowneState = 0;
                    break;
                case FormWindowState.Minimized:
                    Properties.Settings.Default.oknoGlowneState = 1;
                    break;
                case FormWindowState.Maximized:
                    Properties.Settings.Default.oknoGlowneState = 2;
                    break;
            }
            Properties.Settings.Default.Save();
        }

        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {
            // Opens fmPodgladHtml modally with the "#reklamacje" argument, after calling
            // nieSprawdzajWersji on it.
            fmPodgladHtml fh = new fmPodgladHtml("#reklamacje");
            fh.nieSprawdzajWersji();
            fh.ShowDialog();
        }

        /// <summary>
        /// The complaint id is read from the current row before the subscription check. If the
        /// header has no rekl_wyslano_kurierem_id, the packing dialog opens directly. Otherwise it
        /// opens only when some line is still unsent. Refresh and przywrocCele run only after the
        /// dialog has been shown.
        /// </summary>
        private void nadajPaczkęKurieremToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int idReklamacji = int.Parse(ComplaintsGrid.CurrentRow.Cells["id"].Value.ToString());
            if (!hasSubscription)
            {
                MessageBox.Show("Nie posiadasz wykupionego abonamentu. Nie możesz nadać paczki kurierem", "Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            obslugaKomorki ob = new obslugaKomorki();
            ob.zapamietajCele(ComplaintsGrid);
            DataTable dt = this.SqlService.wykonajZapytanieDataTable("select rekl_wyslano_kurierem_id from pelromex_rekl_nag where rekl_nag_id=" + idReklamacji.ToString());
            if (dt != null)
            {
                // An empty string, which is also what a DBNull value gives with ToString, means
                // the complaint has never been sent by courier.
                if (dt.Rows[0]["rekl_wyslano_kurierem_id"].ToString().Length > 0)
                {
                    //reklamacja już nadana. Czy nie ma nowych pozycji do wysłania kurierem?
                    bool czyWolne = false;
                    DataTable dt1 = this.SqlService.wykonajZapytanieDataTable("select rekl_wyslane_kur from pelromex_rekl_dol where rekl_nag_id=" + idReklamacji.ToString());
                    if (dt1 != null)
                    {
                        if (dt1.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt1.Rows.Count; i++)
                            {
                                // The scan stops at the first line whose rekl_wyslane_kur is 0.
                                // For line values 1, 1, 0, czyWolne becomes true on the third row.
                                if (int.Parse(dt1.Rows[i]["rekl_wyslane_kur"].ToString()) == 0)
                                {
                                    czyWolne = true;
                                    break;
                                }
                            }
                        }
                    }
                    if (czyWolne)
                    {
                        fmSpakujTowar s = new fmSpakujTowar(this.SqlService, idReklamacji, fmSpakujTowar.odbiorcaPaczki.klientKoncowy);
                        s.ShowDialog();
                        odswiezSql();
                        ob.przywrocCele(ComplaintsGrid);
                    }
                    else
                        MessageBox.Show("Nie ma żadnych pozycji do wysyłki.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    fmSpakujTowar s = new fmSpakujTowar(this.SqlService, idReklamacji, fmSpakujTowar.odbiorcaPaczki.klientKoncowy);
                    s.ShowDialog();
                    odswiezSql();
                    ob.przywrocCele(ComplaintsGrid);
                }
            }
        }

        /// <summary>
        /// Does nothing when the row's kurier_nrnadania is empty. The carrier is chosen by casting
        /// idAktywnegoPrzewoznika() to the carriers enum.
        /// </summary>
        private void sprawdźStatusPrzesyłkiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ComplaintsGrid.CurrentRow.Cells["kurier_nrnadania"].Value.ToString().Length > 0)
            {
                carrierInterface ci = new carrierInterface(SqlService);
                ci.ustawAktywnegoPrzewoznika((carrierInterface.carriers)ci.idAktywnegoPrzewoznika());
                ci.statusPrzesylki(ComplaintsGrid.CurrentRow.Cells["kurier_nrnadania"].Value.ToString());
            }
        }
        /// <summary>
        /// Spins once per second while running is true; the overlay is created only on the first
        /// tick, so operations finishing within a second never show it. The overlay is made and
        /// closed on the form's thread through Invoke.
        /// </summary>
        private void bg1_DoWork(object sender, DoWorkEventArgs e)
        {
            int m = 0;
            while (running)
            {
                Thread.Sleep(1000);
                m++;
                if (m == 1)
                {
                    this.Invoke((MethodInvoker)delegate ()
                    {
                    overlayForm = new fmOverlay();
                    overlayForm.Show();
                    });
                }
            }
            if (overlayForm != null)
            {
                this.Invoke((MethodInvoker)delegate () { overlayForm.Close(); });
            }
        }
        private void bg1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }
        private void bg1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        /// <summary>
        /// Waits two seconds, then runs the whole check on the form's thread through Invoke.
        /// czySferaAktywna is reset to false before either path. When obslugaPrzeSfereSGT is 1,
        /// Subiekt processes are recorded before the check and the new ones are removed after it.
        /// The Navireo path has no process cleanup.
        /// </summary>
        private void sprawdzanieSferyWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Thread.Sleep(2000);
            this.Invoke((MethodInvoker)delegate ()
            {
                czySferaAktywna = false;
                if (obslugaPrzeSfereSGT == 1)
                {
                    sprawdzProcesySubiekta();
                    czySferaAktywna = sprawdzSfere(false);
                    zakonczSfera();
                    czyscProcesySubiekta();
                    Focus();

                }
                else
                {
                    czySferaAktywna = sprawdzSfereNavireo(false);
                    zakonczSferaNavireo();
                }
            });
        }
        private void sprawdzProcesySubiekta()
        {
            // This snapshot in staraListaProcesow is what czyscProcesySubiekta compares against,
            // so it must be taken before the sphere is started.
            staraListaProcesow = Process.GetProcessesByName("Subiekt");
        }
        /// <summary>
        /// Removes from the current Subiekt list every process whose Id is in the snapshot, then
        /// kills whatever remains. Those are the processes started after sprawdzProcesySubiekta
        /// ran.
        /// </summary>
        private void czyscProcesySubiekta() //żeby nie zabrakło pamięci Subiektowi
        {
            int j = 0;
            Process[] noweProcesy = Process.GetProcessesByName("Subiekt");
            for (int i = 0; i < noweProcesy.Length; i++)
            {
                j = 0;
                foreach (Process p in staraListaProcesow)
                {
                    if (noweProcesy[i].Id == p.Id)
                    {
                        // Filtering shrinks the array, so the next element moves into slot i. The
                        // i-- below makes the loop look at that slot again. The matched Id is also
                        // dropped from the snapshot so it is matched only once. Example: snapshot
                        // {10}, current {10, 22}. Entry 10 is removed, i returns to 0, 22 finds no
                        // match, and 22 is killed.
                        noweProcesy = noweProcesy.Where(x => x.Id != p.Id).ToArray();
                        staraListaProcesow = staraListaProcesow.Where(x => x.Id != p.Id).ToArray();
                        j++;
                        break;
                    }
                }
                if (j > 0)
                    i--;
            }
            foreach (Process p in noweProcesy)
            {
                p.Kill();
            }
        }

        private void dg1_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+Q pressed while the grid has focus exits the whole application.
            if ((e.Alt) && (e.KeyCode == Keys.Q))
            {
                Application.Exit();
            }
        }

        private void cmMagazyn2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is cast directly to int. A positive id such as 5 gives the filter "
            // rekl_magazynId=5 ". Zero or a negative value gives " 1=1 ", which does not restrict
            // by warehouse.
            _wybranyMagazynId2 = (int)cmMagazyn2.SelectedValue;
            if (_wybranyMagazynId2 > 0)
            {
                filtrMagazyn2 = " rekl_magazynId=" + _wybranyMagazynId2 + " ";
                odswiezSql();
                ComplaintsGrid.Focus();
            }
            else
            {
                filtrMagazyn2 = " 1=1 ";
                odswiezSql();
                ComplaintsGrid.Focus();
            }
            // The selection is written to the "lastMag2" registry value only once juzOdswiezac is
            // set. What is saved is the combo box's display text, not the id.
            if (this.juzOdswiezac)
            {
                ObslugaRejestru or = new ObslugaRejestru(idFirmy);
                or.zapiszDoRejestru("lastMag2", cmMagazyn2.Text);
            }
        }

        private void btnImportWZ_Click(object sender, EventArgs e)
        {
            // Opens the WZ import dialog modally with the form's SqlService.
            fmImportWz fm = new fmImportWz(SqlService);
            fm.ShowDialog();
        }

        /// <summary>
        /// Takes the Terminal Server Client Name (TS Client Host Name) of the client connected to the computer executing this code.
        /// Uses the WTSAPI32.DLL
        /// See http://msdn.microsoft.com/library/default.asp?url=/library/en-us/shellcc/platform/shell/reference/functions/wtsquerysessioninformation.asp
        /// </summary>
        /// <returns>The clientname or empty string</returns>
        private static string GetTerminalServerClientNameWTSAPI()
        {
            IntPtr buffer = IntPtr.Zero;
            uint bytesReturned;
            string clientName = "";

            try
            {
                // Make the call to get the client name.
                WTSQuerySessionInformation(IntPtr.Zero, -1, WTS_INFO_CLASS.WTSClientName, out buffer, out bytesReturned);
                // A zero server handle and session -1 are WTS_CURRENT_SERVER_HANDLE and
                // WTS_CURRENT_SESSION, so the query asks about the session this process runs in on
                // the local machine.
                clientName = Marshal.PtrToStringAnsi(buffer);
            }
            catch (DllNotFoundException)
            {
                // no Wtsapi32.dll (Mono): no terminal server
            }
            finally
            {
                // The buffer is allocated by WTSQuerySessionInformation and must be freed with
                // WTSFreeMemory. Doing it in finally releases it even when the string conversion
                // throws.
                if (buffer != IntPtr.Zero) WTSFreeMemory(buffer);
                buffer = IntPtr.Zero;
            }

            return clientName;
        }

        private void dg1_ColumnSortModeChanged(object sender, DataGridViewColumnEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, not during
        /// finalization, then lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
