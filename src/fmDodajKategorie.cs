/*
 * Dialog that adds a new complaint category. The typed name is first counted case-insensitively
 * against rekl_kat_nazwa in pelromex_rekl_kategoria, and only when no row matches is it inserted
 * with rekl_kat_aktywna set to 1. The caller passes the database helper to the constructor, shows
 * the form, and after an OK result reads dopisanaKategoriaId and dopisanaKategoriaNazwa.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ReklamacjeBRALEFEN
{
    public partial class fmDodajKategorie : Form
    {
        private const int CS_DROPSHADOW = 0x00020000;
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the drop-shadow class style to whatever the base form requests;
                // CreateParams is read when the window handle is created.
                cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }
        } 
        obslugaBazySql ob;
        /// <summary>
        /// Stays -1 when the insert returns no id, and the dialog still ends with OK in that case,
        /// so callers need to check it.
        /// </summary>
        public int dopisanaKategoriaId = -1;
        public string dopisanaKategoriaNazwa = "";
        public fmDodajKategorie(obslugaBazySql _ob)
        {
            InitializeComponent();
            ob = _ob;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
           // Single quotes are doubled so the name can sit inside the quoted SQL literal, e.g. a'b
           // becomes a''b.
           string nazwaBezpieczna = txKategoria.Text.Replace("'", "''");
           int czy_jest = ob.wykonajZapytanieSkalarInt("select count(*) from pelromex_rekl_kategoria where upper(rekl_kat_nazwa) = '" + nazwaBezpieczna.ToUpper() + "'");
           if (czy_jest > 0)
           {
            // jest w bazie taka kategoria
               MessageBox.Show("Jest już kategoria o tej nazwie", "Info", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
           }
           else
           {
               // nie ma takiej kategorii w bazie
               object dop = ob.wykonajZapytanieNowyRekordZWrocID("insert into pelromex_rekl_kategoria (rekl_kat_nazwa,rekl_kat_aktywna) values ('" + nazwaBezpieczna + "',1)", "pelromex_rekl_kategoria");
               if (dop != null)
               {
                   dopisanaKategoriaId = int.Parse(dop.ToString());
                   dopisanaKategoriaNazwa = txKategoria.Text;
               }
               else
                   dopisanaKategoriaId = -1;
               // A duplicate name leaves the dialog open, so the user can change the name or
               // cancel.
               DialogResult = DialogResult.OK;
               Close();
           }

        }

        private void btnRezygnuj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
