/*
 * Builds and sends a courier shipment for one complaint's goods, then records the result in the
 * database. The constructor calls laduj, which loads the complaint header, its items (joined with
 * any stored weight and dimensions), the carrier list and, for an end customer, the saved shipping
 * address. The user picks a packing mode, carrier, address and notes; sprawdzZaznaczenie keeps the
 * panels and package count in step with the chosen mode and the ticked rows. The send button runs
 * waliduj and then bg1, whose DoWork invokes wyslijPaczke on the UI thread. On success that method
 * stores the tracking number and a history entry, marks items as sent, locks the form and opens
 * the label file. The flags juz and pokazano keep event handlers idle until construction and the
 * first Shown have finished.
 */
using VistaButtonTest;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using pl.pelromex.Carriers;


namespace ReklamacjeBRALEFEN
{
    public partial class fmSpakujTowar : Form
    {
        /// <summary>
        /// Database helper supplied by the caller; every query, and the czyBlad/ostatniBladText
        /// error checks, go through it.
        /// </summary>
        private obslugaBazySql ob;
        private long reklamacjaId = -1;
        /// <summary>
        /// Set once a shipment succeeds; it turns the send button into a close button that returns
        /// DialogResult.OK.
        /// </summary>
        private bool paczkaWyslana = false;
        /// <summary>
        /// Stays false while the constructor sets the radio buttons from settings, so their
        /// CheckedChanged handlers and CellEndEdit do nothing until construction ends.
        /// </summary>
        private bool juz = false;
        /// <summary>
        /// Set in Shown, after the first sprawdzZaznaczenie, so checkbox clicks are handled only
        /// once the form is visible.
        /// </summary>
        private bool pokazano=false;
        /// <summary>
        /// Header row of the complaint; Rows[0] supplies rekl_nag_id and the customer id rekl_klId.
        /// </summary>
        private DataTable reklNag;
        /// <summary>
        /// Grid data source. The grid reads its rows by index, so grid row n is reklDol row n
        /// because sorting is switched off.
        /// </summary>
        private DataTable reklDol;
        /// <summary>
        /// Package count shown in numIlePaczek: 1 in all-in-one mode, otherwise the number of
        /// ticked rows.
        /// </summary>
        private int iloscPaczek = 0;
        /// <summary>
        /// Progress overlay created in bg1_DoWork and closed in wyslijPaczke or after an error.
        /// </summary>
        private fmOverlay over;
        /// <summary>
        /// Panel colour captured at startup, used to un-highlight whichever packing panel is
        /// inactive.
        /// </summary>
        private Color staryKolor;
        private odbiorcaPaczki typOdbiorcy;
        private DataTable odbiorca;

        /// <summary>
        /// Needs a valid complaint id, because laduj reads reklNag.Rows[0]. The recipient type
        /// selects the title, the address prefill and the history text.
        /// </summary>
        public fmSpakujTowar(obslugaBazySql _ob, long _reklamacjaId, odbiorcaPaczki _odb)
        {
            InitializeComponent();

            ob = _ob;
            dg1.NotifyCurrentCellDirty(false);
            reklamacjaId = _reklamacjaId;
            typOdbiorcy = _odb;
            // Must come before laduj assigns DataSource, so only the designer's columns appear,
            // each bound through its DataPropertyName.
            dg1.AutoGenerateColumns = false;
            staryKolor = grTowar.BackColor;
            // Loads data before the saved packing mode is applied, while juz is still false, so
            // the radio changes below do not yet recalculate anything.
            laduj();
            // Setting 1 means one package per item and 2 means all in one package, as written by
            // btnZapiszUst_Click. Any other value keeps the designer default, raOsobno.
            if(Properties.Settings.Default.sposobPakowania==1){
                raOsobno.Checked = true;
            }
            else if (Properties.Settings.Default.sposobPakowania == 2)
            {
                raWszystkoWJednej.Checked = true;
            }

            if (typOdbiorcy == odbiorcaPaczki.klientKoncowy){
                this.Text = "wysyłanie towaru do klienta";
            }
            else if (typOdbiorcy == odbiorcaPaczki.dostawca)
            {
                this.Text = "wysyłanie towaru do dostawcy";
            }

            // Sorting is disabled so grid row indexes keep matching reklDol row indexes, which
            // CellContentClick and CellFormatting rely on.
            foreach (DataGridViewColumn col in dg1.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            juz = true;
        }

        /// <summary>
        /// Fills every data source on the form. Items come from a left join, so an item with no
        /// stored dimensions gets DBNull in the ce_ columns.
        /// </summary>
        private void laduj()
        {
            reklNag=ob.wykonajZapytanieDataTable("select * from pelromex_rekl_nag where rekl_nag_id=" + reklamacjaId.ToString());
            reklDol=ob.wykonajZapytanieDataTable(@"select
                                                            rekl_dol_id,
                                                            rekl_tw_id,
                                                            rekl_tw_nazwa,
                                                            rekl_tw_ilosc,
                                                            c.ce_masa,
                                                            c.ce_wysokosc,
                                                            c.ce_szerokosc,
                                                            c.ce_glebokosc,
                                                            rekl_wyslane_kur
                                                            from pelromex_rekl_dol as dol
                                                            left join pelromex_rekl_cechy_pozycji as c on c.ce_twid = rekl_tw_id
                                                            where rekl_nag_id=" + reklamacjaId.ToString());
            // Adds the tick column as the third column, matching the grid's order: rekl_dol_id,
            // rekl_tw_id, z.
            reklDol.Columns.Add("z",typeof(bool)).SetOrdinal(2);

            if (reklDol != null)
            {
                for (int t = 0; t < reklDol.Rows.Count; t++)
                {
                    // Items not yet sent by courier (rekl_wyslane_kur 0) start ticked, and
                    // already-sent items start unticked.
                    int wyslane=int.Parse(reklDol.Rows[t]["rekl_wyslane_kur"].ToString());
                    if (wyslane == 0)
                    {
                        reklDol.Rows[t]["z"] = true;
                    }
                    else
                    {
                        reklDol.Rows[t]["z"] = false;
                    }

                }
                dg1.DataSource = reklDol;
            }

            // Starting package count is the total item quantity; the int cast truncates, so
            // quantities 2.5 and 1 give 3. In per-item mode, the Shown handler replaces it with
            // the number of ticked rows.
            iloscPaczek=(int)ob.wykonajZapytanieSkalarDouble("select sum(rekl_tw_ilosc) from pelromex_rekl_dol where rekl_nag_id=" + reklamacjaId.ToString());
            numIlePaczek.Value = iloscPaczek;

            // Only carriers with car_id above 0 are offered; car_id is the value wyslijPaczke
            // later switches on.
            DataTable p=ob.wykonajZapytanieDataTable("select car_id,car_name,car_default,car_image from pelromex_carriers where car_id>0");
            cmKurier.DataSource = p;
            cmKurier.ValueMember = "car_id";
            cmKurier.DisplayMember = "car_name";

            // Selects the first carrier marked car_default = 1 and shows its logo if one is
            // stored. If no row is marked, no selection is forced and the picture stays empty.
            for(int t = 0; t < p.Rows.Count; t++)
            {
                int df = int.Parse(p.Rows[t]["car_default"].ToString());
                if (df == 1)
                {
                    int id = int.Parse(p.Rows[t]["car_id"].ToString());
                    cmKurier.SelectedValue = id;
                    if (p.Rows[t]["car_image"].ToString().Trim().Length > 0)
                    {
                        picKurier.Image = Base64ToImage(p.Rows[t]["car_image"].ToString());
                    }
                    break;
                }
            }

            // Only an end customer gets an address prefill, taken from the rekl_kl_wy_ shipping
            // columns that btnZapiszAdresDoWysylki writes. For a supplier the address boxes start
            // empty.
            if (typOdbiorcy == odbiorcaPaczki.klientKoncowy)
            {
                odbiorca = ob.wykonajZapytanieDataTable(@"select    rekl_kl_id,
                                                                    rekl_kl_wy_imie,
                                                                    rekl_kl_wy_nazwisko,
                                                                    rekl_kl_wy_kodPocztowy,
                                                                    rekl_kl_wy_miejscowosc,
                                                                    rekl_kl_wy_ulica,
                                                                    rekl_kl_wy_nrDomu,
                                                                    rekl_kl_wy_nrLokalu,
                                                                    rekl_kl_telefon,
                                                                    rekl_kl_email 
                                                                    from pelromex_rekl_klienci where rekl_kl_id=" + reklNag.Rows[0]["rekl_klId"].ToString());

                txImie.Text = odbiorca.Rows[0]["rekl_kl_wy_imie"].ToString();
                txNazwisko.Text= odbiorca.Rows[0]["rekl_kl_wy_nazwisko"].ToString();
                txKodPocztowy.Text= odbiorca.Rows[0]["rekl_kl_wy_kodPocztowy"].ToString();
                txMiejscowosc.Text= odbiorca.Rows[0]["rekl_kl_wy_miejscowosc"].ToString();
                txUlica.Text= odbiorca.Rows[0]["rekl_kl_wy_ulica"].ToString();
                txNrDomu.Text=odbiorca.Rows[0]["rekl_kl_wy_nrDomu"].ToString();
                txNrLokalu.Text= odbiorca.Rows[0]["rekl_kl_wy_nrLokalu"].ToString();
                txTelefon.Text = odbiorca.Rows[0]["rekl_kl_telefon"].ToString();
            }
        }

        /// <summary>
        /// Decodes the stored carrier logo; Convert.FromBase64String throws FormatException on text
        /// that is not Base64.
        /// </summary>
        public Image Base64ToImage(string base64String)
        {
            // Convert Base64 String to byte[]
            byte[] imageBytes = Convert.FromBase64String(base64String);
            // Image.FromStream needs its stream for as long as the image lives, so it is not disposed.
            var ms = new System.IO.MemoryStream(imageBytes, 0, imageBytes.Length);
            Image image = Image.FromStream(ms, true);
            return image;
        }

        /// <summary>
        /// Switching radio buttons raises CheckedChanged on both of them, so sprawdzZaznaczenie
        /// runs twice. It reads the current Checked states, so both runs give the same result.
        /// </summary>
        private void raOsobno_CheckedChanged(object sender, EventArgs e)
        {
            if(!juz)
            {
                return;
            }
            sprawdzZaznaczenie();
        }

        private void raWszystkoWJednej_CheckedChanged(object sender, EventArgs e)
        {
            if (!juz)
            {
                return;
            }
            sprawdzZaznaczenie();
        }


        /// <summary>
        /// Applies the packing mode: it enables and highlights one panel, greys the other, and
        /// recomputes iloscPaczek and numIlePaczek.
        /// </summary>
        private void sprawdzZaznaczenie()
        {
            if(raWszystkoWJednej.Checked)
            {
                //wszystko w jednej
                this.dg1.Focus();
                this.dg1.ClearSelection();

                grOsobnePaczki.Enabled = false;
                grWszystkoWJednej.Enabled = true;
                grOsobnePaczki.BackColor =staryKolor;
                grWszystkoWJednej.BackColor = Color.CornflowerBlue;
                // One combined package, whatever the number of items.
                iloscPaczek = 1;
                numIlePaczek.Value = 1;
                txMasa.Focus();
            }
            else if(raOsobno.Checked)
            {   // każdy towar osobno
                grOsobnePaczki.Enabled = true;
                grWszystkoWJednej.Enabled = false;
                
                this.dg1.Focus();
                if (dg1.Rows.Count > 0)
                {
                    // Column 3 is rekl_tw_nazwa; making it current moves focus off the tick column
                    // (index 2) onto the first row's name.
                    this.dg1.CurrentCell = dg1[3,0];
                }

                grOsobnePaczki.BackColor = Color.CornflowerBlue;
                grWszystkoWJednej.BackColor = staryKolor;
                // Counts ticked rows, so three items with two ticked give a package count of 2.
                // Every z cell was filled in laduj, so the bool cast has a value to read.
                iloscPaczek = 0;
                for (int t = 0; t < dg1.Rows.Count; t++)
                {
                    if((bool) dg1.Rows[t].Cells["z"].Value == true)
                    {
                        iloscPaczek++;
                    }
                }
                numIlePaczek.Value = iloscPaczek;
            }
        }

        /// <summary>
        /// Stores the mode that the constructor applies next time: 1 for per-item, 2 for
        /// all-in-one.
        /// </summary>
        private void btnZapiszUst_Click(object sender, EventArgs e)
        {
            if (raOsobno.Checked)
            {
                Properties.Settings.Default.sposobPakowania = 1;
            }
            else if (raWszystkoWJednej.Checked)
            {
                Properties.Settings.Default.sposobPakowania = 2;
            }
            // If Save throws, the exception is caught and no confirmation is shown.
            try
            {
                Properties.Settings.Default.Save();
                MessageBox.Show("Zapisano preferencje pakowania", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch(Exception)
            {

            }
        }

        private void btnRezygnuj_Click(object sender, EventArgs e)
        {
            // Lets the caller tell cancellation apart from the OK returned after a successful
            // send.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void fmSpakujTowar_Shown(object sender, EventArgs e)
        {
            // First layout pass for the chosen mode, deferred to Shown because juz blocked it
            // during construction.
            sprawdzZaznaczenie();
            pokazano = true;
        }

        /// <summary>
        /// Collects every problem into one message instead of stopping at the first. Fields are
        /// checked for being empty; the weight and dimensions of the all-in-one parcel must be
        /// numbers (with a comma or a dot), parsed later, when the shipment is built.
        /// </summary>
        private bool waliduj()
        {
            bool isValid = true;
            string bledy = "";

            if (txNazwaPrzesylki.Text.Trim().Length == 0)
            {
                bledy += "Pole 'nazwa przesyłki' nie jest wypełnione\n";
            }
            if (txImie.Text.Trim().Length == 0)
            {
                bledy += "Pole 'Imię' nie jest wypełnione\n";
            }
            if (txNazwisko.Text.Trim().Length == 0)
            {
                bledy += "Pole 'Nazwisko' nie jest wypełnione\n";
            }
            if (txKodPocztowy.Text.Trim().Length == 0)
            {
                bledy += "Pole 'kod pocztowy' nie jest wypełnione\n";
            }
            if (txUlica.Text.Trim().Length == 0)
            {
                bledy += "Pole 'Ulica' nie jest wypełnione\n";
            }
            if (txMiejscowosc.Text.Trim().Length == 0)
            {
                bledy += "Pole 'Miejscowość' nie jest wypełnione\n";
            }
            if (txNrDomu.Text.Trim().Length == 0)
            {
                bledy += "Pole 'Nr domu' nie jest wypełnione\n";
            }

            // sprobujLiczbe accepts "2,5", "2.5" or "1e3" but rejects empty text, so an empty
            // all-in-one field is reported here.
            if (raWszystkoWJednej.Checked)
            {
                if (!sprobujLiczbe(txMasa.Text, out _))
                {
                    bledy += "Pole 'masa' (pakowanie zbiorcze) nie jest uzupełnione liczbą\n";
                }
                if (!sprobujLiczbe(txSzerokosc.Text, out _))
                {
                    bledy += "Pole 'szerokość' (pakowanie zbiorcze) nie jest uzupełnione liczbą\n";
                }
                if (!sprobujLiczbe(txWysokosc.Text, out _))
                {
                    bledy += "Pole 'wysokość' (pakowanie zbiorcze) nie jest uzupełnione liczbą\n";
                }
                if (!sprobujLiczbe(txGlebokosc.Text, out _))
                {
                    bledy += "Pole 'głębokość' (pakowanie zbiorcze) nie jest uzupełnione liczbą\n";
                }
            }
            else if(raOsobno.Checked)
            {
                // Per-item mode needs at least one ticked row, and each ticked row needs all four
                // measurements.
                int zaz=0;
                for(int w = 0; w < dg1.Rows.Count; w++)
                {
                    if((bool)dg1.Rows[w].Cells["z"].Value == true)
                    {
                        zaz++;
                    }
                }
                if (zaz == 0)
                {
                    bledy+="Nie dodano żadnej pozycji do wysyłki. Zaznacz minimum jedną pozycję w tabelce.\n";
                }

                for (int w = 0; w < dg1.Rows.Count; w++)
                {
                    if ((bool)dg1.Rows[w].Cells["z"].Value == true)
                    {
                        // A missing measurement from the left join is DBNull, whose ToString is
                        // empty, so items with no stored dimensions are reported here by name.
                        if (dg1.Rows[w].Cells["ce_masa"].Value.ToString().Length == 0)
                        {
                            bledy += "Nie określona masa paczki " + dg1.Rows[w].Cells["rekl_tw_nazwa"].Value.ToString() +"\n";
                        }
                        if (dg1.Rows[w].Cells["ce_wysokosc"].Value.ToString().Length==0)
                        {
                            bledy+="Nie określona wysokość paczki " + dg1.Rows[w].Cells["rekl_tw_nazwa"].Value.ToString() + "\n";
                        }
                        if (dg1.Rows[w].Cells["ce_szerokosc"].Value.ToString().Length==0)
                        {
                            bledy += "Nie określona szerokość paczki " + dg1.Rows[w].Cells["rekl_tw_nazwa"].Value.ToString() + "\n";
                        }
                        if (dg1.Rows[w].Cells["ce_glebokosc"].Value.ToString().Length==0)
                        {
                            bledy += "Nie określona głębokość paczki " + dg1.Rows[w].Cells["rekl_tw_nazwa"].Value.ToString() + "\n";
                        }
                    }
                }
            }


            // Any collected message blocks sending; all problems are shown together in one box.
            if (bledy.Trim().Length > 0)
            {
                MessageBox.Show("Nie można wysłać paczki. Błędy:\n" + bledy, "Błędy", MessageBoxButtons.OK,MessageBoxIcon.Error);
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Runs on the UI thread through bg1_DoWork. It closes the overlay itself on both the
        /// early-error path and the normal path.
        /// </summary>
        private void wyslijPaczke()
        {
            pl.pelromex.Carriers.carrierInterface ci = new pl.pelromex.Carriers.carrierInterface(ob);
            // Carrier id 1 maps to DHL. The switch has no other case, so other ids set no active
            // carrier here.
            int kurier = int.Parse(cmKurier.SelectedValue.ToString());
            switch (kurier)
            {
                case 1:
                    ci.ustawAktywnegoPrzewoznika(carrierInterface.carriers.DHL);
                    break;
            }

            if (ci.czyBlad)
            {
                over.Close();
                MessageBox.Show(ci.ostatniBladTxt, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Package list for the carrier call: one entry in all-in-one mode with ilosc taken
            // from numIlePaczek, or one entry per ticked row.
            List<paczka> paczki = new List<paczka>();
            if (raWszystkoWJednej.Checked)
            {
                //pakowanie zbiorcze
                paczka pk = new paczka();
                // Values are truncated to whole numbers: "2.7" or "2,7" kg becomes 2, whatever
                // the current culture (waliduj has checked them the same way).
                pk.masa = (int)double.Parse(txMasa.Text.Replace(",", "."), CultureInfo.InvariantCulture);
                pk.szerokosc = (int)double.Parse(txSzerokosc.Text.Replace(",", "."), CultureInfo.InvariantCulture);
                pk.wysokosc = (int)double.Parse(txWysokosc.Text.Replace(",", "."), CultureInfo.InvariantCulture);
                pk.glebokosc = (int)double.Parse(txGlebokosc.Text.Replace(",", "."), CultureInfo.InvariantCulture);
                pk.ilosc = (int)numIlePaczek.Value;
                paczki.Add(pk);
            }
            else if(raOsobno.Checked)
            {
                //każdy towar z osobna
                for(int t = 0; t < dg1.Rows.Count; t++)
                {
                    if ((bool)dg1.Rows[t].Cells["z"].Value == true)
                    {
                        paczka pk = new paczka();
                        // Grid values come from the database and are turned to text and parsed
                        // back in the current culture, then truncated: a weight of 2.7 becomes 2.
                        pk.ilosc = (int)double.Parse(dg1.Rows[t].Cells["rekl_tw_ilosc"].Value.ToString());
                        pk.nazwa = dg1.Rows[t].Cells["rekl_tw_nazwa"].Value.ToString();
                        pk.masa = (int)double.Parse(dg1.Rows[t].Cells["ce_masa"].Value.ToString());
                        pk.wysokosc = (int)double.Parse(dg1.Rows[t].Cells["ce_wysokosc"].Value.ToString());
                        pk.szerokosc = (int)double.Parse(dg1.Rows[t].Cells["ce_szerokosc"].Value.ToString());
                        pk.glebokosc = (int)double.Parse(dg1.Rows[t].Cells["ce_glebokosc"].Value.ToString());
                        paczki.Add(pk);
                    }
                }
            }

            //odbierajacy
            odbierajacy ODB = new odbierajacy();
            ODB.imie=txImie.Text;
            ODB.nazwisko=txNazwisko.Text;
            // Postal code is sent without hyphens, so "00-950" becomes "00950".
            ODB.kod= txKodPocztowy.Text.Replace("-","");
            ODB.miejscowosc = txMiejscowosc.Text;
            ODB.ulica = txUlica.Text;
            ODB.nrDomu=txNrDomu.Text;
            ODB.nrLokalu=txNrLokalu.Text;
            ODB.telefon=txTelefon.Text;

            this.Cursor = Cursors.WaitCursor;

            // Fixed pickup window from "13:58" to "16:00" today, paid by the sender. An empty
            // reply is taken as success, and any other text is shown as the error.
            string odpowiedz = ci.spakujPaczke(txNazwaPrzesylki.Text, carrierInterface.typPrzesylki.package, paczki, carrierInterface.typZadania.utworzeniePrzesylki, DateTime.Now, "13:58", "16:00", ODB, carrierInterface.platnoscZaPrzesylke.nadawca, txUwagiKurier.Text);

            this.Cursor = Cursors.Default;
            over.Close();

            // The success path writes the tracking number, a history entry and the sent flags,
            // then locks the form.
            if (odpowiedz.Length == 0)
            {
                // Stores the carrier id, the send time and the tracking number on the complaint
                // header; quotes in the tracking number are doubled for the SQL literal.
                string sql = @"update pelromex_rekl_nag set 
                               rekl_wyslano_kurierem_id=" + cmKurier.SelectedValue.ToString()+ @",
                               rekl_wyslano_kurierem_data='" + DateTime.Now.ToString() + @"',
                               rekl_wyslano_kurierem_nrnadania='" + ci.zwrocNrPrzesylki().Replace("'", "''") + @"'
                               where rekl_nag_id=" + reklNag.Rows[0]["rekl_nag_id"].ToString();
                this.ob.wykonajNonQuery(sql);
                if (ob.czyBlad)
                {
                    MessageBox.Show("Błąd zapisu numeru nadania " + ci.zwrocNrPrzesylki() + " w reklamacji.\n" + ob.ostatniBladText, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                //historia
                if (typOdbiorcy == odbiorcaPaczki.klientKoncowy)
                {
                    sql = @"insert into pelromex_rekl_uwagi (rekl_uwaga_nag_id,rekl_uwaga_data,rekl_uwaga_pracownikId,rekl_uwaga_opis) values (
                                                        " + reklNag.Rows[0]["rekl_nag_id"].ToString() + @",
                                                        (convert(varchar(25),'" + DateTime.Now.ToString() + @"' , 120)),
                                                        " + Glowne._zalogowanyUserId.ToString() + @",
                                                        'wysłano paczkę " + ci.wybranyKurierSlownieNarzednik + @", nr nadania : " + ci.zwrocNrPrzesylki().Replace("'", "''") + "')";
                }
                else if(typOdbiorcy == odbiorcaPaczki.dostawca)
                {
                    sql = @"insert into pelromex_rekl_uwagi (rekl_uwaga_nag_id,rekl_uwaga_data,rekl_uwaga_pracownikId,rekl_uwaga_opis) values (
                                                        " + reklNag.Rows[0]["rekl_nag_id"].ToString() + @",
                                                        (convert(varchar(25),'" + DateTime.Now.ToString() + @"' , 120)),
                                                        " + Glowne._zalogowanyUserId.ToString() + @",
                                                        'wysłano paczkę do dostawcy " + ci.wybranyKurierSlownieNarzednik + @", nr nadania : " + ci.zwrocNrPrzesylki().Replace("'", "''") + "')";
                }
                ob.wykonajNonQuery(sql);
                if (ob.czyBlad)
                {
                    MessageBox.Show("Błąd zapisu w historii.\n" + ob.ostatniBladText, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }


                MessageBox.Show("Paczka wysłana", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

                //oznacz jako wyslane
                if (raOsobno.Checked)
                {
                    for (int t = 0; t < dg1.Rows.Count; t++)
                    {
                        if ((bool)dg1.Rows[t].Cells["z"].Value == true)
                        {
                            sql = @"update pelromex_rekl_dol set rekl_wyslane_kur=1 where rekl_dol_id=" + dg1.Rows[t].Cells["rekl_dol_id"].Value.ToString();
                            ob.wykonajNonQuery(sql);
                        }
                    }
                }
                else if (raWszystkoWJednej.Checked)
                {
                    for (int t = 0; t < dg1.Rows.Count; t++)
                    {
                        sql = @"update pelromex_rekl_dol set rekl_wyslane_kur=1 where rekl_dol_id=" + dg1.Rows[t].Cells["rekl_dol_id"].Value.ToString();
                        ob.wykonajNonQuery(sql);
                    }
                }

               
                // From here the form is read-only, and the send button, now labelled "zamknij",
                // closes it with OK.
                paczkaWyslana = true;
                this.btnRezygnuj.Visible=false;
                this.grTowar.Enabled = false;
                this.grAdres.Enabled = false;
                this.grKurier.Enabled = false;
                this.grUwagi.Enabled = false;
                this.btnWyslij.ButtonText = "zamknij";
                // Opens the label file with its associated program; a failure there is reported
                // but does not undo the recorded shipment.
                try { System.Diagnostics.Process.Start(ci.plikEtykiety); }
                catch (Exception ex) { MessageBox.Show("Paczka wysłana, ale nie udało się otworzyć etykiety " + ci.plikEtykiety + "\n" + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
            else
            {
                MessageBox.Show("Błąd wysyłania paczki.\n" + odpowiedz, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The same button sends the parcel before a successful send and closes the form after it,
        /// depending on paczkaWyslana.
        /// </summary>
        private void btnWyslij_Click(object sender, EventArgs e)
        {
            if (!paczkaWyslana)
            {
                if (waliduj())
                {
                    // Nothing is sent unless every waliduj check passes.
                    this.bg1.RunWorkerAsync();
                }
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Overwrites the address boxes with the customer's main record rather than the saved
        /// shipping address. The flat number is not among the loaded columns, so txNrLokalu keeps
        /// its current text.
        /// </summary>
        private void btnPobierzDane_Click(object sender, EventArgs e)
        {
            if (typOdbiorcy == odbiorcaPaczki.klientKoncowy)
            {
                DataTable d = ob.wykonajZapytanieDataTable(@"select    rekl_kl_id,
                                                                    rekl_kl_imie,
                                                                    rekl_kl_nazwisko,
                                                                    rekl_kl_kodPocztowy,
                                                                    rekl_kl_miejscowosc,
                                                                    rekl_kl_ulica,
                                                                    rekl_kl_nrDomu,
                                                                    rekl_kl_telefon,
                                                                    rekl_kl_email 
                                                                    from pelromex_rekl_klienci where rekl_kl_id=" + reklNag.Rows[0]["rekl_klId"].ToString());

                txImie.Text = d.Rows[0]["rekl_kl_imie"].ToString();
                txNazwisko.Text = d.Rows[0]["rekl_kl_nazwisko"].ToString();
                txKodPocztowy.Text = d.Rows[0]["rekl_kl_kodPocztowy"].ToString();
                txMiejscowosc.Text = d.Rows[0]["rekl_kl_miejscowosc"].ToString();
                txUlica.Text = d.Rows[0]["rekl_kl_ulica"].ToString();
                txNrDomu.Text = d.Rows[0]["rekl_kl_nrDomu"].ToString();
                txTelefon.Text = d.Rows[0]["rekl_kl_telefon"].ToString();

            }
        }

        /// <summary>
        /// After a Yes, saves the boxes into the rekl_kl_wy_ shipping columns and the phone, which
        /// laduj reads the next time the form opens. Quotes are doubled for the SQL literals.
        /// </summary>
        private void btnZapiszAdresDoWysylki_Click(object sender, EventArgs e)
        {
            if (typOdbiorcy == odbiorcaPaczki.klientKoncowy)
            {
                DialogResult dr = MessageBox.Show("Zapisać dane wysyłkowe na stałe ?", "Zapytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    string sql = @"update pelromex_rekl_klienci set
                                        rekl_kl_wy_imie='" + txImie.Text.Replace("'", "''") + @"',
                                        rekl_kl_wy_nazwisko='" + txNazwisko.Text.Replace("'", "''") + @"',
                                        rekl_kl_wy_kodPocztowy='" + txKodPocztowy.Text.Replace("'", "''") + @"',
                                        rekl_kl_wy_miejscowosc='" + txMiejscowosc.Text.Replace("'", "''") + @"',
                                        rekl_kl_wy_ulica='" + txUlica.Text.Replace("'", "''") + @"',
                                        rekl_kl_wy_nrDomu='" + txNrDomu.Text.Replace("'", "''") + @"',
                                        rekl_kl_wy_nrLokalu='" + txNrLokalu.Text.Replace("'", "''") + @"',
                                        rekl_kl_telefon='" + txTelefon.Text.Replace("'", "''") + @"'
                                        where rekl_kl_id=" + reklNag.Rows[0]["rekl_klId"].ToString();
                    ob.wykonajNonQuery(sql);
                    if (!ob.czyBlad)
                    {
                        MessageBox.Show("Dane zapisano", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Błąd zapisu danych wysyłkowych.\n" + ob.ostatniBladText, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Saves an edited weight or dimension straight to the item's feature record, keyed by
        /// product id (rekl_tw_id) rather than by complaint row. Other complaints with the same
        /// product therefore see the new value.
        /// </summary>
        private void dg1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (!juz)
                return;

            if (dg1.Columns[e.ColumnIndex].Name.Equals("ce_masa") || dg1.Columns[e.ColumnIndex].Name.Equals("ce_wysokosc") || dg1.Columns[e.ColumnIndex].Name.Equals("ce_szerokosc") || dg1.Columns[e.ColumnIndex].Name.Equals("ce_glebokosc"))
            {
                //edytowanie cech pozycji
                string sql = "";
                int twId = int.Parse(dg1.Rows[e.RowIndex].Cells["rekl_tw_id"].Value.ToString());
                string wartosc;
                // Rejects non-numbers before any SQL is built; wartosc receives an
                // invariant-culture form that the statement uses unquoted.
                if (!sprobujLiczbe(dg1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value, out wartosc))
                {
                    MessageBox.Show("Wpisana wartość nie jest poprawną liczbą", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                sql = "select count(*) from pelromex_rekl_cechy_pozycji where ce_twId=" + twId.ToString() + "";
                int ile = ob.wykonajZapytanieSkalarInt(sql);
                // If the product has no feature row yet, an empty one is inserted first so the
                // update below has a row to change.
                if (ile == 0)
                {//utwórz dla tej pozycji cechy
                    sql = "insert into pelromex_rekl_cechy_pozycji (ce_twid) values (" + twId.ToString() + ")";
                    ob.wykonajNonQuery(sql);
                }

                switch (dg1.Columns[e.ColumnIndex].Name)
                {
                    case "ce_masa":
                        sql = "update pelromex_rekl_cechy_pozycji set ce_masa=" + wartosc + " where ce_twid=" + twId.ToString();
                        break;
                    case "ce_wysokosc":
                        sql = "update pelromex_rekl_cechy_pozycji set ce_wysokosc=" + wartosc + " where ce_twid=" + twId.ToString();
                        break;
                    case "ce_szerokosc":
                        sql = "update pelromex_rekl_cechy_pozycji set ce_szerokosc=" + wartosc + " where ce_twid=" + twId.ToString();
                        break;
                    case "ce_glebokosc":
                        sql = "update pelromex_rekl_cechy_pozycji set ce_glebokosc=" + wartosc + " where ce_twid=" + twId.ToString();
                        break;
                }

                ob.wykonajNonQuery(sql);
                if (ob.czyBlad)
                {
                    MessageBox.Show(ob.ostatniBladText, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Accepts a comma or a dot as the decimal mark: "1,25" returns "1.25", while "1.234,5"
        /// becomes "1.234.5" and fails. Null, NaN and infinity give false with a null output. The
        /// "R" format writes a round-trippable invariant string, so "1e3" comes back as "1000".
        /// </summary>
        private static bool sprobujLiczbe(object wartosc, out string liczba)
        {
            double d;
            liczba = null;
            if (wartosc == null || !double.TryParse(wartosc.ToString().Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out d) || double.IsNaN(d) || double.IsInfinity(d))
            {
                return false;
            }
            liczba = d.ToString("R", CultureInfo.InvariantCulture);
            return true;
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void dg1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// The z column is read-only in the designer, so this handler does the toggling itself and
        /// ignores clicks until the form has been shown.
        /// </summary>
        private void dg1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (pokazano)
            {
                if (dg1.CurrentCell != null)
                {
                    if (dg1.Columns[dg1.CurrentCell.ColumnIndex].Name.Equals("z"))
                    {
                        bool z= (bool)dg1.CurrentCell.Value;
                        // Reads the sent flag from reklDol at the grid row's index, which stays
                        // aligned because sorting is disabled.
                        int wyslana=int.Parse(reklDol.Rows[dg1.CurrentRow.Index]["rekl_wyslane_kur"].ToString());

                        if (z == false)
                        {
                            // Re-ticking an item already sent needs confirmation; unticking never
                            // does.
                            if (wyslana == 1)
                            {
                                if (MessageBox.Show("Uwaga! Ta pozycja była już wysłana. Zaznaczyć jeszcze raz do wysyłki ?", "Zapytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    dg1.CurrentCell.Value = true;
                                }
                            }
                            else
                            {
                                dg1.CurrentCell.Value = true;
                            }
                        }
                        else
                        {
                            dg1.CurrentCell.Value = false;
                        }

                        // Recounts the packages after each toggle. In per-item mode this also
                        // moves the current cell back to row 0's name column.
                        sprawdzZaznaczenie();
                    }
                }
            }
        }

        private void dg1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dg1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
        }

        private void dg1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {

        }

        /// <summary>
        /// Greys out rows whose item was already sent by courier. The row index is used directly on
        /// reklDol.
        /// </summary>
        private void dg1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dg1.Columns[e.ColumnIndex].Name.Equals("z"))
            {
                if (int.Parse(reklDol.Rows[e.RowIndex]["rekl_wyslane_kur"].ToString()) == 1)
                {
                    dg1.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.LightGray;
                }
                else
                {
                    dg1.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Invoke runs the whole send on the UI thread and blocks this worker until it returns. The
        /// 200 ms sleep happens after the overlay is shown and before wyslijPaczke starts.
        /// </summary>
        private void bg1_DoWork(object sender, DoWorkEventArgs e)
        {
            over = new fmOverlay();
            this.Invoke((MethodInvoker)(() =>
            {
                over.Show();
                System.Threading.Thread.Sleep(200);
                wyslijPaczke();
            }));
        }

        private void bg1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception in wyslijPaczke (SOAP call, parsing) lands here, wrapped by Invoke.
            if (e.Error != null)
            {
                // wyslijPaczke may already have closed the overlay before the exception, hence the
                // IsDisposed check.
                if (!over.IsDisposed) over.Close();
                this.Cursor = Cursors.Default;
                MessageBox.Show("Błąd wysyłania paczki.\n" + (e.Error.InnerException ?? e.Error).Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Recipient types passed by the caller; klientKoncowy enables the address prefill and the
        /// save-address actions, and both values pick the title and history text.
        /// </summary>
        public enum odbiorcaPaczki
        {
            klientKoncowy = 1,
            dostawca = 2
        }
    }
}
