/*
 * Lists documents of one type issued within a date range in a chosen warehouse and category that
 * have no complaint header yet, lets the user tick rows, and turns the ticked documents into
 * complaint records on a background worker. The constructor fills both combo boxes from the
 * database and restores the last warehouse and category from the registry; only after that does
 * the juz flag let selection changes be saved back. The fetch buttons rebuild the grid with an
 * added tick column z, and the execute buttons start bg1 with 1 for WZ or 2 for ZK, which decides
 * how positions are linked to a document. Control updates from the worker go through Invoke, and
 * completion clears the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ReklamacjeBRALEFEN
{
    public partial class fmImportWz : Form
    {
        /// <summary>
        /// Database access passed in by the caller, used by every query here, including those run
        /// on the worker thread.
        /// </summary>
        obslugaBazySql ob;
        /// <summary>
        /// Registry wrapper keyed by the company id; it holds the remembered "lastKat" and
        /// "lastMag3" values.
        /// </summary>
        ObslugaRejestru or;
        int magId = 0;
        int katId = 0;
        /// <summary>
        /// Stays false while the constructor binds and restores the combo boxes, so the
        /// SelectedIndexChanged events raised by data binding do not overwrite the stored values.
        /// </summary>
        bool juz = false;
        public fmImportWz(obslugaBazySql _ob)
        {
            InitializeComponent();
            ob = _ob;
            wypelnij();
            or = new ObslugaRejestru(Glowne.idFirmy);
            // An empty stored value means nothing was saved yet, so the combo box keeps the first
            // bound item.
            if (or.wartoscKlucza("lastKat").Length > 0)
            {
                katId = int.Parse(or.wartoscKlucza("lastKat"));
                // Setting SelectedValue raises SelectedIndexChanged, but juz is still false here,
                // so the value is not written back to the registry.
                cmKategoria.SelectedValue = katId;
            }
            if (or.wartoscKlucza("lastMag3").Length > 0)
            {
                magId = int.Parse(or.wartoscKlucza("lastMag3"));
                cmMagazyn.SelectedValue = magId;
            }
            // From here on, every selection change is remembered for the next time the form opens.
            juz = true;
        }

        /// <summary>
        /// Binds the category list to categories with kat_typ 2 and the warehouse list to active
        /// warehouses sorted by name. ValueMember is set so that SelectedValue yields the id used
        /// in the fetch queries and in the registry.
        /// </summary>
        private void wypelnij()
        {
            string selectKat = "select kat_id,kat_nazwa from sl_kategoria where kat_typ=2";
            DataTable dtKat = ob.wykonajZapytanieDataTable(selectKat);
            cmKategoria.DataSource = dtKat;
            cmKategoria.ValueMember = "kat_id";
            cmKategoria.DisplayMember = "kat_nazwa";
            selectKat = "select mag_id,mag_nazwa from sl_magazyn where mag_status=1 order by mag_nazwa";
            DataTable dtMag = ob.wykonajZapytanieDataTable(selectKat);
            cmMagazyn.DataSource = dtMag;
            cmMagazyn.ValueMember = "mag_id";
            cmMagazyn.DisplayMember = "mag_nazwa";
            // Only the start date is set to today here.
            dataOd.Value = DateTime.Now;
           
        }

        /// <summary>
        /// Fetches documents of type 11. The left join to pelromex_rekl_nag with the null test on
        /// rekl_nr_zgloszenia keeps only documents without a numbered complaint header, so
        /// documents that were already imported drop out of the list. Dates are sent as yyyy-MM-dd
        /// text, and between includes both ends.
        /// </summary>
        private void odswiezSqlWz()
        {
            string selectWZ = @"select dok.dok_id,
                            dok.dok_NrPelny,
                            adr__ewid.adr_nazwa,
                            dok.dok_wartTwNetto as 'wrttownetto',
                            dok.dok_wartNetto as 'dokwartnetto',
                            dok.dok_odbiorcaId
                            from dok__dokument as dok
                            left join pelromex_rekl_nag as nag on nag.rekl_dokumentSGTid = dok.dok_id
                            left join kh__Kontrahent  as kontr on kontr.kh_id = dok.dok_odbiorcaId 
                            left join adr__Ewid on adr__Ewid.adr_IdObiektu = kontr.kh_id and adr__Ewid.adr_TypAdresu=1
                            where dok.dok_typ =11 and 
                            dok.dok_dataWyst between convert(varchar,'" + dataOd.Value.ToString("yyyy-MM-dd") + "',103) and convert(varchar,'" + dataDo.Value.ToString("yyyy-MM-dd") + @"',103) 
                            and dok.dok_magId=" + cmMagazyn.SelectedValue.ToString() + " and dok.dok_KatId="+cmKategoria.SelectedValue.ToString()+@"
                            and nag.rekl_nr_zgloszenia is null";

            DataTable dt = ob.wykonajZapytanieDataTable(selectWZ);
            // On failure ob.czyBlad is set and ob.ostatniBladText is shown; the grid keeps its
            // previous contents.
            if (!ob.czyBlad)
            {
                // Adds the bool column z, which the designer's check box column binds through
                // DataPropertyName. Every row starts unticked, because the worker casts this value
                // straight to bool.
                dt.Columns.Add("z", typeof(bool));
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["z"] = false;
                }
               
                dg1.DataSource = dt;
                // The group caption shows the row count, for example "ilość: 12".
                grDane.Text = "ilość: " + dt.Rows.Count.ToString();
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Brak wyników", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("Błąd.\n" + ob.ostatniBladText, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Same as the WZ fetch except that it selects dok_typ 16. The result has the same columns,
        /// so the same grid and worker handle it.
        /// </summary>
        private void odswiezSqlZk()
        {
            string selectWZ = @"select dok.dok_id,
                            dok.dok_NrPelny,
                            adr__ewid.adr_nazwa,
                            dok.dok_wartTwNetto as 'wrttownetto',
                            dok.dok_wartNetto as 'dokwartnetto',
                            dok.dok_odbiorcaId
                            from dok__dokument as dok
                            left join pelromex_rekl_nag as nag on nag.rekl_dokumentSGTid = dok.dok_id
                            left join kh__Kontrahent  as kontr on kontr.kh_id = dok.dok_odbiorcaId 
                            left join adr__Ewid on adr__Ewid.adr_IdObiektu = kontr.kh_id and adr__Ewid.adr_TypAdresu=1
                            where dok.dok_typ =16 and 
                            dok.dok_dataWyst between convert(varchar,'" + dataOd.Value.ToString("yyyy-MM-dd") + "',103) and convert(varchar,'" + dataDo.Value.ToString("yyyy-MM-dd") + @"',103) 
                            and dok.dok_magId=" + cmMagazyn.SelectedValue.ToString() + " and dok.dok_KatId=" + cmKategoria.SelectedValue.ToString() + @"
                            and nag.rekl_nr_zgloszenia is null";

            DataTable dt = ob.wykonajZapytanieDataTable(selectWZ);
            if (!ob.czyBlad)
            {
                dt.Columns.Add("z", typeof(bool));
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["z"] = false;
                }

                dg1.DataSource = dt;
                grDane.Text = "ilość: " + dt.Rows.Count.ToString();
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Brak wyników", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("Błąd.\n" + ob.ostatniBladText, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPobierz_Click(object sender, EventArgs e)
        {
            odswiezSqlWz();
            // Focus moves to the grid so that the Ctrl plus and Ctrl minus shortcuts work at once.
            dg1.Focus();
        }

        private void cmMagazyn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (juz)
            {
                // Saved under "lastMag3", which the constructor reads back to preselect this
                // warehouse.
                magId = (int)cmMagazyn.SelectedValue;
                or.zapiszDoRejestru("lastMag3", magId.ToString());
            }
        }

        private void cmKategoria_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (juz)
            {
                // Saved under "lastKat", which the constructor reads back to preselect this
                // category.
                katId = (int)cmKategoria.SelectedValue;
                or.zapiszDoRejestru("lastKat", katId.ToString());
            }
        }

        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {
            odznaczWszystkie();
        }

        /// <summary>
        /// Writes through the grid cells into the bound z column. AllowUserToAddRows is off, so
        /// there is no placeholder row with an empty z value.
        /// </summary>
        void zaznaczWszystkie()
        {
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                dg1.Rows[i].Cells["z"].Value = true;
            }
        }

        void odznaczWszystkie()
        {
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                dg1.Rows[i].Cells["z"].Value =false;
            }
        }

        private void dg1_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Add and Keys.Subtract are the numeric keypad plus and minus, matching the hints
            // in the status strip.
            if (e.Control && e.KeyCode==Keys.Add)
            {
                zaznaczWszystkie();
            }

            if (e.Control && e.KeyCode==Keys.Subtract)
            {
                odznaczWszystkie();
            }
        }

        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {
            zaznaczWszystkie();
        }

        private void fmImportWz_Shown(object sender, EventArgs e)
        {
            // Imported headers are assigned to Glowne._wybranyMagazynId, so when it is 0 the form
            // closes with Cancel before it can be used.
            if (Glowne._wybranyMagazynId==0)
            {
                MessageBox.Show("Ustal na głównym ekranie, do którego magazynu ma się zrobić import dokumentów","Info",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                this.DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void btnWykonaj_Click(object sender, EventArgs e)
        {
            // A second click while the worker is running does nothing: RunWorkerAsync cannot
            // start a busy worker.
            if (bg1.IsBusy) return;
            if (dg1.Rows.Count>0)
            {
                // Argument 1 makes the worker treat the grid rows as issue documents.
                bg1.RunWorkerAsync(1);
            }
            else
            {
                MessageBox.Show("Nie ma czego wykonać", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
        }

        private void bg1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Argument 1 reads positions linked through ob_dokMagId; any other value, such as 2
            // from the ZK button, reads them through ob_dokHanId.
            bool wz = true;
            if ((int)e.Argument==1)
            {
                wz = true;
            }
            else
            {
                wz = false;
            }
            double ileDoZrobienia = 0;
            // Ticked rows are counted first, so that the progress bar maximum and the loop's stop
            // condition are known. For example, 4 ticked rows out of 10 give a maximum of 4.
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                if ((bool)dg1.Rows[i].Cells["z"].Value)
                {
                    ileDoZrobienia++;
                }
            }

            // Controls belong to the UI thread, so the worker changes them through Invoke.
            Invoke(new MethodInvoker(() =>
            {
                lbProcent.Visible = true;
                pg1.Value = 0;
                pg1.Maximum = (int)ileDoZrobienia;
                pg1.Visible = true;
            }));
            double licznik = 0;
            double procent = 0;

            int nrWiersza = 0;
            string selectSql = "";
            // Walks grid rows in order until as many ticked rows as were counted have been
            // handled, or the rows run out (ticks may change while the worker runs).
            while (licznik < ileDoZrobienia && nrWiersza < dg1.Rows.Count)
            {
                if ((bool)dg1.Rows[nrWiersza].Cells["z"].Value)
                {
                    int dok_id = int.Parse(dg1.Rows[nrWiersza].Cells["dok_id"].Value.ToString());
                    int dok_odbiorca_id = int.Parse(dg1.Rows[nrWiersza].Cells["dok_odbiorcaId"].Value.ToString());
                    // This is the contractor's keeper id, or -1 when it is null. It is replaced
                    // with the value from dtKo when the contractor has to be created as a
                    // complaint client.
                    int dok_odbiorca_opiekun_id = ob.wykonajZapytanieSkalarInt("select isnull(kh_IdOpiekun,-1) from kh__Kontrahent where kh_id=" + dok_odbiorca_id.ToString());


                    // The full header row of the document; only dok_dataWyst, dok_nrPelny and
                    // dok_id are read from it.
                    DataTable dtNag = ob.wykonajZapytanieDataTable("select * from dok__Dokument where dok_id=" + dok_id.ToString());
                    // The isnull maps a missing product type to -1, so such positions fail the
                    // type check below and are skipped.
                    selectSql = @"select 
                            poz.ob_id,
                            tow.tw_id,
                            isnull(tow.tw_Rodzaj,-1) as tw_rodzaj,
                            tow.tw_symbol,
                            tow.tw_nazwa,
                            poz.ob_iloscMAG,
                            poz.ob_cenaMag
                            from dok_pozycja as poz 
                            left join tw__Towar as tow on tow.tw_id = poz.ob_TowId ";
                            if (wz) selectSql=selectSql+@"
                            where ob_dokMagId=" + dok_id.ToString() + " order by ob_id  ";

                            if (!wz) selectSql=selectSql+@"
                            where ob_dokHanId=" + dok_id.ToString() + " order by ob_id  ";
                    DataTable dtPoz = ob.wykonajZapytanieDataTable(selectSql);
                    int rodzaj = 0;
                    for (int i = 0; i < dtPoz.Rows.Count; i++)
                    {
                        rodzaj = int.Parse(dtPoz.Rows[i]["tw_Rodzaj"].ToString());
                        // Only positions whose product type is 1 produce complaints.
                        if (rodzaj == 1)
                        {
                            ReklNaglowek rn = new ReklNaglowek();
                            // The acceptance date and the source document date both take the issue
                            // date, and the review deadline is set seven days after it.
                            rn.rekl_dataPrzyjecia = DateTime.Parse(dtNag.Rows[0]["dok_dataWyst"].ToString());
                            rn.rekl_dataRozpatrzenia = DateTime.Parse(dtNag.Rows[0]["dok_dataWyst"].ToString()).AddDays(7);
                            rn.rekl_dokSGTdataWyst = DateTime.Parse(dtNag.Rows[0]["dok_dataWyst"].ToString());
                            rn.rekl_dokSGTnrPelny = dtNag.Rows[0]["dok_nrPelny"].ToString();
                            rn.rekl_dokumentSgtID = int.Parse(dtNag.Rows[0]["dok_id"].ToString());
                            // Headers go to the warehouse chosen on the main screen and name the
                            // logged-in user as keeper. importAutomatyczny marks them as
                            // automatically imported.
                            rn.rekl_magazynId = Glowne._wybranyMagazynId;
                            rn.rekl_opiekunId = Glowne._zalogowanyUserId;
                            rn.importAutomatyczny = 1;

                            selectSql = "select isnull(rekl_kl_id,-1) from pelromex_rekl_klienci where rekl_kl_sgt_id=" + dok_odbiorca_id.ToString();
                            // Looks up the complaint-module client by its contractor id; -1 means
                            // no such client.
                            int reklKlId = ob.wykonajZapytanieSkalarInt(selectSql);
                            if (reklKlId == -1)
                            {
                                // The new client is built from the contractor's address with
                                // adr_TypAdresu 1.
                                DataTable dtKo = ob.wykonajZapytanieDataTable(@"select a.adr_nazwa,a.adr_telefon,adr_ulica,adr_nrdomu,adr_NrLokalu,adr_adres,adr_kod,adr_miejscowosc,isnull(kh_IdOpiekun,-1) as kh_idOpiekun
                                                                                from kh__Kontrahent as k
                                                                                left join adr__Ewid as a on a.adr_IdObiektu = k.kh_id and a.adr_TypAdresu=1
                                                                                where kh_id=" + dok_odbiorca_id.ToString());
                                ReklKontrahent rk = new ReklKontrahent();
                                rk.imie = dtKo.Rows[0]["adr_nazwa"].ToString();
                                rk.nrTelefonu = dtKo.Rows[0]["adr_telefon"].ToString();
                                rk.ulica = dtKo.Rows[0]["adr_ulica"].ToString();
                                rk.nrDomu = dtKo.Rows[0]["adr_nrdomu"].ToString();
                                rk.nrLokalu = dtKo.Rows[0]["adr_nrlokalu"].ToString();
                                rk.miejscowosc = dtKo.Rows[0]["adr_miejscowosc"].ToString();
                                rk.kodPocztowy = dtKo.Rows[0]["adr_kod"].ToString();
                                rk.khSGTid = dok_odbiorca_id;
                                rk.opiekunIdSGT = int.Parse(dtKo.Rows[0]["kh_idOpiekun"].ToString());
                                dok_odbiorca_opiekun_id = int.Parse(dtKo.Rows[0]["kh_idOpiekun"].ToString());

                                reklamacjeKontroler rkon = new reklamacjeKontroler(ob);
                                reklKlId = rkon.dodajKontrahenta(rk);
                                // If creation fails, a message is shown and reklKlId stays -1, so
                                // this position is skipped while the loop carries on with the
                                // others.
                                if (reklKlId == -1)
                                {
                                    Invoke(new MethodInvoker(() => MessageBox.Show("Błąd zakładania kontrahenta.\n" + rkon.ostatniBladText, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error)));
                                }

                            }
                            if (reklKlId != -1)
                            {
                                // The quantity is parsed as a double and truncated: 3 gives three
                                // complaints, 2.5 gives two, and 0 or less gives none.
                                int ile = (int)double.Parse(dtPoz.Rows[i]["ob_iloscMAG"].ToString());
                                if (ile > 0)
                                {
                                    for (int j = 0; j < ile; j++)
                                    {
                                        // Positions whose upper-cased name contains any of the
                                        // three service phrases produce no complaint. ToUpper uses
                                        // the current culture, so the Polish letters in the
                                        // phrases are matched as well.
                                        if (!dtPoz.Rows[i]["tw_nazwa"].ToString().ToUpper().Contains("KOREKTA KOSZTÓW") && !dtPoz.Rows[i]["tw_nazwa"].ToString().ToUpper().Contains("USŁUGA KURIERSKA") && !dtPoz.Rows[i]["tw_nazwa"].ToString().ToUpper().Contains("USŁUGA ODBIORU"))
                                        {

                                            // dodajNaglowekReklamacji is called once per unit, and
                                            // each header gets a single position of quantity 1. A
                                            // position of 3 units therefore yields three
                                            // complaints built from the same header data.
                                            rn.rekl_klientId = reklKlId;
                                            reklamacjeKontroler rk = new reklamacjeKontroler(ob);
                                            int reklNagId = rk.dodajNaglowekReklamacji(rn);

                                            if (reklNagId != -1)
                                            {
                                                
                                                ReklDol rt = new ReklDol();
                                                rt.nazwaTowaru = dtPoz.Rows[i]["tw_nazwa"].ToString();
                                                rt.obId = int.Parse(dtPoz.Rows[i]["ob_id"].ToString());
                                                rt.iloscRekl = 1;
                                                rt.twId = int.Parse(dtPoz.Rows[i]["tw_id"].ToString());
                                                int reklDolId = rk.dodajPozycjeDoReklamacji(reklNagId, rt);
                                                if (reklDolId != -1)
                                                {
                                                    // The cost is the position's ob_CenaMag. ToString
                                                    // may produce a decimal comma under the current
                                                    // culture, so the comma is replaced with a dot for
                                                    // SQL; for example, "12,5" becomes 12.5.
                                                    double koszt = double.Parse(dtPoz.Rows[i]["ob_CenaMag"].ToString());
                                                    ob.wykonajNonQuery("update pelromex_rekl_nag set rekl_koszt=" + koszt.ToString().Replace(",", ".") + " where rekl_nag_id=" + reklNagId.ToString());

                                                    // Each new complaint gets a first status-change row
                                                    // with the status flagged rekl_status_poczatkowy=1,
                                                    // recorded against Glowne.operatorSubiektID.
                                                    int statusReklamacji = ob.wykonajZapytanieSkalarInt("select rekl_status_id from pelromex_rekl_status where rekl_status_poczatkowy=1");
                                                    selectSql = "insert into pelromex_rekl_status_zm (rekl_nag_id,rekl_status_nowy_id,rekl_status_zmieniajacyId) values (" + reklNagId.ToString() + "," + statusReklamacji.ToString() + "," + Glowne.operatorSubiektID + ")";
                                                    ob.wykonajNonQuery(selectSql);
                                                }
                                            }
                                            else
                                            {
                                                // The error is shown on the UI thread, and the loop
                                                // goes on with the next unit.
                                                Invoke(new MethodInvoker(() =>
                                                {
                                                    MessageBox.Show("Nie udało się założyć dokumentu reklamacji.\n" + rk.ostatniBladText, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                }));
                                            }
                                        }
                                    }
                                }
                            }
                        }   
                    }
                    // A ticked row counts as done even when it produced no complaints. For
                    // example, the third of four rows gives procent 75, and the label shows "75".
                    licznik++;
                    procent = (licznik / ileDoZrobienia) * 100;
                    // Progress is pushed through Invoke; ReportProgress is not called.
                    Invoke(new MethodInvoker(() =>
                    {
                        pg1.Increment(1);
                        lbProcent.Text = ((int)procent).ToString();
                    }));
                }
                nrWiersza++;
            }
        }

        private void bg1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The grid is cleared so the same documents cannot be processed twice in one session.
            // Fetching again will not list them either, because they now have complaint headers.
            // An exception that stopped the worker is shown instead of the success message.
            dg1.DataSource = null;
            // After an import the button only closes the form, and its label changes to say so.
            btnRezygnuj.ButtonText = "zamknij";
            if (e.Error != null)
                MessageBox.Show("Błąd importu. Część dokumentów mogła nie zostać zaimportowana.\n" + e.Error.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                MessageBox.Show("Gotowe!","Info",MessageBoxButtons.OK,MessageBoxIcon.Information);
        }

        private void bg1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void btnRezygnuj_Click(object sender, EventArgs e)
        {
            // Closes with Cancel whether or not an import was run.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnPobierzZK_Click(object sender, EventArgs e)
        {
            // Loads the ZK list and focuses the grid, just as the WZ fetch does.
            odswiezSqlZk();
            dg1.Focus();
        }

        private void vistaButton1_Click(object sender, EventArgs e)
        {
            // Same guards as the WZ button: a busy worker or an empty grid starts nothing.
            if (bg1.IsBusy) return;
            if (dg1.Rows.Count > 0)
            {
                // Argument 2 makes the worker read positions through ob_dokHanId.
                bg1.RunWorkerAsync(2);
            }
            else
            {
                MessageBox.Show("Nie ma czego wykonać", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
    }
}
