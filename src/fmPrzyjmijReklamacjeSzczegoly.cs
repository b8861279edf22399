/*
 * Runs a modal window that takes in a new complaint or reopens a saved one, with its client, sales
 * document, claimed lines, notes and photos. The constructor binds the lookup combo boxes first
 * and only then either loads the saved record or fills default values, because selecting by id
 * needs bound lists. Client, document and lines come back from child dialogs into the in-memory
 * header and line list. Photos come from a file or from the shared static string on Glowne, which
 * a timer polls. OK validates, copies the controls into the header, then inserts or updates the
 * header, then its lines, notes and photos.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ReklamacjeBRALEFEN
{
    /// <summary>
    /// Przyjęcie (tryb.dodawanie) albo podgląd i poprawa (tryb.edycja, rekordId = rekl_nag_id)
    /// jednej reklamacji w bazie podmiotu nrPodmiotu. OK zapisuje (nowa przez
    /// reklamacjeKontroler, poprawiana UPDATE-em), zostawia id w _rekordId i zamyka z
    /// DialogResult.OK; Rezygnuj nie zapisuje nic.
    /// </summary>
    public partial class fmPrzyjmijReklamacjeSzczegoly : Form
    {
        /// <summary>
        /// Chooses between inserting a new complaint (dodawanie) and updating the one whose header
        /// id is in _rekordId (edycja); dopisz switches it to edycja once the header exists.
        /// </summary>
        public enum tryb { dodawanie, edycja }

        /// <summary>
        /// Holds the header id: the one passed in for editing, or the id returned by the insert for
        /// a new complaint. The caller can read it after the dialog closes with OK.
        /// </summary>
        public int _rekordId = -1;

        int nrPodmiotu;
        obslugaBazySql ob;
        tryb trybPracy;
        Glowne glowne;
        reklamacjeKontroler kontroler;

        // Nagłówek w pamięci: klient, dokument sprzedaży i jego wartości; resztę pól przepisuje
        // przepiszZFormularza przed zapisem.
        ReklNaglowek nag = new ReklNaglowek();
        // Reklamowane pozycje (ilość > 0) i, przy poprawianiu, rekl_dol_id zapisanych po rekl_ob_id.
        List<ReklDol> pozycje = new List<ReklDol>();
        /// <summary>
        /// Filled by wczytaj and dopisz; popraw uses its keys to decide whether a chosen line is
        /// updated, deleted or inserted.
        /// </summary>
        Dictionary<int, int> zapisanePozycje = new Dictionary<int, int>();
        /// <summary>
        /// Set by any change of document or line selection; popraw rewrites the stored lines only
        /// when it is true, so editing other fields leaves the lines untouched.
        /// </summary>
        bool pozycjeZmienione = false;
        // Notatki dopisane w tym oknie (data, treść) i zdjęcia usunięte z zapisanych.
        List<string[]> noweUwagi = new List<string[]>();
        List<int> usunieteZdjecia = new List<int>();

        /// <summary>
        /// List box item for one photo: id -1 means not yet stored, obraz holds base64 text, and
        /// ToString supplies the text the list box shows.
        /// </summary>
        class Zdjecie
        {
            public int id = -1;
            public string obraz = "";
            public string opis = "";
            public override string ToString() { return opis; }
        }

        /// <summary>
        /// The lookup lists are bound before wczytaj or the default-value branch runs, since
        /// ustawWartosc selects by value and has nothing to match against in an unbound combo box.
        /// </summary>
        public fmPrzyjmijReklamacjeSzczegoly(int nrPodmiotu, obslugaBazySql ob, tryb t, int rekordId, Glowne glowne)
        {
            InitializeComponent();
            this.nrPodmiotu = nrPodmiotu;
            this.ob = ob;
            this.trybPracy = t;
            this.glowne = glowne;
            _rekordId = rekordId;
            kontroler = new reklamacjeKontroler(ob);

            // The warehouse list has no empty row, so until a value is set its first entry is the
            // selection.
            slownik(cmMagazyn, "select mag_id,mag_nazwa from sl_magazyn where mag_status=1 order by mag_nazwa", null);
            slownik(cmOpiekun, "select uz_id,uz_imie + ' ' + uz_nazwisko as nazwa from pd_uzytkownik where uz_status=1 order by uz_nazwisko", " - brak - ");
            wypelnijKategorie();
            slownik(cmPodkategoria, "select _id,rekl_podkat_nazwa from pelromex_rekl_podkategoria where rekl_podkat_aktywna=1 order by rekl_podkat_nazwa", " - brak - ");
            // When the parameter is not 1 the box is disabled, and przepiszZFormularza then leaves
            // the header's subcategory as it was loaded.
            cmPodkategoria.Enabled = Glowne._parUzywacPodkategorii == 1;

            if (t == tryb.edycja)
            {
                Text = "reklamacja";
                wczytaj(rekordId);
            }
            else
            {
                lbNr.Text = "(nadany przy zapisie)";
                dtPrzyjecia.Value = DateTime.Now;
                // The decision date defaults to today plus the configured number of days, for
                // example 14 days after intake when ileDniNaRozpatrzenie is 14.
                dtRozpatrzenia.Value = DateTime.Now.AddDays(Glowne.ileDniNaRozpatrzenie);
                dtDostarczenia.Value = DateTime.Now;
                chkDostarczono.Checked = Glowne._parCzyPrzedmiotPrzyOtwarciuZleceniaJestNaSerwisie;
                // Entity 1 takes the first selected warehouse from Glowne; any other number takes
                // the second.
                ustawWartosc(cmMagazyn, nrPodmiotu == 1 ? Glowne._wybranyMagazynId : Glowne._wybranyMagazynId2);
                ustawWartosc(cmOpiekun, Glowne._zalogowanyUserId);
            }
            // Applied here as well as in the CheckedChanged handler, so the date picker's state
            // matches the check box whichever branch ran.
            dtDostarczenia.Enabled = chkDostarczono.Checked;
        }

        /// <summary>
        /// Lista wyboru z zapytania: pierwsza kolumna to id, druga to nazwa; pusty (jeśli podany)
        /// jest pierwszym wierszem z id -1.
        /// </summary>
        void slownik(ComboBox cm, string sql, string pusty)
        {
            // A null result stands for a failed query; the error text then comes from
            // ob.ostatniBladText.
            DataTable dt = ob.wykonajZapytanieDataTable(sql);
            if (dt == null)
            {
                MessageBox.Show("Błąd odczytu słownika.\n" + ob.ostatniBladText, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On failure an empty table with an id and a nazwa column is bound instead, so the
                // column lookups below and the empty row still work.
                dt = new DataTable();
                dt.Columns.Add("id", typeof(int));
                dt.Columns.Add("nazwa");
            }
            if (pusty != null)
            {
                DataRow dr = dt.NewRow();
                dr[0] = -1;
                dr[1] = pusty;
                dt.Rows.InsertAt(dr, 0);
            }
            // Unbinding first lets DisplayMember and ValueMember switch to the new table's column
            // names before the new table is attached.
            cm.DataSource = null;
            cm.DisplayMember = dt.Columns[1].ColumnName;
            cm.ValueMember = dt.Columns[0].ColumnName;
            cm.DataSource = dt;
        }

        /// <summary>
        /// Kept separate so btnDodajKategorie_Click can reload the categories after one is added.
        /// </summary>
        void wypelnijKategorie()
        {
            slownik(cmKategoria, "select _id,rekl_kat_nazwa from pelromex_rekl_kategoria where rekl_kat_aktywna=1 order by rekl_kat_nazwa", null);
        }

        static void ustawWartosc(ComboBox cm, int id)
        {
            // Ids of 0 or below leave the current selection unchanged, so a missing value keeps
            // the first row: " - brak - " where there is one, otherwise the first real entry.
            if (id > 0)
            {
                cm.SelectedValue = id;
            }
        }

        /// <summary>
        /// Returns -1 when nothing is selected and also when the " - brak - " row is selected, so
        /// zapisz treats both as no choice.
        /// </summary>
        static int wartosc(ComboBox cm)
        {
            return cm.SelectedValue == null ? -1 : Convert.ToInt32(cm.SelectedValue);
        }

        /// <summary>
        /// Poprawiana reklamacja: nagłówek przez Glowne.odczytajNaglowek, do tego pozycje, notatki
        /// i zdjęcia.
        /// </summary>
        void wczytaj(int id)
        {
            try
            {
                // If reading fails, the message is shown and the fields below are filled from the
                // empty header created with the field.
                nag = Glowne.odczytajNaglowek(ob.polaczenie, id);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd odczytu reklamacji.\n" + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            lbNr.Text = nag.rekl_nrZgloszenia;
            txKlient.Text = nag.rekl_kl_imienazwisko;
            pokazDokument();
            ustawWartosc(cmMagazyn, nag.rekl_magazynId);
            ustawWartosc(cmOpiekun, nag.rekl_opiekunId);
            ustawWartosc(cmKategoria, nag.rekl_kategoria_id);
            ustawWartosc(cmPodkategoria, nag.rekl_podkategoria_id);
            dtPrzyjecia.Value = nag.rekl_dataPrzyjecia;
            dtRozpatrzenia.Value = nag.rekl_dataRozpatrzenia;
            chkDostarczono.Checked = nag.czyJuzDostarczonoDoSerwisu;
            // Years up to 1990 count as no delivery date, which is how przepiszZFormularza stores
            // "not delivered", so the intake date is shown instead.
            dtDostarczenia.Value = nag.rekl_dataDostarczeniaDoSerwisu.Year > 1990 ? nag.rekl_dataDostarczeniaDoSerwisu : nag.rekl_dataPrzyjecia;
            // Clamps the stored cost into the control's range: -5 becomes 0, and anything above
            // nmKoszt.Maximum becomes Maximum, so setting Value cannot throw.
            nmKoszt.Value = Math.Min(nmKoszt.Maximum, Math.Max(0, (decimal)nag.rekl_koszt));
            txOpisNiezgodnosci.Text = nag.rekl_opis_niezgodnosci;
            txOpisKiedy.Text = nag.rekl_opis_kiedyWadaStwierdzona;
            txOpisZadania.Text = nag.rekl_opis_zadaniaNabywcy;
            txOpisUwagi.Text = nag.rekl_opis_uwagiipostanowienia;

            // Each stored line becomes a ReklDol; the unit price is not stored, so it is rebuilt
            // from the net value and the quantity.
            DataTable dt = kontroler.tabela("select rekl_dol_id,rekl_ob_id,rekl_tw_id,rekl_tw_nazwa,rekl_tw_ilosc,rekl_wartoscNetto from pelromex_rekl_dol where rekl_nag_id=@id order by rekl_dol_id",
                reklamacjeKontroler.liczba("@id", id));
            if (dt != null)
            {
                foreach (DataRow r in dt.Rows)
                {
                    ReklDol d = new ReklDol();
                    // A NULL source line id becomes -1, and that -1 is then also the key in
                    // zapisanePozycje.
                    d.obId = r["rekl_ob_id"] == DBNull.Value ? -1 : Convert.ToInt32(r["rekl_ob_id"]);
                    d.twId = r["rekl_tw_id"] == DBNull.Value ? -1 : Convert.ToInt32(r["rekl_tw_id"]);
                    d.nazwaTowaru = r["rekl_tw_nazwa"].ToString();
                    d.iloscRekl = Convert.ToDouble(r["rekl_tw_ilosc"]);
                    double w = r["rekl_wartoscNetto"] == DBNull.Value ? 0 : Convert.ToDouble(r["rekl_wartoscNetto"]);
                    // Example: net value 30.00 for quantity 2 gives a unit price of 15.00, which
                    // pokazPozycje multiplies back to 30.00. A quantity of 0 gives price 0 to
                    // avoid dividing by zero.
                    d.cenaNettoDokSp = d.iloscRekl > 0 ? w / d.iloscRekl : 0;
                    pozycje.Add(d);
                    // Keyed by source line id, so popraw can match a re-chosen line to the line
                    // row already stored for it.
                    zapisanePozycje[d.obId] = Convert.ToInt32(r["rekl_dol_id"]);
                }
            }
            pokazPozycje();

            // Notes are shown as text only and not added to noweUwagi, so saving does not insert
            // them again.
            dt = kontroler.tabela("select rekl_uwaga_data,rekl_uwaga_opis from pelromex_rekl_uwagi where rekl_uwaga_nag_id=@id order by rekl_uwaga_id",
                reklamacjeKontroler.liczba("@id", id));
            if (dt != null)
            {
                foreach (DataRow r in dt.Rows)
                {
                    lbUwagi.Items.Add(r[0] + "  " + r[1]);
                }
            }

            dt = kontroler.tabela("select rekl_zdj_id,rekl_zdj_obraz,rekl_zdj_data from pelromex_rekl_zdjecia where rekl_zdj_nag_id=@id order by rekl_zdj_id",
                reklamacjeKontroler.liczba("@id", id));
            if (dt != null)
            {
                foreach (DataRow r in dt.Rows)
                {
                    // Stored photos keep their database id, which lets btnUsunZdjecie_Click queue
                    // them for deletion and zapiszUwagiIZdjecia skip re-inserting them.
                    lbZdjecia.Items.Add(new Zdjecie { id = Convert.ToInt32(r[0]), obraz = r[1].ToString(), opis = "zdjęcie " + r[2] });
                }
            }
        }

        /// <summary>
        /// Only the header and the text box change; the client is checked again in zapisz.
        /// </summary>
        internal void ustawKlienta(int id, string nazwa)
        {
            nag.rekl_klientId = id;
            nag.rekl_kl_imienazwisko = nazwa;
            txKlient.Text = nazwa;
        }

        /// <summary>
        /// Inny dokument sprzedaży kasuje wybrane pozycje; magazyn przyjmuje magazyn dokumentu.
        /// </summary>
        internal void ustawDokument(int dokId, string nrPelny, int magazynId)
        {
            // Re-picking the same document keeps the chosen lines. Another document empties the
            // list and sets pozycjeZmienione, so popraw deletes the stored lines of the old
            // document.
            if (dokId != nag.rekl_dokumentSgtID)
            {
                pozycje.Clear();
                pozycjeZmienione = true;
                pokazPozycje();
            }
            nag.rekl_dokumentSgtID = dokId;
            nag.rekl_dokSGTnrPelny = nrPelny;
            ustawWartosc(cmMagazyn, magazynId);
            pokazDokument();
        }

        /// <summary>
        /// Wynik fmSzczegolyDokumentu: zostają pozycje z ilością reklamowaną; pusty koszt
        /// przyjmuje wartość zakupu reklamowanych towarów.
        /// </summary>
        internal void ustawPozycje(List<ReklDol> lista, double netto, double brutto, DateTime dataSprzedazy, double wartoscZakupu)
        {
            pozycje = lista.Where(d => d.iloscRekl > 0).ToList();
            pozycjeZmienione = true;
            nag.wrtNettoDokSgt = netto;
            nag.wrtBruttoDokSgt = brutto;
            nag.rekl_dokSGTdataWyst = dataSprzedazy;
            // The cost is filled only while it is still 0, so a cost already typed or loaded is
            // kept. Example: a purchase value of 123.456 becomes 123.46.
            if (nmKoszt.Value == 0)
            {
                nmKoszt.Value = Math.Min(nmKoszt.Maximum, Math.Max(0, Math.Round((decimal)wartoscZakupu, 2)));
            }
            pokazDokument();
            pokazPozycje();
        }

        void pokazDokument()
        {
            txDokument.Text = nag.rekl_dokSGTnrPelny;
            // Date and totals are shown only once a document id is set; otherwise the label is
            // blank.
            lbDokument.Text = nag.rekl_dokumentSgtID <= 0 ? "" : "z dnia " + nag.rekl_dokSGTdataWyst.ToShortDateString()
                + ", netto " + nag.wrtNettoDokSgt.ToString("N2") + ", brutto " + nag.wrtBruttoDokSgt.ToString("N2");
        }

        void pokazPozycje()
        {
            dgPozycje.Rows.Clear();
            foreach (ReklDol d in pozycje)
            {
                // Quantity uses up to four decimals without trailing zeros (2 shows "2", 1.5 shows
                // "1.5"); the value column is quantity times unit price in N2 format.
                dgPozycje.Rows.Add(d.nazwaTowaru, d.iloscRekl.ToString("0.####"), (d.iloscRekl * d.cenaNettoDokSp).ToString("N2"));
            }
        }

        private void btnKlient_Click(object sender, EventArgs e)
        {
            fmEwidencjaKontrahentow f = new fmEwidencjaKontrahentow(ob.polaczenie);
            // A dialog closed with OK but without a chosen contractor (id 0 or below) changes
            // nothing.
            if (f.ShowDialog() == DialogResult.OK && f._wybranyKontrahentId > 0)
            {
                ustawKlienta(f._wybranyKontrahentId, f._wybranyKontrahentNazwa);
            }
        }

        private void btnDokument_Click(object sender, EventArgs e)
        {
            fmWybierzParagon f = new fmWybierzParagon(ob);
            if (f.ShowDialog() == DialogResult.OK && f._wybranyIdParagonu > 0)
            {
                ustawDokument(f._wybranyIdParagonu, f._wybranyNrParagonu, f.magazynDokumentu);
                // After a document is chosen, the line picker opens straight away with the same
                // handler the lines button uses.
                btnPozycje_Click(sender, e);
            }
        }

        private void btnPozycje_Click(object sender, EventArgs e)
        {
            if (nag.rekl_dokumentSgtID <= 0)
            {
                MessageBox.Show("Najpierw wybierz dokument sprzedaży", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            fmSzczegolyDokumentu f = new fmSzczegolyDokumentu(ob, nag.rekl_dokumentSgtID);
            foreach (ReklDol d in pozycje)
            {
                // Passes the current lines with their quantities, so the picker opens with them
                // already marked.
                f.pozycje.Add(new ItemMark { obId = d.obId, ilosc = d.iloscRekl });
            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                ustawPozycje(f.listaWybranych, f.wartoscNettoDokumentu, f.wartoscBruttoDokumentu, f.dataSprzedazy, f.wartoscZakupuNetto);
            }
        }

        private void btnDodajKategorie_Click(object sender, EventArgs e)
        {
            fmDodajKategorie f = new fmDodajKategorie(ob);
            // The id check means a dialog closed with OK but with no new category leaves the list
            // as it is.
            if (f.ShowDialog() == DialogResult.OK && f.dopisanaKategoriaId > 0)
            {
                // The main window is optional here; when one was passed in, it is flagged to
                // reload its own category list.
                if (glowne != null)
                {
                    glowne.czyOdswiezycDodanaKategorie = true;
                }
                // The list is rebound before the new id is selected, since ustawWartosc can only
                // select values already in the list.
                wypelnijKategorie();
                ustawWartosc(cmKategoria, f.dopisanaKategoriaId);
            }
        }

        private void dtPrzyjecia_ValueChanged(object sender, EventArgs e)
        {
            // With this parameter on, every change of the intake date is copied into the delivery
            // date.
            if (Glowne._parCzyDataDostarczeniaDoSerwisuTakaSama)
            {
                dtDostarczenia.Value = dtPrzyjecia.Value;
            }
        }

        private void chkDostarczono_CheckedChanged(object sender, EventArgs e)
        {
            dtDostarczenia.Enabled = chkDostarczono.Checked;
        }

        private void btnDodajUwage_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text adds no note.
            string opis = txUwaga.Text.Trim();
            if (opis.Length > 0)
            {
                // The timestamp is kept as text and later saved as it is, so the list shows the
                // same string that gets stored.
                string data = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                noweUwagi.Add(new string[] { data, opis });
                lbUwagi.Items.Add(data + "  " + opis);
                txUwaga.Clear();
            }
        }

        private void btnDodajZdjecie_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "Zdjęcia|*.jpg;*.jpeg;*.png;*.bmp|Wszystkie pliki|*.*";
            if (f.ShowDialog() == DialogResult.OK)
            {
                dodajZdjecie(Convert.ToBase64String(File.ReadAllBytes(f.FileName)));
            }
        }

        /// <summary>
        /// Zdjęcie jako tekst base64 (tak przychodzi z telefonu); obcięte do znaków base64, bo
        /// Glowne.komunikuj dokleja do odebranych danych bajt końca strumienia.
        /// </summary>
        void dodajZdjecie(string obraz)
        {
            // Every character outside the base64 alphabet is removed, for example line breaks or a
            // trailing extra byte. If nothing is left, no photo is added.
            obraz = Regex.Replace(obraz, "[^A-Za-z0-9+/=]", "");
            if (obraz.Length > 0)
            {
                // The new photo is selected at once, which fires lbZdjecia_SelectedIndexChanged
                // and shows it.
                lbZdjecia.SelectedIndex = lbZdjecia.Items.Add(new Zdjecie { obraz = obraz, opis = "nowe " + DateTime.Now.ToString("HH:mm:ss") });
            }
        }

        private void btnUsunZdjecie_Click(object sender, EventArgs e)
        {
            Zdjecie z = lbZdjecia.SelectedItem as Zdjecie;
            if (z != null)
            {
                // Only stored photos (positive id) need a database delete; unsaved ones (id -1)
                // just leave the list, which is what zapiszUwagiIZdjecia inserts from.
                if (z.id > 0)
                {
                    usunieteZdjecia.Add(z.id);
                }
                lbZdjecia.Items.Remove(z);
                pbZdjecie.Image = null;
            }
        }

        private void lbZdjecia_SelectedIndexChanged(object sender, EventArgs e)
        {
            Zdjecie z = lbZdjecia.SelectedItem as Zdjecie;
            try
            {
                // Text that is not valid base64 or not a readable image shows no picture instead
                // of raising an error.
                pbZdjecie.Image = z == null ? null : Image.FromStream(new MemoryStream(Convert.FromBase64String(z.obraz)));
            }
            catch (Exception)
            {
                pbZdjecie.Image = null;
            }
        }

        // Zdjęcie wysłane z telefonu (Glowne.komunikuj) przyjmuje tylko okno dodające.
        private void fmPrzyjmijReklamacjeSzczegoly_Load(object sender, EventArgs e)
        {
            // Sets the static flag and the timer together: both are on only in add mode, and both
            // stay off when editing.
            Glowne.czyDodawanie = tmZdjecie.Enabled = trybPracy == tryb.dodawanie;
        }

        private void tmZdjecie_Tick(object sender, EventArgs e)
        {
            // Polls the static string that Glowne fills, and empties it after use so the same
            // photo is not added on the next tick.
            if (Glowne.obrazekOdebrany.Length > 0)
            {
                dodajZdjecie(Glowne.obrazekOdebrany);
                Glowne.obrazekOdebrany = "";
            }
        }

        private void fmPrzyjmijReklamacjeSzczegoly_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs in both modes, so the flag is always off once this window closes.
            Glowne.czyDodawanie = false;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The window stays open when validation or saving fails, so the user can correct the
            // data and press OK again.
            if (zapisz())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnRezygnuj_Click(object sender, EventArgs e)
        {
            // Anything already written by an earlier failed OK stays in the database; Cancel only
            // closes.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Sprawdza braki (komunikat, nic nie zapisuje), potem zapisuje reklamację; true, gdy
        /// zapisana.
        /// </summary>
        internal bool zapisz()
        {
            // Checks run in a fixed order and only the first gap is reported; for example, with
            // neither client nor document chosen, only the client message appears.
            string brak = "";
            if (nag.rekl_klientId <= 0)
            {
                brak = "Wybierz klienta reklamacji.";
            }
            else if (nag.rekl_dokumentSgtID <= 0)
            {
                brak = "Wybierz dokument sprzedaży.";
            }
            else if (pozycje.Count == 0)
            {
                brak = "Wybierz reklamowane pozycje dokumentu sprzedaży.";
            }
            else if (wartosc(cmMagazyn) <= 0)
            {
                brak = "Wybierz magazyn.";
            }
            else if (wartosc(cmKategoria) <= 0)
            {
                brak = "Wybierz kategorię.";
            }
            if (brak.Length > 0)
            {
                MessageBox.Show(brak, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            przepiszZFormularza();
            // Both branches return an empty string on success and the error text otherwise.
            string blad = trybPracy == tryb.dodawanie ? dopisz() : popraw();
            if (blad.Length > 0)
            {
                MessageBox.Show("Błąd zapisu reklamacji.\n" + blad, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Client, document and its totals are already in nag from the pickers; only the values
        /// held in controls are copied here.
        /// </summary>
        void przepiszZFormularza()
        {
            nag.rekl_dataPrzyjecia = dtPrzyjecia.Value;
            nag.rekl_dataRozpatrzenia = dtRozpatrzenia.Value;
            nag.czyJuzDostarczonoDoSerwisu = chkDostarczono.Checked;
            // Without delivery, 1990-01-01 is stored, the value wczytaj treats as no date.
            nag.rekl_dataDostarczeniaDoSerwisu = chkDostarczono.Checked ? dtDostarczenia.Value : DateTime.Parse("1990-01-01 00:00:00");
            nag.rekl_magazynId = wartosc(cmMagazyn);
            nag.rekl_opiekunId = wartosc(cmOpiekun);
            nag.rekl_kategoria_id = wartosc(cmKategoria);
            // A disabled subcategory box leaves the header's subcategory as loaded, or its default
            // for a new complaint.
            if (cmPodkategoria.Enabled)
            {
                nag.rekl_podkategoria_id = wartosc(cmPodkategoria);
            }
            nag.rekl_koszt = (double)nmKoszt.Value;
            nag.rekl_opis_niezgodnosci = txOpisNiezgodnosci.Text.Trim();
            nag.rekl_opis_kiedyWadaStwierdzona = txOpisKiedy.Text.Trim();
            nag.rekl_opis_zadaniaNabywcy = txOpisZadania.Text.Trim();
            nag.rekl_opis_uwagiipostanowienia = txOpisUwagi.Text.Trim();
        }

        /// <summary>
        /// Inserts in order: header, status-history row, lines, then notes and photos. Returns an
        /// empty string on success.
        /// </summary>
        string dopisz()
        {
            // -1 means the header insert failed and nothing else has been written yet.
            int id = kontroler.dodajNaglowekReklamacji(nag);
            if (id == -1)
            {
                return kontroler.ostatniBladText;
            }
            _rekordId = id;
            // Records the header's starting status with the operator id from Glowne, using the new
            // header id.
            kontroler.wykonaj("insert into pelromex_rekl_status_zm (rekl_nag_id,rekl_status_nowy_id,rekl_status_zmieniajacyId) values (@nag,@status,@kto)",
                reklamacjeKontroler.liczba("@nag", id), reklamacjeKontroler.liczba("@status", nag.rekl_status), reklamacjeKontroler.liczba("@kto", Glowne.operatorSubiektID));
            // Nagłówek już jest: ponowne OK po błędzie dalej poprawia go zamiast dodać drugi.
            trybPracy = tryb.edycja;
            // Each line goes in under the new header. On the first failure the remaining lines are
            // skipped and the error is returned.
            foreach (ReklDol d in pozycje)
            {
                int dolId = kontroler.dodajPozycjeDoReklamacji(id, d);
                if (dolId == -1)
                {
                    return kontroler.ostatniBladText;
                }
                // Storing the new line id lets a retry, now in edit mode, update this line instead
                // of inserting it a second time.
                zapisanePozycje[d.obId] = dolId;
            }
            return zapiszUwagiIZdjecia(id);
        }

        /// <summary>
        /// Updates the header row by _rekordId with every field taken from nag, then the lines if
        /// they changed, then notes and photos.
        /// </summary>
        string popraw()
        {
            kontroler.wykonaj(@"update pelromex_rekl_nag set rekl_data_prz=@dataPrz,rekl_data_rozp=@dataRozp,rekl_data_dost=@dataDost,
                    rekl_magazynId=@magazyn,rekl_klId=@klient,rekl_opiekunId=@opiekun,rekl_kategoria=@kategoria,rekl_podkategoria=@podkategoria,
                    rekl_dokumentSGTid=@dokument,dok_nrPelny=@dokNr,dok_DataWyst=@dokData,rekl_opis_niezgodnosci=@niezgodnosci,
                    rekl_opis_kiedywadyStwierdzone=@kiedy,rekl_opis_zadaniaNabywcy=@zadania,rekl_opis_uwagipostanowienia=@uwagi,
                    rekl_koszt=@koszt,rekl_czyJuzDostarczono=@dostarczono,rekl_wrtNettoDokSgt=@netto,rekl_wrtBruttoDokSgt=@brutto
                    where rekl_nag_id=@id",
                reklamacjeKontroler.parametryNaglowka(nag, reklamacjeKontroler.liczba("@id", _rekordId)));
            // A non-empty ostatniBladText after wykonaj is taken as failure, and the later steps
            // are not run.
            if (kontroler.ostatniBladText.Length > 0)
            {
                return kontroler.ostatniBladText;
            }
            if (pozycjeZmienione)
            {
                // Zapisane pozycje zostają (z ich korektą i wysyłką), zmienia się tylko ilość;
                // usunięte z wyboru znikają, nowe dochodzą.
                foreach (KeyValuePair<int, int> z in zapisanePozycje)
                {
                    ReklDol d = pozycje.Find(p => p.obId == z.Key);
                    if (d == null)
                    {
                        kontroler.wykonaj("delete from pelromex_rekl_dol where rekl_dol_id=@dol", reklamacjeKontroler.liczba("@dol", z.Value));
                    }
                    else
                    {
                        // The stored value is quantity times unit price rounded to 2 decimals, for
                        // example 3 × 2.50 = 7.50.
                        kontroler.wykonaj("update pelromex_rekl_dol set rekl_tw_ilosc=@ilosc,rekl_wartoscNetto=@wartosc where rekl_dol_id=@dol",
                            reklamacjeKontroler.kwota("@ilosc", d.iloscRekl), reklamacjeKontroler.kwota("@wartosc", Math.Round(d.iloscRekl * d.cenaNettoDokSp, 2)),
                            reklamacjeKontroler.liczba("@dol", z.Value));
                    }
                    if (kontroler.ostatniBladText.Length > 0)
                    {
                        return kontroler.ostatniBladText;
                    }
                }
                // Only chosen lines with no stored line row are inserted.
                foreach (ReklDol d in pozycje.Where(p => !zapisanePozycje.ContainsKey(p.obId)))
                {
                    if (kontroler.dodajPozycjeDoReklamacji(_rekordId, d) == -1)
                    {
                        return kontroler.ostatniBladText;
                    }
                }
            }
            return zapiszUwagiIZdjecia(_rekordId);
        }

        /// <summary>
        /// Writes the new notes, deletes the removed photos, then inserts the photos that have no
        /// id, all under the given header id.
        /// </summary>
        string zapiszUwagiIZdjecia(int id)
        {
            foreach (string[] u in noweUwagi)
            {
                if (kontroler.wstaw("insert into pelromex_rekl_uwagi (rekl_uwaga_nag_id,rekl_uwaga_data,rekl_uwaga_pracownikId,rekl_uwaga_opis) values (@nag,@data,@kto,@opis)",
                    reklamacjeKontroler.liczba("@nag", id), reklamacjeKontroler.tekst("@data", u[0]),
                    reklamacjeKontroler.liczba("@kto", Glowne._zalogowanyUserId), reklamacjeKontroler.tekst("@opis", u[1])) == -1)
                {
                    return kontroler.ostatniBladText;
                }
            }
            // Clearing after all notes are in means a later OK does not insert them again.
            noweUwagi.Clear();
            // Deletes by photo id, which are only ids loaded from the database.
            foreach (int z in usunieteZdjecia)
            {
                kontroler.wykonaj("delete from pelromex_rekl_zdjecia where rekl_zdj_id=@id", reklamacjeKontroler.liczba("@id", z));
                if (kontroler.ostatniBladText.Length > 0)
                {
                    return kontroler.ostatniBladText;
                }
            }
            // The queue is emptied once all deletions are done, so a later save does not repeat
            // them.
            usunieteZdjecia.Clear();
            foreach (Zdjecie z in lbZdjecia.Items)
            {
                // The id returned by the insert is written back into the item, so a second save
                // skips photos already stored.
                if (z.id == -1)
                {
                    z.id = kontroler.wstaw("insert into pelromex_rekl_zdjecia (rekl_zdj_nag_id,rekl_zdj_obraz,rekl_zdj_data) values (@nag,@obraz,@data)",
                        reklamacjeKontroler.liczba("@nag", id), reklamacjeKontroler.tekst("@obraz", z.obraz), reklamacjeKontroler.data("@data", DateTime.Now));
                    if (z.id == -1)
                    {
                        return kontroler.ostatniBladText;
                    }
                }
            }
            return "";
        }
    }
}
