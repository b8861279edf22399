/*
 * Shows documents from the chosen warehouse in a grid and returns the double-clicked one to the
 * caller through public fields and DialogResult OK. odswiezSql builds the query from two string
 * fragments: filtrData, set by the period combo box, and filtrTekst, set by the search box. Each
 * handler sets its fragment before it calls odswiezSql. The date fragment and the combo position
 * are saved through ObslugaRejestru, so the last period is restored the next time the form opens.
 * F8 in the grid shows or hides the search box, and Escape in the grid cancels the dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace ReklamacjeBRALEFEN
{
    public partial class fmWybierzParagon : Form
    {
        /// <summary>
        /// Win32 window class style bit. OR-ing it into ClassStyle gives the form a drop shadow.
        /// </summary>
        private const int CS_DROPSHADOW = 0x00020000;

        protected override CreateParams CreateParams
        {
            get
            {
                // Starting from base.CreateParams keeps every style WinForms needs, and only the
                // class style gets one more bit.
                CreateParams _params = base.CreateParams;
                _params.ClassStyle |= CS_DROPSHADOW;
                return _params;
            }
        }
        /// <summary>
        /// Output fields for the caller: -1 or "" means no document was chosen. Only
        /// dg1_CellDoubleClick sets them.
        /// </summary>
        public int magazynDokumentu = -1;
        private obslugaBazySql ob;
        private System.Data.SqlClient.SqlConnection polaczenie;
        private DataTable tabelka;
        /// <summary>
        /// SQL fragment appended after the document-type condition. It is either empty or starts
        /// with " and". The constructor loads it from the registry.
        /// </summary>
        string filtrData = "";
        /// <summary>
        /// Text-search fragment appended after filtrData. An empty string means no text filter.
        /// </summary>
        string filtrTekst = "";
        public string _informacjeDodatkowe = "";
        ObslugaRejestru or = new ObslugaRejestru(Glowne.idFirmy);
        public int dokId = -1;
        /// <summary>
        /// True while the search box is open, so F8 in the grid toggles between opening and closing
        /// it.
        /// </summary>
        bool szukaczKontekstowy = false;

        public int _wybranyIdParagonu = -1;
        public string _wybranyNrParagonu = "";

        /// <summary>
        /// Range from the last OK of the "dowolny okres" dialog. It is passed back in as the
        /// starting range next time and stays default(DateTime) until then.
        /// </summary>
        DateTime dataOdZakres;
        DateTime dataDoZakres;

        public fmWybierzParagon(obslugaBazySql _ob)
        {
            InitializeComponent();
            ob = _ob;

            // Order matters here. The stored fragment is loaded first, and setting SelectedIndex
            // then raises SelectedIndexChanged, which rebuilds the fragment for that position and
            // runs the query. For position 9 with the dialog cancelled, the loaded fragment is the
            // one that stays in effect.
            filtrData = or.wartoscKlucza("filtrDaty");
            // int.Parse throws if the stored position is missing or not a number. Positions 8 and
            // 9 open their pickers while the form is being constructed.
            cmData.SelectedIndex = int.Parse(or.wartoscKlucza("filtrDatyPozycja"));
            // formatujKolumny only has columns to format if the query run from the combo handler
            // succeeded.
            formatujKolumny();
        }

        private void odswiezSql()
        {
            string kontrahent = "";

            // Only these two settings add the kontr column that formatujKolumny formats.
            if (Glowne.poleKontrahentaPrzychody.Equals("kh_symbol"))
                kontrahent = "a.adr_symbol as kontr,";
            else if (Glowne.poleKontrahentaPrzychody.Equals("adr_nazwa"))
                kontrahent = "a.adr_nazwa as kontr,";

            // dok_typ joins type and subtype with a space; for example, type 21 with subtype 0
            // gives "21 0", which dg1_CellFormatting shows as PA. The payer's type-1 address
            // supplies kontr and the phone, and kh is reached through that address's object id.
            // The conditions are appended in order: warehouse, type list, date fragment, text
            // fragment, then rows are sorted by issue date.
            string zapytanieSql = "select dok_id,\r\n" +
                                    "cast (dok_typ as varchar) + ' ' + cast(dok_podtyp as varchar) 'dok_typ',\r\n"+
                                    "dok_podTyp,\r\n" +
                                    "dok_nrPelny,\r\n" +
                                    "dok_DataWyst,\r\n" +
                                    kontrahent+"\r\n"+
                                    "dok_WartNetto,\r\n" +
                                    "dok_wartVat,\r\n" +
                                    "dok_WartBrutto,\r\n" +
                                    "dok_magId,\r\n" +
                                    "dok_wystawil,\r\n" +
                                    "replace(adr_Telefon,' ','') as adr_Telefon," +
                                    "kh.kh_EMail,\r\n"+
                                    "dok_InformacjeDodatkowe \r\n" +
                                    " from dok__Dokument \r\n\r\n" +                                                                
                            "left join adr__Ewid as a on a.adr_IdObiektu = dok__Dokument.dok_PlatnikId and a.adr_TypAdresu=1 \r\n" +
                            "left join kh__Kontrahent as kh on kh.kh_id = a.adr_IdObiektu \r\n" +
                            "where dok_MagId=" + Glowne._wybranyMagazynId+" and (dok_typ in " + Glowne.filtrDokumentySQL + ") "+filtrData+"\r\n" +
                            filtrTekst +" order by dok_DataWyst";
            tabelka = ob.wykonajZapytanieDataTable(zapytanieSql);
            if (!ob.czyBlad)
            {
                dg1.DataSource = tabelka;
                // Copies each table column name into the grid column at the same index, which
                // assumes the grid columns follow the table's order.
                for (int x = 0; x < tabelka.Columns.Count; x++)
                {
                    dg1.Columns[x].DataPropertyName = tabelka.Columns[x].ColumnName;
                }
            }
            else
            {
                // On an error the data source is not replaced, so the grid keeps its previous
                // rows.
                MessageBox.Show("Błąd pobierania danych z widoku!!!\n" + ob.ostatniBladText, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void formatujKolumny()
        {
            if (dg1.Columns.Count > 0)
            {
                // Hidden columns stay in each row's Cells, so dg1_CellDoubleClick can still read
                // dok_id and dok_magId.
                dg1.Columns["dok_id"].Visible = false;
                dg1.Columns["dok_magId"].Visible = false;
                dg1.Columns["dok_podTyp"].Visible = false;

                dg1.Columns["dok_nrPelny"].HeaderText = "Nr dokumentu";
                dg1.Columns["dok_nrPelny"].Width = 120;

                dg1.Columns["dok_typ"].HeaderText = "R";
                dg1.Columns["dok_typ"].Width = 40;
                dg1.Columns["dok_typ"].DefaultCellStyle.Font = new Font("Arial", 7.0f, System.Drawing.FontStyle.Regular);
                

                dg1.Columns["dok_WartNetto"].HeaderText = "Wartość netto.";
                dg1.Columns["dok_WartNetto"].DefaultCellStyle.Format = "N2";
                dg1.Columns["dok_WartNetto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

                dg1.Columns["dok_WartBrutto"].HeaderText = "Wartość brutto.";
                dg1.Columns["dok_WartBrutto"].DefaultCellStyle.Format = "N2";
                dg1.Columns["dok_WartBrutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

                dg1.Columns["dok_DataWyst"].HeaderText = "Data wyst.";
                dg1.Columns["dok_DataWyst"].Width = 80;

                dg1.Columns["dok_wartVat"].HeaderText = "Wartość VAT";
                dg1.Columns["dok_wartVat"].DefaultCellStyle.Format = "N2";
                dg1.Columns["dok_wartVat"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

                dg1.Columns["dok_wystawil"].HeaderText = "wystawił";
                dg1.Columns["dok_wystawil"].Width = 150;

                dg1.Columns["kontr"].HeaderText = "kontrahent";
                dg1.Columns["kontr"].Width = 180;

                dg1.Columns["adr_Telefon"].Width = 180;
                dg1.Columns["adr_Telefon"].HeaderText = "telefon";

                dg1.Columns["kh_EMail"].Width = 130;
                dg1.Columns["kh_EMail"].HeaderText = "email";

                dg1.Columns["dok_InformacjeDodatkowe"].Width = 300;
                dg1.Columns["dok_InformacjeDodatkowe"].HeaderText = "Informacje dodatkowe";
            }
        }

        private void dg1_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Reads CurrentRow rather than e.RowIndex, so whichever row is current is taken. Setting
        /// DialogResult closes the modal form. dokId and _wybranyIdParagonu receive the same value.
        /// </summary>
        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dg1.Rows.Count > 0)
            {
                magazynDokumentu = int.Parse(this.dg1.CurrentRow.Cells["dok_magId"].Value.ToString());
                _wybranyIdParagonu = int.Parse(this.dg1.CurrentRow.Cells["dok_id"].Value.ToString());
                _wybranyNrParagonu = this.dg1.CurrentRow.Cells["dok_nrPelny"].Value.ToString();
                _informacjeDodatkowe = this.dg1.CurrentRow.Cells["dok_InformacjeDodatkowe"].Value.ToString();
                dokId = int.Parse(this.dg1.CurrentRow.Cells["dok_id"].Value.ToString());
                this.DialogResult = DialogResult.OK;
            }
        }
        

        private void dg1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Setting DialogResult to Cancel closes the form when it is shown modally, leaving
                // the output fields unchanged.
                this.DialogResult = DialogResult.Cancel;
            }
            if (e.KeyCode == Keys.F8)
            {
                if (szukaczKontekstowy == false)
                {
                    this.txSzukaj.Visible = true;
                    // SelectAll keeps any earlier text selected, so typing replaces it; the green
                    // colours mark the box as active.
                    txSzukaj.SelectAll();
                    txSzukaj.Focus();
                    szukaczKontekstowy = true;
                    txSzukaj.BackColor = Color.Green;
                    txSzukaj.ForeColor = Color.White;
                }else if (szukaczKontekstowy == true)
                {
                    // Closing with F8 here clears the text but neither resets filtrTekst nor
                    // requeries, so the last applied text filter stays on the grid.
                    this.txSzukaj.Visible = false;
                    this.txSzukaj.Clear();
                    dg1.Focus();
                    szukaczKontekstowy = false;
                    txSzukaj.BackColor = Color.White;
                    txSzukaj.ForeColor = Color.Black;
                }
            }
        }

        private void cmData_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each case sets filtrData, reruns the query and stores its position. The fragment
            // itself is stored after the switch.
            switch (cmData.SelectedIndex)
            {
                case 0:
                    filtrData = "";
                    odswiezSql();
                    or.zapiszDoRejestru("filtrDatyPozycja", 0);
                    break;
                case 1:
                    // Compares the issue date with today written as a yyyy-MM-dd literal.
                    filtrData = " and dok_DataWyst='" + DateTime.Now.ToString("yyyy-MM-dd") + "'";
                    odswiezSql();
                    lbOkres.Text = DateTime.Now.ToShortDateString();
                    or.zapiszDoRejestru("filtrDatyPozycja", 1);
                    break;
                case 2:
                    CultureInfo ci = new System.Globalization.CultureInfo("pl-PL");
                    DayOfWeek shift = ci.DateTimeFormat.FirstDayOfWeek;
                    // The week runs from the culture's first day (Monday) for seven days; it is given
                    // as dates, since the server's datepart(ww) counts weeks from 1 January.
                    DateTime poczatekTygodnia = DateTime.Today.AddDays(-((7 + (int)DateTime.Today.DayOfWeek - (int)shift) % 7));
                    // Worked example: on a Wednesday (DayOfWeek 3, Monday 1), (7+3-1)%7 = 2, so
                    // the week starts two days back and runs through the following Sunday. On a
                    // Sunday, (7+0-1)%7 = 6 steps back to Monday.
                    filtrData = " and  ( dok_DataWyst between '" + poczatekTygodnia.ToString("yyyy-MM-dd") + "' and '" + poczatekTygodnia.AddDays(6).ToString("yyyy-MM-dd") + "' ) ";
                    odswiezSql();
                    or.zapiszDoRejestru("filtrDatyPozycja", 2);
                    break;
                case 3:
                    // Current calendar month of the current year.
                    filtrData = " and  year(dok_dataWyst)=" + DateTime.Now.Year + " and month(dok_dataWyst)= " + DateTime.Now.Month + " ";
                    odswiezSql();
                    or.zapiszDoRejestru("filtrDatyPozycja", 3);
                    break;
                case 4:
                    // Integer division maps the month to its quarter: May gives (5+2)/3 = 2, and
                    // December gives 14/3 = 4.
                    filtrData = " and ( DATEPART(QUARTER,dok_dataWyst)=" + (DateTime.Now.Month + 2) / 3 + " and datepart(year,dok_DataWyst)=" + DateTime.Now.Year.ToString() + " ) ";
                    odswiezSql();
                    or.zapiszDoRejestru("filtrDatyPozycja", 4);
                    break;
                case 5:
                    filtrData = " and DatePart(year,dok_dataWyst)=" + DateTime.Now.Year;
                    odswiezSql();
                    // Cases 0, 2, 3 and 4 leave lbOkres as it was, while these cases blank it.
                    lbOkres.Text = "";
                    or.zapiszDoRejestru("filtrDatyPozycja", 5);
                    break;
                case 6:
                    // BETWEEN includes both ends, so this covers eight calendar dates, from today
                    // minus 7 through today. Case 7 likewise covers 31 dates.
                    filtrData = " and ( dok_DataWyst between '" + DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd") + "'  and  '" + DateTime.Now.ToString("yyyy-MM-dd") + "' ) ";
                    odswiezSql();
                    lbOkres.Text = "";
                    or.zapiszDoRejestru("filtrDatyPozycja", 6);
                    break;
                case 7:
                    filtrData = " and ( dok_DataWyst between '" + DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd") + "'  and  '" + DateTime.Now.ToString("yyyy-MM-dd") + "' ) ";
                    odswiezSql();
                    lbOkres.Text = "";
                    or.zapiszDoRejestru("filtrDatyPozycja", 7);
                    break;
                case 8:
                    // The picker opens on the current month. The filter uses _wybranyMiesiac and
                    // _wybranyRok however the picker was closed.
                    fmMiesiacWybor wm = new fmMiesiacWybor();
                    wm.ustawMiesiac(DateTime.Now.Month, DateTime.Now.Year);
                    wm.ShowDialog();
                    filtrData = " and ( month(dok_DataWyst) = " + wm._wybranyMiesiac + " and year(dok_datawyst)=" + wm._wybranyRok + " ) ";
                    odswiezSql();
                    lbOkres.Text = "";
                    or.zapiszDoRejestru("filtrDatyPozycja", 8);
                    break;
                case 9:
                    fmZakresDat cd = new fmZakresDat(dataOdZakres,dataDoZakres);
                    cd.ShowDialog();
                    // Only OK replaces the range, filter and label. Position 9 is stored either
                    // way, and the unchanged previous fragment is what gets saved after the
                    // switch.
                    if (cd.DialogResult == DialogResult.OK) 
                    {
                        dataOdZakres = cd._dataOd;
                        dataDoZakres = cd._dataDo;
                        filtrData = " and (dok_dataWyst>='" + cd._dataOd.ToString("yyyy-MM-dd") + "' and dok_dataWyst<='" + cd._dataDo.ToString("yyyy-MM-dd") + "') ";
                        odswiezSql();
                        lbOkres.Text = "data od " + cd._dataOd.ToShortDateString() + " do " + cd._dataDo.ToShortDateString() + " ";
                    }
                    or.zapiszDoRejestru("filtrDatyPozycja", 9);
                    break;
            }
            // Storing both keys lets the constructor restore the fragment and the position
            // together.
            or.zapiszDoRejestru("filtrDaty", filtrData);
        }

        private void dg1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {            
            // Only the displayed value changes, while the DataTable keeps the raw "type subtype"
            // string. Pairs not listed here show unchanged, and both "11 0" and "11 1" show WZ.
            if (dg1.Columns[e.ColumnIndex].Name.Equals("dok_typ"))
            {
                switch (e.Value)
                {
                    case "2 0":
                        e.Value = "FS";
                        break;
                    case "2 1":
                        e.Value = "FSd";
                        break;
                    case "2 2":
                        e.Value = "FSz";
                        break;
                    case "13 0":
                        e.Value = "RW";
                        break;
                    case "11 1":
                        e.Value = "WZ";
                        break;
                    case "11 2":
                        e.Value = "WZv";
                        break;
                    case "21 0":
                        e.Value = "PA";
                        break;
                    case "11 0":
                        e.Value = "WZ";
                        break;
                    case "21 2":
                        e.Value = "PAi";
                        break;
                }
            }
        }

        private void txSzukaj_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape drops the text filter, requeries and hides the box.
            if (e.KeyCode == Keys.Escape)
            {
                filtrTekst = "";
                this.odswiezSql();
                dg1.Focus();
                txSzukaj.BackColor = Color.White;
                txSzukaj.ForeColor = Color.Black;
                szukaczKontekstowy = false;
                txSzukaj.Visible = false;
            }
            if (e.KeyCode == Keys.Enter)
            {                
                // Input is upper-cased and single quotes are doubled for the SQL literal; for
                // example, O'Neil becomes O''NEIL inside like '%O''NEIL%'.
                string szukajSlowa = txSzukaj.Text.ToUpper().Replace("'", "''");
                // A non-blank entry matches anywhere in the counterparty field named by
                // poleKontrahentaPrzychody or in the document number. The box stays visible but
                // loses its active colours, so F8 in the grid then closes it.
                if (txSzukaj.Text.Trim().Length > 0)
                {
                    filtrTekst = " and ((upper(" + Glowne.poleKontrahentaPrzychody + ") like '%" + szukajSlowa + "%') OR (upper(dok_nrPelny) like '%" + szukajSlowa + "%')) ";
                    this.odswiezSql();
                    dg1.Focus();
                    txSzukaj.BackColor = Color.White;
                    txSzukaj.ForeColor = Color.Black;
                    szukaczKontekstowy = false;
                }
                else
                {
                    // Blank or whitespace-only input removes the text filter and hides the box.
                    filtrTekst = "";
                    this.odswiezSql();
                    dg1.Focus();
                    txSzukaj.BackColor = Color.White;
                    txSzukaj.ForeColor = Color.Black;
                    szukaczKontekstowy = false;
                    txSzukaj.Visible = false;
                }
                e.Handled = false;
            }
            // Runs after the first Escape block for the same key press and also clears the typed
            // text.
            if (e.KeyCode == Keys.Escape)
            {
                txSzukaj.Text = "";
                dg1.Focus();
                szukaczKontekstowy = false;
            }
            // Unlike F8 in the grid, F8 in the box also drops the text filter and requeries.
            if (e.KeyCode == Keys.F8)
            {
                szukaczKontekstowy = false;
                filtrTekst = "";
                txSzukaj.Text = "";
                szukaczKontekstowy = false;
                txSzukaj.Visible = false;
                this.odswiezSql();
                dg1.Focus();
            }
        }

        private void kopiujZawartośćKomórkiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // If there is no current cell or its value can't be copied, the exception is swallowed
            // and the clipboard is left as it was.
            try
            {
                Clipboard.SetText(dg1.CurrentCell.Value.ToString());
            }
            catch (Exception)
            {
            }
        }
    }
}
