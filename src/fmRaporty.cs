/*
 * Counts, for each product, how many claims received in a chosen date range contain it,
 * most-claimed first. The button builds a controller on the shared database handle and binds the
 * returned table to the grid; if the query returns null, it shows the controller's last error text
 * instead.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ReklamacjeBRALEFEN
{
    /// <summary>
    /// Raport Glowne.RaportNajczesciejReklamowanych: towary z pozycji reklamacji przyjętych w
    /// wybranym okresie, od najczęściej reklamowanego.
    /// </summary>
    public partial class fmRaporty : Form
    {
        obslugaBazySql ob;

        public fmRaporty(obslugaBazySql _ob)
        {
            InitializeComponent();
            ob = _ob;
            // The default range runs from one month ago to today.
            dataOd.Value = DateTime.Today.AddMonths(-1);
            dataDo.Value = DateTime.Today;
        }

        private void btnPokaz_Click(object sender, EventArgs e)
        {
            reklamacjeKontroler k = new reklamacjeKontroler(ob);
            // Distinct header ids make a claim that lists the same product twice count once. The
            // upper bound is the day after dataDo and is exclusive, so choosing the same day in
            // both pickers covers that whole day.
            DataTable dt = k.tabela(@"select d.rekl_tw_nazwa as towar, count(distinct n.rekl_nag_id) as reklamacje
                    from pelromex_rekl_nag as n
                    join pelromex_rekl_dol as d on d.rekl_nag_id = n.rekl_nag_id
                    where n.rekl_data_prz >= @od and n.rekl_data_prz < @do
                    group by d.rekl_tw_id, d.rekl_tw_nazwa
                    order by reklamacje desc, towar",
                reklamacjeKontroler.data("@od", dataOd.Value.Date), reklamacjeKontroler.data("@do", dataDo.Value.Date.AddDays(1)));
            if (dt == null)
            {
                MessageBox.Show("Błąd.\n" + k.ostatniBladText, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            dg1.DataSource = dt;
        }

        private void btnZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
