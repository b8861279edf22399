/*
 * Lets the user choose which main-grid columns are shown and saves that choice to the registry
 * value kolumnyGlowne. The constructor reads the value as ';'-separated entries of '~'-separated
 * fields (name, visible flag, width, display index) and then fills the checklist. There is one
 * item for each entry of Glowne.kolumnyGlowne, shown by its display text and checked when the grid
 * currently shows that column. Saving rebuilds the whole value from the checklist, taking widths
 * and display order from the live grid rather than from what was read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ReklamacjeBRALEFEN
{
    public partial class fmKolumnyKonfig : Form
    {
        ObslugaRejestru rejestr;
        string[] listaKolumnZapamietana;
        int[] listaSzerokosciZapamietana;
        int[] listaWidocznychZapamietana;
        int[] listaKolejnosci;
        DataGridView dg1; 
        public fmKolumnyKonfig(ObslugaRejestru _rejestr,DataGridView _dg1)
        {
            InitializeComponent();
            rejestr = _rejestr;
            dg1 = _dg1;
            // Example entry: "nr~1~120~0" gives visible 1, width 120 and index 0. int.Parse or the
            // index throws if an entry has fewer than four fields or a non-numeric one, and an
            // empty value fails the same way.
            listaKolumnZapamietana = rejestr.wartoscKlucza("kolumnyGlowne").Split(';');
            listaSzerokosciZapamietana = new int[listaKolumnZapamietana.Length];
            listaWidocznychZapamietana = new int[listaKolumnZapamietana.Length];
            listaKolejnosci = new int[listaKolumnZapamietana.Length];
            for (int i = 0; i < listaKolumnZapamietana.Length; i++)
            {
                listaSzerokosciZapamietana[i] = int.Parse(listaKolumnZapamietana[i].Split('~')[2]);
                listaWidocznychZapamietana[i] = int.Parse(listaKolumnZapamietana[i].Split('~')[1]);
                listaKolejnosci[i] = int.Parse(listaKolumnZapamietana[i].Split('~')[3]);
            }
            rysuj();
        }
        private void rysuj()
        {
            List<string> widoczneKolumny = new List<string>();
            for (int q = 0; q < dg1.Columns.Count; q++)
            {
                if (dg1.Columns[q].Tag == null) // ma null, jak jest naszą zwykłą kolumną
                {
                    if (dg1.Columns[q].Visible)
                        widoczneKolumny.Add(dg1.Columns[q].Name);
                }
            }
            // Keys and Values are paired by position, so item q holds the display text of the q-th
            // key. The checklist stores the text, not the column name.
            for (int q = 0; q < Glowne.kolumnyGlowne.Keys.Count; q++)
            {
                if (Array.IndexOf(widoczneKolumny.ToArray(), Glowne.kolumnyGlowne.Keys.ToList()[q]) != -1)
                    chkLb1.Items.Add(Glowne.kolumnyGlowne.Values.ToList()[q], true);
                else
                    chkLb1.Items.Add(Glowne.kolumnyGlowne.Values.ToList()[q], false);

            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string tmp = "";
            for (int q = 0; q < chkLb1.Items.Count; q++)
            {
                // Maps the display text back to the column name. If two columns share a text, both
                // items resolve to the first match.
                string nazwaKolumn = Glowne.kolumnyGlowne.FirstOrDefault(x => x.Value == chkLb1.Items[q].ToString()).Key;
                if(chkLb1.GetItemCheckState(q) == CheckState.Checked) 
                {
                    // Checked and unchecked items differ only in the flag. The display index is
                    // read from the grid as it is now, so a column order changed in the grid is
                    // kept.
                    tmp += nazwaKolumn + "~1~"+dajSzerokoscKolumny(nazwaKolumn)+"~"+ dg1.Columns[nazwaKolumn].DisplayIndex.ToString();
                    tmp += ";";
                }
                else
                {
                        tmp += nazwaKolumn + "~0~" + dajSzerokoscKolumny(nazwaKolumn) + "~" + dg1.Columns[nazwaKolumn].DisplayIndex.ToString();
                        tmp += ";";
                }
            }
            // Drops the separator after the last entry, e.g. "a~1~120~0;b~0~20~1;" becomes
            // "a~1~120~0;b~0~20~1".
            tmp = tmp.TrimEnd(';');
            rejestr.zapiszDoRejestru("kolumnyGlowne", tmp);
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Matches the grid column by name ignoring case and returns its width. It returns 20 when
        /// no column has that name.
        /// </summary>
        int dajSzerokoscKolumny(string nazwa)
        {
            int szerokosc = 20;
            for (int q = 0; q < dg1.Columns.Count; q++)
            {
                if (dg1.Columns[q].Name.ToUpper().Equals(nazwa.ToUpper()))
                {
                    szerokosc = dg1.Columns[q].Width;
                    break;
                }

            }
            return szerokosc;
        
        }

        private void btnZaznaczWszystkie_Click(object sender, EventArgs e)
        {
            for (int q = 0; q < chkLb1.Items.Count; q++)
                chkLb1.SetItemChecked(q, true);
        }

        private void btnOdznaczWszystkie_Click(object sender, EventArgs e)
        {
            for (int q = 0; q < chkLb1.Items.Count; q++)
                chkLb1.SetItemChecked(q, false);
        }

        private void bnRezygnuj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
