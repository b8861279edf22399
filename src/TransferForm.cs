using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ReklamacjeBRALEFEN
{
    /// <summary>
    /// The stock transfer of a status with rekl_status_robic_mm (Glowne.4.cs menu_ItemClicked): the
    /// complained goods of one complaint (pelromex_rekl_dol, products only) go by an MM document,
    /// made through Sfera, from the warehouse named by the registry value magMM1 to that of magMM2.
    /// OK writes the MM and lets the status change; Anuluj leaves both.
    /// </summary>
    public partial class TransferForm : Form
    {
        private readonly Glowne glowne;
        private readonly int magazynZ, magazynDo;
        private readonly DataTable towary;

        public TransferForm(Glowne _glowne, int rekl_nag_id)
        {
            InitializeComponent();
            glowne = _glowne;
            ObslugaRejestru rejestr = new ObslugaRejestru(Glowne.idFirmy);
            magazynZ = int.Parse(rejestr.wartoscKlucza("magMM1"));
            magazynDo = int.Parse(rejestr.wartoscKlucza("magMM2"));

            reklamacjeKontroler baza = new reklamacjeKontroler(glowne.SqlService);
            lbMagazynZ.Text = nazwaMagazynu(baza, magazynZ);
            lbMagazynDo.Text = nazwaMagazynu(baza, magazynDo);
            towary = baza.tabela("select rekl_tw_id, rekl_tw_nazwa, rekl_tw_ilosc from pelromex_rekl_dol where rekl_nag_id=@id and rekl_tw_id>0",
                reklamacjeKontroler.liczba("@id", rekl_nag_id));
            dgTowary.DataSource = towary;
        }

        private static string nazwaMagazynu(reklamacjeKontroler baza, int id)
        {
            DataTable t = baza.tabela("select mag_Symbol, mag_Nazwa from sl_Magazyn where mag_Id=@id", reklamacjeKontroler.liczba("@id", id));
            return t != null && t.Rows.Count > 0 ? t.Rows[0]["mag_Symbol"] + " - " + t.Rows[0]["mag_Nazwa"] : id.ToString();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // sprawdzSfere shows its own message when Subiekt cannot be reached.
            if (!glowne.sprawdzSfere(true))
            {
                return;
            }
            try
            {
                InsERT.SuDokument mm = Glowne.SubiektSession.SuDokumentyManager.DodajMM();
                mm.MagazynId = magazynZ;
                mm.MagazynDocelowyId = magazynDo;
                foreach (DataRow r in towary.Rows)
                {
                    mm.Pozycje.Dodaj(r["rekl_tw_id"]).IloscJm = Convert.ToDouble(r["rekl_tw_ilosc"]);
                }
                mm.Zapisz();
                mm.Zamknij();
                DialogResult = DialogResult.OK;
            }
            catch (COMException ex)
            {
                MessageBox.Show("Nie udało się utworzyć dokumentu MM.\n" + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                glowne.zakonczSfera();
            }
        }

        private void btnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
