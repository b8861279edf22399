using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ReklamacjeBRALEFEN
{
    /// <summary>
    /// The stock transfer of a status with rekl_status_robic_mm (Glowne.menu_ItemClicked): the
    /// complained goods of one complaint (pelromex_rekl_dol, products only) go by an MM document,
    /// made through Sfera, between the two warehouses chosen here. The choice starts from the
    /// registry values magMM1 and magMM2, and a written MM keeps it there for the next one.
    /// OK writes the MM and lets the status change; Anuluj leaves both.
    /// </summary>
    public partial class TransferForm : Form
    {
        private readonly Glowne glowne;
        private readonly ObslugaRejestru rejestr = new ObslugaRejestru(Glowne.idFirmy);
        private readonly DataTable towary;

        public TransferForm(Glowne _glowne, int rekl_nag_id)
        {
            InitializeComponent();
            glowne = _glowne;
            reklamacjeKontroler baza = new reklamacjeKontroler(glowne.SqlService);
            DataTable magazyny = baza.tabela("select mag_Id, mag_Symbol + ' - ' + mag_Nazwa as nazwa from sl_Magazyn where mag_Status=1 order by mag_Nazwa");
            ustawMagazyny(cmMagazynZ, magazyny, "magMM1");
            ustawMagazyny(cmMagazynDo, magazyny.Copy(), "magMM2");
            towary = baza.tabela("select rekl_tw_id, rekl_tw_nazwa, rekl_tw_ilosc from pelromex_rekl_dol where rekl_nag_id=@id and rekl_tw_id>0",
                reklamacjeKontroler.liczba("@id", rekl_nag_id));
            dgTowary.DataSource = towary;
        }

        private void ustawMagazyny(ComboBox lista, DataTable magazyny, string klucz)
        {
            lista.ValueMember = "mag_Id";
            lista.DisplayMember = "nazwa";
            lista.DataSource = magazyny;
            lista.SelectedValue = int.Parse(rejestr.wartoscKlucza(klucz));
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
                mm.MagazynId = (int)cmMagazynZ.SelectedValue;
                mm.MagazynDocelowyId = (int)cmMagazynDo.SelectedValue;
                foreach (DataRow r in towary.Rows)
                {
                    mm.Pozycje.Dodaj(r["rekl_tw_id"]).IloscJm = Convert.ToDouble(r["rekl_tw_ilosc"]);
                }
                mm.Zapisz();
                mm.Zamknij();
                rejestr.zapiszDoRejestru("magMM1", cmMagazynZ.SelectedValue.ToString());
                rejestr.zapiszDoRejestru("magMM2", cmMagazynDo.SelectedValue.ToString());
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
