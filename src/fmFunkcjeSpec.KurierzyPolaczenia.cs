/*
 * Handles the carrier settings and SQL connection parts of the special-functions form.
 * odczytajKuriera loads one pelromex_carriers row into the carrier controls. Two separate updates
 * write that row back, both keyed by the carrier chosen in cmKurier: one for API credentials,
 * payment type and default flag, one for the sender address. DHL-only actions build a
 * carrierInterface on the shared database object, select DHL and check czyBlad before using it.
 * The connection handlers test a server, list its user databases and store the settings for up to
 * two databases in the registry.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using ReklamacjeBRALEFEN.Ustawienia;
using pl.pelromex.Carriers;

namespace ReklamacjeBRALEFEN
{
    public partial class fmFunkcjeSpec : Form
    {
        /// <summary>
        /// Fills the carrier controls from the row whose car_id equals idKuriera. Only the first
        /// row is read, so an empty result throws at Rows[0] even though dt is not null.
        /// </summary>
        private void odczytajKuriera(int idKuriera)
        {
            DataTable dt = database.wykonajZapytanieDataTable("select * from pelromex_carriers where car_id=" + idKuriera.ToString());
            if (dt != null)
            {
                txLoginKurier.Text = dt.Rows[0]["car_api_login"].ToString();
                txHasloKurier.Text = dt.Rows[0]["car_api_password"].ToString();
                txNrKlientaKurier.Text = dt.Rows[0]["car_clientNumber"].ToString();
                // A blank car_image leaves the previous picture in picCarriers, so switching to a
                // carrier with no image keeps the last one shown.
                if(dt.Rows[0]["car_image"].ToString().Trim().Length > 0)
                {
                    picCarriers.Image = Base64ToImage(dt.Rows[0]["car_image"].ToString());
                }
                lbLinkStrony.Text = dt.Rows[0]["car_www"].ToString();
                // car_default must parse as an integer or int.Parse throws; only the value 1 ticks
                // the box.
                chkPrzewoznikDomyslny.Checked = (int.Parse(dt.Rows[0]["car_default"].ToString()) == 1) ? true : false;
                // A payment type matching neither enum value leaves the combo's current selection
                // unchanged.
                if(int.Parse(dt.Rows[0]["car_paymentType"].ToString()) == (int)carrierInterface.metodaPlatnosci.gotowka)
                {
                    cmKurierFormaPlatnoci.SelectedIndex=Utils.pozukajPozycjiComboxBox(cmKurierFormaPlatnoci,"Gotówka");
                }
                else if( int.Parse(dt.Rows[0]["car_paymentType"].ToString()) == (int)carrierInterface.metodaPlatnosci.przelew)
                {
                    cmKurierFormaPlatnoci.SelectedIndex = Utils.pozukajPozycjiComboxBox(cmKurierFormaPlatnoci, "Przelew");
                }
                txKurierNazwaFirmy.Text=dt.Rows[0]["car_send_nazwa"].ToString();
                txKurierKodPocztowy.Text = dt.Rows[0]["car_send_kod"].ToString();
                txKurierMiejscowosc.Text = dt.Rows[0]["car_send_miejscowosc"].ToString();
                txKurierUlica.Text = dt.Rows[0]["car_send_ulica"].ToString();
                txKurierNrDomu.Text = dt.Rows[0]["car_send_nrDomu"].ToString();
                txKurierNrLokalu.Text = dt.Rows[0]["car_send_nrLokalu"].ToString();
                txKurierTelefon.Text = dt.Rows[0]["car_send_telefon"].ToString();

                // For DHL, asks the carrier library which server it is using and renames the
                // stored carrier to match. For example, a version text containing "serwer testowy"
                // sets car_name to 'DHL (testy)'.
                if(idKuriera==(int)carrierInterface.carriers.DHL)
                {
                    pl.pelromex.Carriers.carrierInterface ci = new pl.pelromex.Carriers.carrierInterface(database);
                    ci.ustawAktywnegoPrzewoznika(pl.pelromex.Carriers.carrierInterface.carriers.DHL);
                    if(!ci.czyBlad)
                    {
                        string txt = ci.pokazWersje();
                        if (txt.Contains("serwer testowy"))
                        {
                            // This update and the one below always write to the row with car_id 1,
                            // not the row for idKuriera.
                            database.wykonajNonQuery("update pelromex_carriers set car_name='DHL (testy)' where car_id=1");
                        }
                        else
                        {
                            database.wykonajNonQuery("update pelromex_carriers set car_name='DHL' where car_id=1");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves the credential fields, but only when the selected carrier id is positive and
        /// equals DHL. For any other carrier the click does nothing.
        /// </summary>
        private void btnZapiszZmianyKurier_Click(object sender, EventArgs e)
        {
            if((int)cmKurier.SelectedValue > 0)
            {
                if ((int)cmKurier.SelectedValue == (int)carrierInterface.carriers.DHL)
                {
                    // Login, password and client number must all be non-blank after trimming, or
                    // the save stops with a warning.
                    if(txLoginKurier.Text.Trim().Length == 0 || txHasloKurier.Text.Trim().Length == 0 || txNrKlientaKurier.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("Nie wszystkie pola są wypełnione", "Info", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Stays -1 when the selected payment text is neither "GOTÓWKA" nor "PRZELEW"
                    // after upper-casing and trimming, and -1 is then written as car_paymentType.
                    int typPlatnosci = -1;
                    if(Convert.ToString(cmKurierFormaPlatnoci.SelectedItem).ToUpper().Trim().Equals("GOTÓWKA"))
                    {
                        typPlatnosci = (int)carrierInterface.metodaPlatnosci.gotowka;
                    }
                    else if (Convert.ToString(cmKurierFormaPlatnoci.SelectedItem).ToUpper().Trim().Equals("PRZELEW"))
                    {
                        typPlatnosci = (int)carrierInterface.metodaPlatnosci.przelew;
                    }

                    uaktualnijKuriera((int)cmKurier.SelectedValue,
                                        txLoginKurier.Text,
                                        txHasloKurier.Text,
                                        txNrKlientaKurier.Text,
                                        typPlatnosci
                                        );

                }
            }
        }

        /// <summary>
        /// The stream is left open: GDI+ reads from it for the image's whole lifetime.
        /// </summary>
        public Image Base64ToImage(string base64String)
        {
         

              // Throws FormatException if the text is not valid Base64.
              byte[] imageBytes = Convert.FromBase64String(base64String);
                 MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);
                 return Image.FromStream(ms, true);
             }
        /// <summary>
        /// Writes the credentials, payment type and the current default checkbox into the carrier
        /// row, then reports the result from database.czyBlad.
        /// </summary>
        private void uaktualnijKuriera(int kurierId, string login, string haslo, string nrKl, int typPlatnosci)
        {
            // Keeps at most the first 15 characters of the password and trims them. For example,
            // "abc" is padded to 70 characters, cut to "abc" plus 12 spaces, and trimmed back to
            // "abc". A 20-character password keeps only its first 15.
            haslo = haslo.PadRight(70).Substring(0, 15).Trim();

            // Single quotes in the text values are doubled so they stay inside the SQL string
            // literals. The numeric values are inserted as they are.
            string zap = @"update pelromex_carriers set 
                                car_api_login='" + login.Replace("'", "''") + @"',
                                car_api_password='" + haslo.Replace("'","''") + @"' ,
                                car_clientNumber='" + nrKl.Replace("'", "''") + @"',
                                car_default=" + ((chkPrzewoznikDomyslny.Checked == true)?"1":"0") + @",
                                car_paymentType=" + typPlatnosci.ToString() + @"
                                where car_id=" + kurierId.ToString();

            database.wykonajNonQuery(zap);
            if(!database.czyBlad)
            {
                MessageBox.Show("Zapisano dane", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Błąd zapisu danych.\n"+database.ostatniBladText, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void lbLinkStrony_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A blank link does nothing; any other text is passed straight to Process.Start.
            if(lbLinkStrony.Text.Trim().Length > 0)
            {
                Process.Start(lbLinkStrony.Text);
            }
        }
        /// <summary>
        /// Double-clicking the carrier image shows the DHL library's version text, or its last
        /// error if selecting DHL failed.
        /// </summary>
        private void picCarriers_DoubleClick(object sender, EventArgs e)
        {
            if ((int)cmKurier.SelectedValue == (int)carrierInterface.carriers.DHL)
            {
                pl.pelromex.Carriers.carrierInterface ci = new pl.pelromex.Carriers.carrierInterface(database);
                ci.ustawAktywnegoPrzewoznika(pl.pelromex.Carriers.carrierInterface.carriers.DHL);
                if (!ci.czyBlad)
                {
                    MessageBox.Show(ci.pokazWersje(), "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(ci.ostatniBladTxt, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void picCarriers_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the address of the first adr__Ewid row with adr_typAdresu 8 into the sender
        /// fields. It asks before overwriting only when the company name field is already filled.
        /// </summary>
        private void btnPobierzZPodmiotu_Click(object sender, EventArgs e)
        {
            bool mozna2 = true;
            if (txKurierNazwaFirmy.Text.Trim().Length > 0)
            { 
                if (MessageBox.Show("Uwaga! są już wpisane jakieś parametry. Pobrać i nadpisać mimo to ?", "Zapytanie",
                      MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    mozna2 = false;
                }
            }
            if(mozna2)
            { 
                string zap = @"select
                                adr_nazwaPelna,
                                adr_ulica,
                                adr_kod,
                                adr_miejscowosc,
                                adr_NrDomu,
                                adr_NrLokalu
                                from adr__Ewid where adr_typAdresu=8";
                DataTable dtF = database.wykonajZapytanieDataTable(zap);
                if(dtF != null)
                {
                    // No matching address row leaves the fields as they were.
                    if(dtF.Rows.Count > 0)
                    {
                        txKurierNazwaFirmy.Text = dtF.Rows[0]["adr_nazwaPelna"].ToString();
                        txKurierKodPocztowy.Text = dtF.Rows[0]["adr_kod"].ToString();
                        txKurierMiejscowosc.Text = dtF.Rows[0]["adr_miejscowosc"].ToString();
                        txKurierUlica.Text = dtF.Rows[0]["adr_ulica"].ToString();
                        // The column names here differ in letter case from the select list;
                        // DataRow lookups by name fall back to a case-insensitive match.
                        txKurierNrDomu.Text = dtF.Rows[0]["adr_nrdomu"].ToString();
                        txKurierNrLokalu.Text = dtF.Rows[0]["adr_nrLokalu"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Saves the sender address and phone to the carrier selected in cmKurier. Unlike the
        /// credential save, it applies to any carrier and does no blank-field check.
        /// </summary>
        private void btnZapisz_Click(object sender, EventArgs e)
        {
            string zap = @"update pelromex_carriers set
                                car_send_nazwa='"+txKurierNazwaFirmy.Text.Replace("'","''")+@"',
                                car_send_miejscowosc='" + txKurierMiejscowosc.Text.Replace("'", "''") + @"',
                                car_send_ulica='" + txKurierUlica.Text.Replace("'", "''") + @"',
                                car_send_nrDomu='" + txKurierNrDomu.Text.Replace("'", "''") + @"',
                                car_send_nrLokalu='" + txKurierNrLokalu.Text.Replace("'", "''") + @"',
                                car_send_kod='" + txKurierKodPocztowy.Text.Replace("'", "''") + @"',
                                car_send_telefon='" + txKurierTelefon.Text.Replace("'", "''") + @"'
                                where car_id="+cmKurier.SelectedValue.ToString();
            database.wykonajNonQuery(zap);
            if(!database.czyBlad)
            {
                MessageBox.Show("Zapisano dane wysyłającego", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Błąd zapisu danych.\n\n" + database.ostatniBladText, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnParametrySpecjalne_Click(object sender, EventArgs e)
        {
            if ((int)cmKurier.SelectedValue == (int)carrierInterface.carriers.DHL)
            {
                fmParametrySpecjalneKurierDHL fp = new fmParametrySpecjalneKurierDHL(database);
                fp.ShowDialog();
            }
        }

        /// <summary>
        /// Turns the numeric send-direction code into text and greys out rows whose
        /// rekl_status_aktywny is false.
        /// </summary>
        private void dg1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dataGrid.Columns[e.ColumnIndex].Name.Equals("rekl_status_kurierWysylacDo"))
            {
                // The value is read from the row's cell rather than e.Value. Codes other than 0, 1
                // and 2 are shown unchanged.
                switch (int.Parse(dataGrid.Rows[e.RowIndex].Cells["rekl_status_kurierWysylacDo"].Value.ToString()))
                {
                    case 0:
                        e.Value = "";

                        break;
                    case 1:
                        e.Value = "do klienta";
                        break;
                    case 2:
                        e.Value = "do dostawcy";
                        break;
                }
            }

            if (dataGrid.Columns[e.ColumnIndex].Name.Equals("rekl_status_aktywny"))
            {
                // Casting e.Value to bool requires the column to hold a boolean.
                if (((bool)e.Value) == false)
                {
                    // The colour is set on the whole row's default style, so it also affects the
                    // other cells of that row.
                    dataGrid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Gray;
                }
                else
                {
                    dataGrid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Black;
                }
            }
        }

        private void btnListaZmiennych_Click_1(object sender, EventArgs e)
        {
        }

        private void btntestujKonfiguracje1_Click(object sender, EventArgs e)
        {
            sprawdzPolaczenie1();
        }
        
        /// <summary>
        /// Connects to the master database of the typed server, so databases can be listed before
        /// one is chosen, and fills cmSGTBaza with them.
        /// </summary>
        private void wypelnijPodmiotyPolaczenie1()
        {
            bool mozna = false;
            obslugaBazySql cp = new obslugaBazySql();
            cp.PolaczenieDoBazy(cmSGTserwer.Text, "", "master", txSGTuserSa.Text,
                txSGThasloSA.Text, 30);
            cp.otworzPolaczenie();
            // Failure is detected only by a non-empty ostatniBladText, not by an exception.
            if (cp.ostatniBladText != "")
            {
                MessageBox.Show("Błąd połączenia do serwera SQL.\n" + cp.ostatniBladText, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mozna = false;
            }
            else
            {
                MessageBox.Show("Połączenie SQL udane !!!", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                mozna = true;
                // System databases are hidden so only user databases can be picked. The list is
                // cleared first, so repeated clicks list each database once.
                DataTable schemadb = cp.polaczenie.GetSchema("Databases");
                cmSGTBaza.Items.Clear();
                string nazwa;
                foreach (DataRow schemaRow in schemadb.Rows)
                {
                    nazwa = schemaRow.Field<string>("database_name");
                    if (nazwa.ToUpper() != "MASTER" && nazwa.ToUpper() != "TEMPDB" && nazwa.ToUpper() != "MODEL" && nazwa.ToUpper() != "MSDB")
                    {
                        cmSGTBaza.Items.Add(nazwa);
                    }                
                }
                // Opens the drop-down right away so the freshly loaded list is shown to the user.
                cmSGTBaza.DroppedDown = true;
               
            }
            cp.zamknijPolaczenie();
        }
        /// <summary>
        /// Tries to open a connection to the chosen server and database. It shows the outcome in a
        /// message box and returns true on success. The wait cursor is restored before the message
        /// box appears.
        /// </summary>
        private bool sprawdzPolaczenie1()
        {
            bool wynik = false;
            this.Cursor = Cursors.WaitCursor;
            obslugaBazySql cp = new obslugaBazySql();
            cp.PolaczenieDoBazy(cmSGTserwer.Text, "", cmSGTBaza.Text, txSGTuserSa.Text,
                txSGThasloSA.Text,30);
            cp.otworzPolaczenie();
            this.Cursor = Cursors.Default;
            if (cp.ostatniBladText != "")
            {
                MessageBox.Show("Błąd połączenia do serwera SQL.\n"+cp.ostatniBladText, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                wynik = false;
            }
            else
            {
                MessageBox.Show("Połączenie SQL udane !!!", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                wynik = true;
            }
            cp.zamknijPolaczenie();
            return wynik;
        }

        private void btnPobierzSerwery_Click(object sender, EventArgs e)
        {
            wypelnijPodmiotyPolaczenie1();
        }

        /// <summary>
        /// Saves the first connection's settings under the "Polaczenia" registry subkey. The
        /// password is passed through Glowne.zakodujHaslo first, and no connection test is run.
        /// </summary>
        private void btnZapiszPolaczeniaSQL1_Click(object sender, EventArgs e)
        {
            registry.zapiszDoRejestruPodklucz("Polaczenia", "serwer", cmSGTserwer.Text);
            registry.zapiszDoRejestruPodklucz("Polaczenia", "baza", cmSGTBaza.Text);
            registry.zapiszDoRejestruPodklucz("Polaczenia", "userSa", txSGTuserSa.Text);
            registry.zapiszDoRejestruPodklucz("Polaczenia", "hasloSa", Glowne.zakodujHaslo(txSGThasloSA.Text));
            MessageBox.Show("Gotowe", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnZapiszPolaczeniaSQL2_Click(object sender, EventArgs e)
        {
            // Blocks saving when database 2 has the same name as database 1, comparing trimmed and
            // case-insensitively. For example, " Baza " and "BAZA" count as equal. The server
            // names are not compared.
            if(cmSGTBaza.Text.Trim().ToUpper().Equals(cmSGTBaza2.Text.Trim().ToUpper()))
            {
                MessageBox.Show("Baza nr 2 nie może być taka jak baza nr 1", "Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Uses the same subkey as the first connection, with names ending in "2" so the two
            // sets of settings do not overwrite each other.
            registry.zapiszDoRejestruPodklucz("Polaczenia", "serwer2", cmSGTserwer2.Text);
            registry.zapiszDoRejestruPodklucz("Polaczenia", "baza2", cmSGTBaza2.Text);
            registry.zapiszDoRejestruPodklucz("Polaczenia", "userSa2", txSGTuserSa2.Text);
            registry.zapiszDoRejestruPodklucz("Polaczenia", "hasloSa2", Glowne.zakodujHaslo(txSGThasloSA2.Text));
            MessageBox.Show("Gotowe", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking the picture reveals the second-database group; nothing here hides it
        /// again.
        /// </summary>
        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            grDrugaBaza.Visible = true;
        }

        private void btnImportWZ_Click(object sender, EventArgs e)
        {
            fmImportWz fme = new fmImportWz(database);
            fme.ShowDialog();
            // The list is refreshed only when the import dialog closes with OK.
            if(fme.DialogResult == DialogResult.OK)
            {
                odswiezSql();
            }
        }

        /// <summary>
        /// Both radio buttons reload the category list. Since checking one unchecks the other, one
        /// click can raise two reloads.
        /// </summary>
        private void raEdytKat_CheckedChanged(object sender, EventArgs e)
        {
            odswiezSqlKategorie();
        }

        private void raEdytPodKat_CheckedChanged(object sender, EventArgs e)
        {
            odswiezSqlKategorie();
        }

        private void chkUzywacSSL_CheckedChanged(object sender, EventArgs e)
        {
            // Does nothing until isLoaded is true, so a change made while isLoaded is false leaves
            // cmSsl and the port as they were.
            if (isLoaded == true)
            {
                if (chkUzywacSSL.Checked)
                {
                    cmSsl.Enabled = true;
                    // Checking the box enables the SSL mode choice and sets the port to 465.
                    // Unchecking resets the choice to its first item, disables it and sets the
                    // port to 587.
                    numPort.Value = 465;
                }
                else
                {
                    cmSsl.SelectedIndex = 0;
                    cmSsl.Enabled = false;
                    numPort.Value = 587;
                }
            }
        }

        private void cmSsl_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, then lets the
        /// base form release its own resources.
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
