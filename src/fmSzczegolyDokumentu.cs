/*
 * Loads one sales document when the form is first shown. The header goes into the labels, and the
 * line items go into the grid, where each product row also gets the price, supplier, date and
 * number from its latest purchase document. The user ticks rows and types claim quantities. Each
 * edit is checked against the sold quantity, the tick box is kept in step with the quantity, and
 * the net value of the selected rows is recalculated. On confirm, every row with a positive claim
 * quantity is copied into listaWybranych and its purchase value is added to wartoscZakupuNetto,
 * then the dialog result is set to OK; callers read these public fields afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ReklamacjeBRALEFEN
{
    public partial class fmSzczegolyDokumentu : Form
    {
        /// <summary>
        /// Stays -1 until the constructor sets it; it is concatenated as a number into both
        /// document queries in czytaj.
        /// </summary>
        private long _idDokumentuSGT = -1;
        
        /// <summary>
        /// Holds the single header row returned by czytaj's first query.
        /// </summary>
        private System.Data.DataTable naglowekDokumentuSGT;
        /// <summary>
        /// Becomes the grid's data source; czytaj adds the columns z and ilosc_rekl to it after the
        /// query.
        /// </summary>
        private System.Data.DataTable srodekDokumentu;

        /// <summary>
        /// Both totals are parsed from the header row in czytaj, so they keep 0 until the form has
        /// been shown.
        /// </summary>
        public double wartoscNettoDokumentu = 0;
        public double wartoscBruttoDokumentu = 0;
        /// <summary>
        /// Cast straight from dok_DataWyst, so that column must come back as a DateTime and not
        /// DBNull.
        /// </summary>
        public DateTime dataSprzedazy;
        /// <summary>
        /// Computed at the sales net price, not the purchase price, and shown in
        /// lbWrtNettoWybranych.
        /// </summary>
        private double wrtNettoWybranych = 0;
        /// <summary>
        /// Appended to by the confirm handler and never cleared here.
        /// </summary>
        public List<ReklDol> listaWybranych = new List<ReklDol>();
        /// <summary>
        /// Quantity held before an ilosc_rekl edit, written back when the new value exceeds the
        /// sold quantity.
        /// </summary>
        private double staraIlosc = 0;
        obslugaBazySql ob;

        /// <summary>
        /// Sum of claim quantity times purchase net price over confirmed rows; for example 3 ×
        /// 12.40 adds 37.20. It is not reset here.
        /// </summary>
        public double wartoscZakupuNetto = 0;
        /// <summary>
        /// Rows whose ob_id matches an entry start ticked with its quantity. It must be filled
        /// before the form is shown, because czytaj reads it from the Shown event.
        /// </summary>
        public List<ItemMark> pozycje = new List<ItemMark>();

        /// <summary>
        /// Only stores the connection helper and document id; no query runs until the Shown event.
        /// </summary>
        public fmSzczegolyDokumentu(obslugaBazySql _ob, long idDok)
        {
            InitializeComponent();
            ob = _ob;
            _idDokumentuSGT = idDok;
        }

        /// <summary>
        /// Returns the newest line of a type 1 document for the product (top(1) ordered by issue
        /// date descending). When the query gives no table or no row, a fresh PurchaseRecord with
        /// its default fields comes back, so the result is never null.
        /// </summary>
        private PurchaseRecord ostatniZakupNaFa(int tw_id)
        {
            PurchaseRecord tmp = new PurchaseRecord();

            // The date is converted with style 120 to ten characters (yyyy-mm-dd) as text. When no
            // client matches the join, adr_Nazwa is DBNull, and ToString turns that into an empty
            // supplier.
            string zapytanie = @"select
                            top(1)
                            nag.dok_nrPelny,
                            dol.ob_IloscMag,
                            isnull(dol.ob_CenaNetto,0) as ob_CenaNetto,
                            kl.adr_Nazwa,
                            convert(varchar(10),nag.dok_dataWyst,120) dok_dataWyst
                            from dok__dokument as nag
                            left join dok_pozycja as dol on dol.ob_DokHanId = nag.dok_Id
                            left join vwKlienci as kl on kl.kh_Id = nag.dok_OdbiorcaId and kl.kh_typ = 1
                            where dol.ob_TowId = " + tw_id.ToString()+ @" and nag.dok_typ = 1
                            order by dok_dataWyst desc";

            System.Data.DataTable outTable = ob.wykonajZapytanieDataTable(zapytanie);
            if (outTable != null)
            {
                if (outTable.Rows.Count == 1)
                {
                    // isnull in the query replaces a missing price with 0, so the parse never gets
                    // an empty string.
                    tmp.cenaNetto = double.Parse(outTable.Rows[0]["ob_cenaNetto"].ToString());
                    tmp.nrDokumentu = outTable.Rows[0]["dok_nrPelny"].ToString();
                    tmp.dostawca = outTable.Rows[0]["adr_nazwa"].ToString();
                    tmp.dataZakupu = outTable.Rows[0]["dok_dataWyst"].ToString();
                }
                else
                {
                    
                }
            }

            return tmp;
        }

        /// <summary>
        /// Runs the header query, fills the labels, then reads the lines. It adds the editable
        /// columns, then one purchase lookup query per product row, then the preset marks. Finally
        /// it binds the grid, formats it, locks every column except z and ilosc_rekl and puts the
        /// cursor on the first quantity cell.
        /// </summary>
        private void czytaj()
        {

            string zapytanie = "select " +
                            "dok.dok_NrPelny," +
                            "dok.dok_DataWyst," +
                            "dok.dok_wartBrutto," +
                            "k.kh_symbol," +
                            "dok.dok_wartNetto," +
                            "k.adr_nazwa," +
                            "k.kh_id " +
                            "from dok__Dokument as dok " +
                            "left join vwKlienci as k on dok.dok_PlatnikId= k.kh_id and k.kh_typ=1 " +
                            "where dok_id=" + _idDokumentuSGT;

            naglowekDokumentuSGT = ob.wykonajZapytanieDataTable(zapytanie);

            if (!ob.czyBlad)
            {
                // Exactly one header row is required; any other count only shows a message with
                // that count.
                if (naglowekDokumentuSGT.Rows.Count == 1)
                {
                    //dane klienta
                    if (naglowekDokumentuSGT.Rows[0]["kh_id"].ToString().Length > 0)
                    {
                        // The client is read again by id. If no row comes back, the label keeps
                        // the designer text "brak".
                        System.Data.DataTable tmpDt = ob.wykonajZapytanieDataTable("select * from vwKlienci where kh_id=" + naglowekDokumentuSGT.Rows[0]["kh_id"].ToString());
                        //zapytanie czy jest wiersz wiec klient jest
                        if (tmpDt != null)
                        {
                            if (tmpDt.Rows.Count > 0)
                            {
                                lbKontrahent.Text = tmpDt.Rows[0]["adr_nazwa"].ToString();
                            }
                        }
                    }
                    else
                    {
                        lbKontrahent.Text = "-";
                    }

                    wartoscNettoDokumentu = double.Parse(naglowekDokumentuSGT.Rows[0]["dok_wartNetto"].ToString());
                    wartoscBruttoDokumentu = double.Parse(naglowekDokumentuSGT.Rows[0]["dok_wartBrutto"].ToString());

                    lbNrDokumentu.Text = naglowekDokumentuSGT.Rows[0]["dok_nrPelny"].ToString();
                    // The date label and the amount labels are rebuilt from text, so they follow
                    // the current culture's date and number formats.
                    lbZDnia.Text = DateTime.Parse(naglowekDokumentuSGT.Rows[0]["dok_DataWyst"].ToString()).ToShortDateString();
                    lbWrtBrutto.Text = double.Parse(naglowekDokumentuSGT.Rows[0]["dok_wartBrutto"].ToString()).ToString();
                    lbWrtNetto.Text = double.Parse(naglowekDokumentuSGT.Rows[0]["dok_wartNetto"].ToString()).ToString();
                    dataSprzedazy = (DateTime)naglowekDokumentuSGT.Rows[0]["dok_DataWyst"];
                    //odczyt zawartosci dokumentu
                    zapytanie = "select      dol.ob_id,\r\n" +
                                        "isnull(t.tw_id,-1) as tw_id,\r\n" + 
                                        "t.tw_symbol as symbol, \r\n" +
                                        "dol.ob_towRodzaj as typ,\r\n" +
                                        "(case when t.tw_rodzaj is not null then t.tw_nazwa else poz.ob_Opis end) as 'Nazwa',\r\n" +
                                        "dol.ob_IloscMag as 'Ilość',\r\n" +
                                        "dol.ob_CenaNetto as 'Cena netto',\r\n" +
                                        "dol.ob_CenaBrutto as 'Cena brutto',\r\n" +
                                        "t.tw_rodzaj,\r\n" +
                                        "0.00 as cena,\r\n" +
                                        "'-' as dst,\r\n" +
                                        "'-' as nrDokumentu,\r\n" +
                                        "'-' as dataZakupu " +
                                        "from vwDokPozycjaFinalna as dol \r\n" +
                                        "left join tw__Towar as t on t.tw_id = dol.ob_TowId\r\n" +
                                        "left join dok_pozycja as poz on poz.ob_id=dol.ob_id\r\n" +
                                        "where dol.ob_DokMagId=" + _idDokumentuSGT.ToString() + " or dol.ob_dokHanId=" + _idDokumentuSGT.ToString() ;
                    
                    // The line query matches the id against both the warehouse and the trade
                    // document columns. Non-product lines get tw_id -1 and their name from the
                    // position description. The columns cena, dst, nrDokumentu and dataZakupu
                    // start as constants and are filled below.
                    srodekDokumentu = ob.wykonajZapytanieDataTable(zapytanie);

                    if (!ob.czyBlad)

                    {
                        //dodanie z
                        System.Data.DataColumn column = srodekDokumentu.Columns.Add("z", System.Type.GetType("System.Boolean"));
                        // Puts the tick box first. The query returns 13 columns, so with z added
                        // there are 14 (indices 0–13), and ilosc_rekl added at ordinal 14 stays
                        // last.
                        column.SetOrdinal(0);
                        System.Data.DataColumn column2 = srodekDokumentu.Columns.Add("ilosc_rekl", System.Type.GetType("System.Double"));
                        column2.SetOrdinal(14);
                        // The constant columns are made writable and given length limits here so
                        // the purchase loop below can store into them; the 10-character date fits
                        // within 18.
                        srodekDokumentu.Columns["cena"].ReadOnly = false;
                        srodekDokumentu.Columns["dst"].ReadOnly = false;
                        srodekDokumentu.Columns["nrDokumentu"].ReadOnly = false;
                        srodekDokumentu.Columns["nrDokumentu"].MaxLength = 30;
                        srodekDokumentu.Columns["dst"].MaxLength = 100;
                        srodekDokumentu.Columns["dataZakupu"].ReadOnly = false;
                        srodekDokumentu.Columns["dataZakupu"].MaxLength = 18;
                        //uzupelnienie domyślnych cen na podstawie ostatnich zakupow
                        for (int k = 0; k < srodekDokumentu.Rows.Count; k++)
                        {
                            // Every row starts at "0", which DataRow converts to 0.0. Later
                            // double.Parse calls on ilosc_rekl rely on this, since a DBNull there
                            // would give an empty string.
                            srodekDokumentu.Rows[k]["ilosc_rekl"]= "0";
                            int tw_id = int.Parse(srodekDokumentu.Rows[k]["tw_id"].ToString());
                            // Lines with tw_id -1 skip the lookup and keep 0.00 and '-'.
                            if (tw_id > -1)
                            {
                                //towar, szukam ceny zakupu
                                PurchaseRecord tmpPoz = ostatniZakupNaFa(tw_id);
                                if (tmpPoz != null)
                                {
                                    srodekDokumentu.Rows[k]["cena"] = tmpPoz.cenaNetto;
                                    srodekDokumentu.Rows[k]["dst"] = tmpPoz.dostawca;
                                    srodekDokumentu.Rows[k]["dataZakupu"] = tmpPoz.dataZakupu;
                                    srodekDokumentu.Rows[k]["nrDokumentu"] = tmpPoz.nrDokumentu;

                                }
                            }
                        }
                        //jesli pozycje sa juz przekazane przez znaczniki, to zaznaczam je//tworzę zmienną id pozycji i ilość
                        ItemMark p = new ItemMark();
                        // Each preset mark ticks the first row with an equal ob_id and sets its
                        // quantity; a mark with no matching row is ignored.
                        if (pozycje.Count > 0)
                        {
                            for (int p1 = 0; p1 < pozycje.Count;p1++)
                            {
                                p = pozycje[p1];
                                for (int jd = 0; jd < srodekDokumentu.Rows.Count;jd++)
                                {
                                    if (int.Parse(srodekDokumentu.Rows[jd]["ob_id"].ToString()) == p.obId)
                                    {
                                        //zgodność id, zaznaczam
                                        srodekDokumentu.Rows[jd]["ilosc_rekl"] = p.ilosc;
                                        srodekDokumentu.Rows[jd]["z"] = true;
                                        break;
                                    }
                                }
                            }
                        }

                        dg1.DataSource = srodekDokumentu;
                        for (int j = 0; j < srodekDokumentu.Columns.Count; j++)
                        {
                            dg1.Columns[j].DataPropertyName = srodekDokumentu.Columns[j].ColumnName;
                        }

                        // formatujKolumny looks up columns by the query aliases, so renaming an
                        // alias makes that lookup fail.
                        formatujKolumny();
                        if (dg1.Rows.Count == 0)
                        {
                            // With no lines there is nothing to claim, so confirming is blocked.
                            btnZatwierdz.Enabled = false;
                        }

                        for (int j = 0; j < dg1.Columns.Count; j++)
                        {
                            // All columns are locked first, then only the tick box and claim
                            // quantity are unlocked.
                            dg1.Columns[j].ReadOnly = true;
                        }
                        dg1.Columns["z"].ReadOnly = false;
                        dg1.Columns["ilosc_rekl"].ReadOnly = false;
                        //ustawiam kursor na kolumne ilosc reklamacji

                        try
                        {
                            // On an empty table row 0 does not exist; the exception is caught and
                            // the cursor is simply not placed.
                            dg1.CurrentCell = dg1[dg1.Columns["ilosc_rekl"].Index, 0];
                        }
                        catch (Exception)
                        {
                            
                        }
                    }
                    else
                    {
                        MessageBox.Show("Błąd odczytu dokumentu.\n" + ob.ostatniBladText, "Błąd",
                            MessageBoxButtons.OK,MessageBoxIcon.Error);
                    }

                }
                else
                {
                    MessageBox.Show("Błąd odczytu nagłówka dokumentu.\nrows:" + naglowekDokumentuSGT.Rows.Count.ToString(), "Błąd",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Hides the id and type columns and sets widths, headers, right alignment and two-decimal
        /// N2 formats. The names used must match the query aliases and the two added columns.
        /// </summary>
        private void formatujKolumny()
        {
            dg1.Columns["ob_id"].Visible = false;
            dg1.Columns["tw_id"].Visible = false;
            dg1.Columns["typ"].Visible = false;

            dg1.Columns["z"].Width = 25;
            dg1.Columns["z"].HeaderText = "";
            dg1.Columns["Nazwa"].Width = 250;
            dg1.Columns["Nazwa"].MinimumWidth = 250;
            dg1.Columns["symbol"].Width = 110;
            dg1.Columns["symbol"].MinimumWidth = 110;
            dg1.Columns["Ilość"].Width = 85;
            dg1.Columns["Ilość"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dg1.Columns["Cena netto"].Width = 75;
            dg1.Columns["Cena netto"].DefaultCellStyle.Format = "N2";
            dg1.Columns["Cena netto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dg1.Columns["Cena brutto"].Width = 85;
            dg1.Columns["Cena brutto"].DefaultCellStyle.Format = "N2";
            dg1.Columns["Cena brutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dg1.Columns["tw_rodzaj"].Visible = false;
            dg1.Columns["ilosc_rekl"].Width = 75;
            dg1.Columns["ilosc_rekl"].HeaderText = "ilość rekl";
            dg1.Columns["ilosc_rekl"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dg1.Columns["dst"].HeaderText = "dostawca";
            dg1.Columns["dst"].Width = 150;
            dg1.Columns["dataZakupu"].HeaderText = "data zakupu";
            dg1.Columns["dataZakupu"].Width = 80;
            dg1.Columns["cena"].HeaderText = "cena zak.netto";
            dg1.Columns["cena"].DefaultCellStyle.Format = "N2";
            dg1.Columns["cena"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
            dg1.Columns["nrDokumentu"].HeaderText = "nr dok zak.";
            dg1.Columns["nrDokumentu"].Width = 100;
        }

        private void btnRezygnuj_Click(object sender, EventArgs e)
        {
            // On a modal dialog, setting DialogResult closes the form.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnWybierzTowar_Click(object sender, EventArgs e)
        {
            int zaznaczone = 0;
            // Only rows with a claimed quantity go into listaWybranych; zaznaczone counts them, and
            // the warning appears when none was given a quantity.
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                
                int typ = 0;
                // Rows with a zero or negative claim quantity are skipped before anything is read
                // from them.
                if (double.Parse(dg1.Rows[i].Cells["ilosc_rekl"].Value.ToString()) <= 0) continue;
                ReklDol tmp = new ReklDol();
                typ = int.Parse(dg1.Rows[i].Cells["typ"].Value.ToString());
                
                tmp.obId = int.Parse(dg1.Rows[i].Cells["ob_id"].Value.ToString());
                // typ comes from ob_towRodzaj; for 2 the line is not a product, so tw_id is not
                // read.
                if (typ != 2)
                {
                    tmp.twId = int.Parse(dg1.Rows[i].Cells["tw_id"].Value.ToString());
                }
                else
                {
                    tmp.twId = -1; //bo to nie towar
                }
                tmp.nazwaTowaru = dg1.Rows[i].Cells["nazwa"].Value.ToString();
                tmp.iloscDokSp = double.Parse(dg1.Rows[i].Cells["Ilość"].Value.ToString());
                tmp.cenaNettoDokSp = double.Parse(dg1.Rows[i].Cells["Cena netto"].Value.ToString());
                tmp.cenaZakupuNetto = double.Parse(dg1.Rows[i].Cells["cena"].Value.ToString());
                tmp.iloscRekl = double.Parse(dg1.Rows[i].Cells["ilosc_rekl"].Value.ToString());
                tmp.dataZakupu = dg1.Rows[i].Cells["dataZakupu"].Value.ToString();
                tmp.nrDokZakup = dg1.Rows[i].Cells["nrDokumentu"].Value.ToString();
                // Uses the purchase price from the lookup, so a line without a purchase record
                // adds 0.
                wartoscZakupuNetto = wartoscZakupuNetto + (tmp.iloscRekl * (tmp.cenaZakupuNetto));
                listaWybranych.Add(tmp);
                zaznaczone++;
            }
            if (zaznaczone == 0)
            {
                MessageBox.Show("Uwaga! Nie została wybrana ilość reklamowanego przedmiotu(ów). Nie możesz zatwierdzić pustej tabeli.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                //zatwierdzam
                this.DialogResult = DialogResult.OK;
            }
        }

        private void dg1_CellDoubleClick (object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Sums claim quantity times sales net price over rows with a positive quantity. For
        /// example, 2 × 15.00 plus 1 × 4.50 gives 34.50, shown with two decimals.
        /// </summary>
        private void przeliczWartoscWybranych()
        {
            wrtNettoWybranych = 0;
            for (int i = 0; i < dg1.Rows.Count; i++)
            {
                if (double.Parse(dg1.Rows[i].Cells["ilosc_rekl"].Value.ToString()) > 0)
                {
                    wrtNettoWybranych =wrtNettoWybranych + (double.Parse(dg1.Rows[i].Cells["ilosc_rekl"].Value.ToString()) * double.Parse(dg1.Rows[i].Cells["Cena netto"].Value.ToString()));
                }
            }
            lbWrtNettoWybranych.Text = wrtNettoWybranych.ToString("0.00");
        }

        /// <summary>
        /// Clicking the tick box when it is unset (DBNull gives an empty string) or false moves to
        /// ilosc_rekl, enters 1 and starts editing; the tick itself is then set by CellEndEdit.
        /// Clicking a ticked box clears it and resets the quantity to "0". Header clicks (RowIndex
        /// -1) are ignored.
        /// </summary>
        private void dg1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            
            if (e.RowIndex != -1)
            {
                if (dg1.Rows.Count > 0)
                {
                    if (dg1.Columns[e.ColumnIndex].Name.Equals("z"))
                    {
                        if (dg1.CurrentRow.Cells["z"].Value.ToString().Length ==0)
                        {
                            //ustawienie na czyms co nie jest true lub false;
                            dg1.CurrentCell = dg1[dg1.Columns["ilosc_rekl"].Index, dg1.CurrentRow.Index];
                            
                            dg1.CurrentCell.Value = 1;
                            dg1.BeginEdit(true);
                        }
                        else
                        {
                            if (bool.Parse(dg1.CurrentRow.Cells["z"].Value.ToString()))
                            {
                                //TRUE
                                dg1.CurrentCell.Value = false;
                                dg1.CurrentRow.Cells["ilosc_rekl"].Value ="0";
                            }
                            else
                            {
                                //FALSE
                                dg1.CurrentCell = dg1[dg1.Columns["ilosc_rekl"].Index, dg1.CurrentRow.Index];
                            
                                dg1.CurrentCell.Value = 1;
                                dg1.BeginEdit(true);
                            }
                        }
                    }
                }
            }
            else
            {
                return;
            }
            
        }

        /// <summary>
        /// Only ilosc_rekl edits are checked against the sold quantity. With 5 sold, entering 7
        /// shows a warning and restores staraIlosc; entering 3 ticks the row; entering 0 unticks
        /// it. Text that does not parse is left as it is, and the total is recomputed after any
        /// edit.
        /// </summary>
        private void dg1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dg1.Columns[e.ColumnIndex].Name.Equals("ilosc_rekl"))
            {
                //przeliczam ilosci
                double iloscKorekty = 0;
                double ilosc = 0;
                ilosc =double.Parse(dg1.CurrentRow.Cells["Ilość"].Value.ToString());
                if (double.TryParse(dg1.CurrentRow.Cells["ilosc_rekl"].Value.ToString(), out iloscKorekty))
                {
                    if (iloscKorekty > ilosc)
                    {
                        MessageBox.Show("Za duża ilość","Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        dg1.CurrentRow.Cells["ilosc_rekl"].Value = staraIlosc;
                    }
                    else
                    {
                        if (iloscKorekty > 0)
                        {
                            //ok zaznacz
                            dg1.CurrentRow.Cells["z"].Value = true;
                        }
                        else
                        {
                            //odznacz
                            dg1.CurrentRow.Cells["z"].Value = false;
                        }
                    }
                }
            }
            przeliczWartoscWybranych();
        }

        private void dg1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Records the value before editing so that CellEndEdit can restore it.
            if (dg1.Columns[e.ColumnIndex].Name.Equals("ilosc_rekl"))
            {
                //kolumna ilości do edycji
                staraIlosc = double.Parse(dg1.CurrentRow.Cells["ilosc_rekl"].Value.ToString());
            }
        }

        private void dg1_KeyDown(object sender, KeyEventArgs e)
        {

            if (dg1.Rows.Count>0)
            {
                // Delete clears the tick and quantity of every row that has a selected cell; a row
                // with several selected cells is simply cleared more than once.
                if (e.KeyCode == Keys.Delete)
                {
                    foreach (DataGridViewCell cell in dg1.SelectedCells)
                    {
                        dg1.Rows[cell.RowIndex].Cells["z"].Value = false;
                        dg1.Rows[cell.RowIndex].Cells["ilosc_rekl"].Value = 0;
                    }
                }
            }
        }

        private void fmSzczegolyDokumentu_Shown(object sender, EventArgs e)
        {
            // Loading here instead of in the constructor lets the caller fill pozycje after
            // construction.
            czytaj();
        }
    }
}
