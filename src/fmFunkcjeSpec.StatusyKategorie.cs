/*
 * Runs the special-functions form's grids and maintenance actions. Nearly every handler builds an
 * SQL string, runs it through the shared `database` object, checks `database.czyBlad` and
 * `ostatniBladText` for errors, and then rebinds its grid with `odswiezSql`, `odswiezSqlFormat` or
 * `odswiezSqlKategorie`. Some state is shared between handlers: `staraZawartosc` is captured in
 * `dg4_CellBeginEdit` and used by `dg4_CellEndEdit` to undo a failed rename, the status reordering
 * sets `czyPrzeladowacStatusy`, and `isLoaded` gates the courier combo. The SMTP test is split in
 * two: `btnTestEmail_Click` disables its button and shows a wait cursor, and
 * `mailer_SendCompleted` restores both once the asynchronous send ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using AegisImplicitMail;

namespace ReklamacjeBRALEFEN
{
    public partial class fmFunkcjeSpec : Form
    {
        /// <summary>
        /// Returns true only if three checks pass: exactly one status is marked as the starting
        /// one, at least one is marked as ending, and at least one check box in groupBox2 is
        /// ticked. The checks run in that order and stop at the first failure, which shows its own
        /// message and returns false.
        /// </summary>
        bool walidujStatusy()
        { // sprawdza czy istnieje status początkowy i final
            int iloscStatPocz = database.wykonajZapytanieSkalarInt("select count(*) from pelromex_rekl_status where rekl_status_poczatkowy=1");
            int iloscStatKonc = database.wykonajZapytanieSkalarInt("select count(*) from pelromex_rekl_status where rekl_status_konczacy=1");
            // The start status must be unique, so both zero and two starting statuses fail. Ending
            // statuses only need to exist, so several are accepted.
            if (iloscStatPocz != 1)
            {
                MessageBox.Show("Jeden status musi być statusem początkowym zlecenia. Zmodyfikuj listę", "Informacja",MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (iloscStatKonc < 1)
            {
                MessageBox.Show("Jeden status musi być statusem końcowym zlecenia. Zmodyfikuj listę", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            bool jakisDokJestZaznaczony = false;
            // Every control in groupBox2 is cast to CheckBox, so any other kind of control placed
            // in that group box would make the cast throw. The loop does not stop at the first
            // ticked box; it scans them all.
            for (int i = 0; i < groupBox2.Controls.Count; i++)
            {
                if (((CheckBox)groupBox2.Controls[i]).Checked)
                {
                    jakisDokJestZaznaczony = true;
                }
            }
            if (jakisDokJestZaznaczony == false)
            {
                MessageBox.Show("Przynajmniej jeden dokument musi być zaznaczony!!!!", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The destructive drop runs only when the user answers Yes.
        /// </summary>
        private void btnUsunBazeDanych_Click(object sender, EventArgs e)
        {          
            if (MessageBox.Show("Czy napewno chcesz usunąć bazę danych reklamacji ?? \n Operacja jest nieodwracalna !!!", "Zapytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                usunBaze();
            }
        }

        /// <summary>
        /// Drops every object listed in `struktury.tabliceSQL`, walking the first dimension from
        /// the last entry to the first. For each entry, [i,0,1] is the name and [i,0,2] is the
        /// kind: "tablica" gives a DROP TABLE and any other kind gives a DROP VIEW. Errors reported
        /// through `czyBlad` are collected, and the process exits in both outcomes.
        /// </summary>
        private void usunBaze()
        {
            string komanda = "";
            string nazwa = "";
            bool czyTablica=false;
            bool wystapilBlad = false;
            List<string> bledy = new List<string>();

            // GetLength(0) is the size of the first dimension. With 5 entries, i takes the values
            // 4, 3, 2, 1, 0.
            for (int i=struktury.tabliceSQL.GetLength(0)-1;i>-1;i--)
            {
                try
                {                    
                    // A null name makes Trim throw. The empty catch below swallows the exception,
                    // so that entry is skipped and the loop goes on with the next one.
                    nazwa = struktury.tabliceSQL[i, 0, 1].Trim();
                    // This is an exact, case-sensitive comparison, so "Tablica" would be dropped
                    // as a view.
                    if (struktury.tabliceSQL[i, 0, 2] == "tablica")
                    {
                        czyTablica = true;
                    }
                    else
                    {
                        czyTablica = false;
                    }

                    // Names that are empty or whitespace-only after trimming produce no statement.
                    if (nazwa.Length > 0)
                    {
                        if (czyTablica)
                        {
                            komanda = "drop table " + nazwa;                            
                        }
                        else
                        {
                            komanda = "drop view " + nazwa;                            
                        }
                        database.wykonajNonQuery(komanda);
                        if (database.czyBlad)
                        {
                            wystapilBlad = true;
                            // Each error gets two newlines appended, and the Join below adds one
                            // more, so the messages appear separated by blank lines.
                            bledy.Add(database.ostatniBladText+"\n\n");
                        }
                    }
                }
                catch (Exception)
                {
                    
                    
                }
                
            }
            // Both branches end the process with exit code 1. Only the message differs.
            if (wystapilBlad == false)
            {
                MessageBox.Show("Pomyślnie usunięto bazę danych", "operacja OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                System.Environment.Exit(1);
            }
            else
            {
                MessageBox.Show("Usunieto bazę ale wystąpiły błędy:\n"+String.Join("\n",bledy), "Błędy", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                System.Environment.Exit(1);
            }
        }

        private void btnZerujNumeracje_Click(object sender, EventArgs e)
        {
            // The reset runs only after the user confirms.
            if (MessageBox.Show("Czy napewno chcesz wyzerować numerację?? \n Operacja jest nieodwracalna !!! \n Zerowanie numeracji powinny być wykonane 1 dnia nowego roku", "Zapytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                zerujNumeracje();
            }
        }

        /// <summary>
        /// Sets rekl_numer_kolejny to 0 in every row of pelromex_rekl_numery, because the statement
        /// has no WHERE clause. The result message depends only on `database.czyBlad` after the
        /// call.
        /// </summary>
        void zerujNumeracje()
        {
            string zap = "update pelromex_rekl_numery set rekl_numer_kolejny=0";
            database.wykonajNonQuery(zap);
            if (!database.czyBlad)
            {
                MessageBox.Show("Pomyślnie wyzerowano numerację", "operacja OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);                
            }
            else
            {
                MessageBox.Show("Błąd zerowania numerów!!\n"+database.ostatniBladText, "Błędy", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnLicencja_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Drops the pelromex_rekl_dokument view and, on success, exits with code 234. When
        /// `czyBlad` is set, the method returns without any message and the application keeps
        /// running.
        /// </summary>
        private void btnUsunWidok_Click(object sender, EventArgs e)
        {
            string zap = "drop view pelromex_rekl_dokument";
            database.wykonajNonQuery(zap);
            if (!database.czyBlad)
            {
                MessageBox.Show("Widok usunięty, uruchom aplikację ponownie", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Environment.Exit(234);
            }
        }

        private void chkUzywacPowiadomien_CheckedChanged(object sender, EventArgs e)
        {
            // The SMTP group is enabled exactly while the notifications box is ticked.
            if (chkUzywacPowiadomien.Checked)
                grSMTP.Enabled =  true;
            else grSMTP.Enabled = false;
        }

      

        private void btnZmienne_Click(object sender, EventArgs e)
        {
           

        }

        /// <summary>
        /// pelromex_rekl_dol is dropped in its own call before the batch. The check that follows
        /// the batch reads `czyBlad` as the batch call left it. A successful run exits with code
        /// 234 and a failed one with code 230.
        /// </summary>
        private void btnUsunBazeDanych_Click_1(object sender, EventArgs e)
        {
            database.wykonajNonQuery("drop table pelromex_rekl_dol");
            // All statements go in one batch. Their order puts pelromex_rekl_dokument before the
            // category tables, and one error reported by the batch sends the user to the error
            // branch.
            string zap = "drop table pelromex_rekl_nag;drop table pelromex_rekl_par;drop table pelromex_rekl_status;drop table pelromex_rekl_status_zm;drop table pelromex_rekl_uwagi;drop table pelromex_rekl_klienci;drop table pelromex_rekl_numery;drop table pelromex_rekl_zdjecia;drop view pelromex_rekl_dokument;drop table pelromex_rekl_kategoria;drop table pelromex_rekl_podkategoria";
            database.wykonajNonQuery(zap);
            if (!database.czyBlad)
            {
                MessageBox.Show("Baza danych zostałą usunięta!!!", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Environment.Exit(234);
            }
            else
            {
                MessageBox.Show("Błąd przy usunięciu bazy danych!\n" + database.ostatniBladText, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                System.Environment.Exit(230);
            }
        }

        private void btnZmienne_Click_1(object sender, EventArgs e)
        {
            // Shows a fixed list of the placeholder tokens available in e-mail texts. Nothing is
            // read from the database.
            MessageBox.Show("Lista zmiennych, których moża użyć w korepondencji e-mail:\r\n" + 
"[STATUS] - podmienia aktualny status\r\n" + 
"[NR_REKLAMACJI] - podmienia nr dokumentu reklamacji\r\n" + 
"[DATA_PRZYJECIA] - data przyjęcia reklamacji\r\n" + 
"[DOK_SUBIEKTA_NR] - numer dokumentu subiekta (zakup)\r\n" +
"[DOK_SUBIEKTA_DATAWYST] - data wystawienia dokumentu zakupu\r\n", "info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Drops the same view as btnUsunWidok_Click, but this handler reports a failure and leaves
        /// the application running. A success exits with code 231.
        /// </summary>
        private void btnUsunWidok_Click_1(object sender, EventArgs e)
        {
            string zap = "drop view pelromex_rekl_dokument";
            database.wykonajNonQuery(zap);
            if (!database.czyBlad)
            {
                MessageBox.Show("Pomyślnie usunięto widok. Włącz aplikację ponownie", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Environment.Exit(231);
            }
            else
            {
                MessageBox.Show("Nie można usunąc widoku. Szczegóły: " + database.ostatniBladText, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void dg1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGrid.Columns[e.ColumnIndex].Name =="rekl_status_konczacy")
            {
                bool stat = (bool)dataGrid.CurrentCell.Value;
            }
        }

        /// <summary>
        /// Handles the status grid keys. Insert is checked before the row-count test, so it works
        /// even on an empty grid. It opens fmDodajEdytujStatus in mode 1 with id -1 and, on OK,
        /// selects column 1 of the row holding the new record's id. F4 edits, Delete removes, and
        /// Shift+Up or Shift+Down swaps the order value with the neighbouring row.
        /// </summary>
        private void dg1_KeyDown(object sender, KeyEventArgs e)
        {
           if (e.KeyCode == Keys.Insert)
                {
                    fmDodajEdytujStatus fde = new fmDodajEdytujStatus(1, database, -1);
                    fde.ShowDialog();
                    
                    if (fde.DialogResult == DialogResult.OK)
                    {
                        odswiezSql();
                        obslugaKomorki obs = new obslugaKomorki();
                        // The row is located by the database id in `_idNowegoRekordu` rather than
                        // by position, because the refresh can place the new status at any row.
                        dataGrid.CurrentCell = dataGrid[1, obs.poszukajWierszaPoIdBazodanowym((int)fde._idNowegoRekordu, dataGrid)];
                    }
                }

           if (dataGrid.Rows.Count > 0)
           {
               // edytuj
               if (e.KeyCode == Keys.F4&&!e.Alt)
               {
                   // Cell 0 holds the status id, which is passed to the dialog in edit mode 2.
                   long idStat = long.Parse(dataGrid.CurrentRow.Cells[0].Value.ToString());
                   fmDodajEdytujStatus fde = new fmDodajEdytujStatus(2, database, idStat);
                   fde.ShowDialog();
                   if (fde.DialogResult == DialogResult.OK)
                   {
                       obslugaKomorki obs = new obslugaKomorki();
                       // obs records state from dataGrid before odswiezSql rebinds the grid and
                       // applies it back afterwards.
                       obs.zapamietajCele(dataGrid);
                       odswiezSql();                       
                       obs.przywrocCele(dataGrid);
                   }
               }

               // usun

               if (e.KeyCode == Keys.Delete)
               {
                   if (MessageBox.Show("Czy usunąć ten status ??", "Zapytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                   {                      

                       // A status that appears as a new status in the change history is refused.
                       // The delete is attempted only when no history row references it.
                       if (sprawdzStatusCzyUzywany(int.Parse(dataGrid.CurrentRow.Cells[0].Value.ToString()))==true)
                       {
                           MessageBox.Show("Ten status był/jest używany na dokumentach. Nie można usunąć", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                       }
                       else
                       {
                           // The grid is refreshed only when usunStatus reports exactly one
                           // deleted row.
                           if (usunStatus(int.Parse(dataGrid.CurrentRow.Cells[0].Value.ToString())) == true)
                           {
                               // usunieto
                               odswiezSql();
                           }
                       }
                   }
               }

               // sortowania
               if (e.Shift == true && e.KeyCode == Keys.Up)
               {
                   // przesun statys wyzej

                   try
                   {
                       // Example: the current row has index 2, order 30 and id 7, and the row
                       // above has order 20 and id 5. Then id 7 gets 20 and id 5 gets 30. On the
                       // first row, Index-1 is -1, Rows[-1] throws, the empty catch absorbs it,
                       // and nothing changes.
                       int szeregWyzej = int.Parse(dataGrid.Rows[dataGrid.CurrentRow.Index - 1].Cells["rekl_status_kolejnosc"].Value.ToString());
                       int szeregNizej = int.Parse(dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["rekl_status_kolejnosc"].Value.ToString());

                       // Here idWyzej is the current row's id and idNizej is the id of the row
                       // above.
                       int idWyzej = int.Parse(dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["rekl_status_id"].Value.ToString());
                       int idNizej = int.Parse(dataGrid.Rows[dataGrid.CurrentRow.Index - 1].Cells["rekl_status_id"].Value.ToString());

                       // The two UPDATEs run as separate calls, and their results are not checked
                       // before the refresh.
                       string zap = "update pelromex_rekl_status set rekl_status_kolejnosc="+szeregWyzej.ToString()+" where rekl_status_id="+idWyzej.ToString();
                       database.wykonajNonQuery(zap);

                       zap = "update pelromex_rekl_status set rekl_status_kolejnosc=" + szeregNizej.ToString() + " where rekl_status_id=" + idNizej.ToString();
                       database.wykonajNonQuery(zap);

                       int kolumna = dataGrid.CurrentCell.ColumnIndex;
                       odswiezSql();
                       obslugaKomorki obs = new obslugaKomorki();
                       // The selection goes to the row with idNizej, the id read from the row
                       // above, in the same column as before.
                       dataGrid.CurrentCell = dataGrid[kolumna, obs.poszukajWierszaPoIdBazodanowym(idNizej, dataGrid)];
                       // Set after either swap, to mark that the status order changed.
                       czyPrzeladowacStatusy = true;
                   }
                   catch (Exception)
                   {
                       
                   }
               }

               if (e.Shift==true&&e.KeyCode==Keys.Down)
               {
                   try
                   {
                       // This mirrors Shift+Up with the row below. Example: the current row has
                       // order 20 and id 5, and the next row has order 30 and id 7. Then id 5 gets
                       // 30 and id 7 gets 20. On the last row, Index+1 is out of range, the
                       // exception is caught, and nothing is written.
                       int szeregNizej = int.Parse(dataGrid.Rows[dataGrid.CurrentRow.Index + 1].Cells["rekl_status_kolejnosc"].Value.ToString());
                       int szeregWyzej = int.Parse(dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["rekl_status_kolejnosc"].Value.ToString());

                       int idWyzej = int.Parse(dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["rekl_status_id"].Value.ToString());
                       int idNizej = int.Parse(dataGrid.Rows[dataGrid.CurrentRow.Index + 1].Cells["rekl_status_id"].Value.ToString());

                       string zap = "update pelromex_rekl_status set rekl_status_kolejnosc=" + szeregNizej.ToString() + " where rekl_status_id=" + idWyzej.ToString();
                       database.wykonajNonQuery(zap);

                       zap = "update pelromex_rekl_status set rekl_status_kolejnosc=" + szeregWyzej.ToString() + " where rekl_status_id=" + idNizej.ToString();
                       database.wykonajNonQuery(zap);

                       int kolumna = dataGrid.CurrentCell.ColumnIndex;
                       odswiezSql();
                       obslugaKomorki obs = new obslugaKomorki();
                       dataGrid.CurrentCell = dataGrid[kolumna, obs.poszukajWierszaPoIdBazodanowym(idNizej, dataGrid)];
                       czyPrzeladowacStatusy = true;
                   }
                   catch (Exception)
                   {
                       
                   }                   
               }
           }
        }

        /// <summary>
        /// Returns true when at least one pelromex_rekl_status_zm row has this id as
        /// rekl_status_nowy_id. Only that column is checked.
        /// </summary>
        bool sprawdzStatusCzyUzywany(int idStat)
        {
            bool wynik = false;

            string zap = "select count(*) from pelromex_rekl_status_zm where rekl_status_nowy_id="+idStat.ToString();
            int cnt = database.wykonajZapytanieSkalarInt(zap);
            if (cnt>0)
            {
                wynik = true;
            }
            else wynik = false;


            return wynik;
        }

        /// <summary>
        /// Returns true only when wykonajNonQuery returns exactly 1. Any other return value gives
        /// false, and the caller then skips the refresh.
        /// </summary>
        bool usunStatus(int idStat)
        {
            string zap = "delete from pelromex_rekl_status where rekl_status_id=" + idStat.ToString();
            int wynik = database.wykonajNonQuery(zap);
            if (wynik==1)
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Adds a type-1 day range. The dialog is pre-filled to start one day past the current
        /// highest rekl_format_dni_do and to end three days later. For example, a maximum of 14
        /// gives ustaw(15, 18).
        /// </summary>
        private void btnDodajDni_Click(object sender, EventArgs e)
        {
            fmEdytujZakresDni f = new fmEdytujZakresDni(-1, dataGrid);
            int orgMax = database.wykonajZapytanieSkalarInt("select max(rekl_format_dni_do) from pelromex_rekl_formatowanie where rekl_format_typ=1");
            orgMax += 1;

            f.ustaw(orgMax, orgMax + 3);

            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                // insert
                string zap = @"insert into pelromex_rekl_formatowanie (rekl_format_dni_od,rekl_format_dni_do,rekl_format_kolor,rekl_format_typ) values(
                                        "+f.dzienOd.ToString()+@",
                                        "+f.dzienDo.ToString()+@",
                                        '"+ColorTranslator.ToHtml(f.kolor)+@"',
                                         1)";

                // If no id comes back, idNew stays -1, and the row lookup below is done with -1.
                object o = database.wykonajZapytanieNowyRekordZWrocID(zap, "pelromex_rekl_formatowanie");
                int idNew = -1;
                if (o!=null)
                {
                    idNew = int.Parse(o.ToString());
                }
                odswiezSqlFormat();

                obslugaKomorki obs = new obslugaKomorki();
                // Column 2 of the new row is selected after the grid has been rebound.
                dg2.CurrentCell = dg2[2, obs.poszukajWierszaPoIdBazodanowym(idNew, dg2)];
            }
        }

        /// <summary>
        /// Fills dg4 from the category table or the subcategory table, depending on the radio
        /// buttons. Only active rows are listed, sorted by name. Both queries alias their columns
        /// as idd and rekl_kat_nazwa, so the same dg4 columns bind either table. When neither radio
        /// is checked, the grid keeps its current data.
        /// </summary>
        void odswiezSqlKategorie()
        {
            string zap = "";
            if (raEdytKat.Checked)
            {
                zap = "select _id as idd,rekl_kat_nazwa from pelromex_rekl_kategoria where rekl_kat_aktywna=1 order by rekl_kat_nazwa";
                var dt = database.wykonajZapytanieDataTable(zap);
                dg4.DataSource = dt;
                dg4.Columns["dataGridViewTextBoxColumn2"].HeaderText = "nazwa kategorii";
            }
            else if (raEdytPodKat.Checked)
            {
                zap = "select _id as idd,rekl_podkat_nazwa as rekl_kat_nazwa from pelromex_rekl_podkategoria where rekl_podkat_aktywna=1 order by rekl_podkat_nazwa";
                var dt = database.wykonajZapytanieDataTable(zap);
                dg4.DataSource = dt;
                dg4.Columns["dataGridViewTextBoxColumn2"].HeaderText = "nazwa podkategorii";
            }
        }

        /// <summary>
        /// Lists only type-1 ranges and sorts them by the sum of their bounds. For example, 0–3
        /// (sum 3) comes before 4–7 (sum 11). The table is kept in format1 as well as bound to dg2.
        /// </summary>
        void odswiezSqlFormat()
        {
            string zap = @"select
                                  _id,
                                  rekl_format_dni_od,
                                  rekl_format_dni_do,
                                  rekl_format_kolor
                                  from pelromex_rekl_formatowanie
                                  where rekl_format_typ=1
                                  order by (rekl_format_dni_od+rekl_format_dni_do)";
           format1= database.wykonajZapytanieDataTable(zap);
            dg2.DataSource = format1;
        }

        /// <summary>
        /// The colour column has its back colour and fore colour set to the same parsed colour. The
        /// stored colour text is therefore invisible, and the cell shows as a solid swatch. An
        /// empty value, including DBNull, which gives "" from ToString, keeps the default style.
        /// </summary>
        private void dg2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dg2.Columns[e.ColumnIndex].Name.Equals("rekl_format_kolor"))
            {
                if (dg2.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Length > 0)
                {
                    e.CellStyle.BackColor = ColorTranslator.FromHtml(dg2.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                    e.CellStyle.ForeColor = ColorTranslator.FromHtml(dg2.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                }
            }
        }

        /// <summary>
        /// Deletes the selected day range after confirmation. If the id cannot be read or parsed,
        /// idd stays -1 and no prompt or delete happens.
        /// </summary>
        private void btnUsunZakres_Click(object sender, EventArgs e)
        {
            if (dg2.Rows.Count > 0)
            {
                int idd = -1;
                try
                {
                    idd = int.Parse(dg2.CurrentRow.Cells["_id"].Value.ToString());
                }
                catch (Exception)
                {
                    
                    idd = -1;
                }

                if (idd > -1)
                {
                    if (MessageBox.Show("Usunąć ??", "Zapytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        database.wykonajNonQuery("delete from pelromex_rekl_formatowanie where _id=" + idd.ToString());
                        odswiezSqlFormat();
                    }
                }
            }
        }

        /// <summary>
        /// Edits the selected day range. The day bounds come from the grid row, but the colour is
        /// read again from the table by _id. All three fields are written back, the grid is
        /// refreshed, and the saved cell is restored.
        /// </summary>
        private void btnEdytujZakres_Click(object sender, EventArgs e)
        {
           if (dg2.CurrentRow == null) return;
           int id = int.Parse(dg2.CurrentRow.Cells["_id"].Value.ToString());
            obslugaKomorki obs = new obslugaKomorki();
            obs.zapamietajCele(dg2);
            fmEdytujZakresDni f = new fmEdytujZakresDni(id, dg2);

            // This three-argument ustaw pre-fills the colour as well. The add path uses the
            // two-argument form with day values only.
            f.ustaw(int.Parse(dg2.CurrentRow.Cells["rekl_format_dni_od"].Value.ToString()), int.Parse(dg2.CurrentRow.Cells["rekl_format_dni_do"].Value.ToString()), ColorTranslator.FromHtml(database.wykonajZapytanieStringSkalar("select rekl_format_kolor from pelromex_rekl_formatowanie where _id=" + id.ToString())));

            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
               // update
               string zap="update pelromex_rekl_formatowanie set rekl_format_dni_od="+f.dzienOd.ToString()+", rekl_format_dni_do="+f.dzienDo.ToString()+", rekl_format_kolor='"+ColorTranslator.ToHtml(f.kolor)+"' where _id="+id.ToString();
               database.wykonajNonQuery(zap);
               odswiezSqlFormat();
               obs.przywrocCele(dg2);
            }


        }

       
       
     

      


        private void dg3_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        // Mono draws a check box cell ticked only for a bool value; these grids' flags are 0/1 ints.
        private void siatka_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only data rows (RowIndex >= 0) of a check box column holding an int are painted
            // here. Any non-zero value counts as ticked, so 2 draws as checked too.
            if (e.RowIndex >= 0 && e.Value is int && ((DataGridView)sender).Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                e.PaintBackground(e.CellBounds, true);
                // Centres a 13×13 box using integer division. For example, a cell at X=200 with
                // width 100 gives 200 + 87/2 = 243.
                ControlPaint.DrawCheckBox(e.Graphics, e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2, 13, 13,
                    (int)e.Value != 0 ? ButtonState.Checked : ButtonState.Normal);
                // Setting Handled stops the grid from drawing its default content over the box.
                e.Handled = true;
            }
        }

        private void dg3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) and row-header clicks (column -1) are ignored. Only the
            // rekl_admin_reklamacje column toggles a flag.
            if (dg3.Rows.Count>0 && e.RowIndex>-1 && e.ColumnIndex>-1)
            {
                if (dg3.Columns[e.ColumnIndex].DataPropertyName.Equals("rekl_admin_reklamacje"))
                {
                    string zapUpdate="";
                    // Column 2 holds the current 0/1 flag, and the click writes the opposite
                    // value. Any other value leaves the row untouched; the cell takes the value
                    // written, so the next click reads it.
                    switch (int.Parse(dg3.CurrentRow.Cells[2].Value.ToString()))
                    {
                        case 0:
                            database.wykonajNonQuery("update pelromex_rekl_ad set rekl_admin_reklamacje=1 where _id="+dg3.CurrentRow.Cells[0].Value.ToString());
                            dg3.CurrentRow.Cells[2].Value = 1;
                            break;
                        case 1:
                            database.wykonajNonQuery("update pelromex_rekl_ad set rekl_admin_reklamacje=0 where _id="+dg3.CurrentRow.Cells[0].Value.ToString());
                            dg3.CurrentRow.Cells[2].Value = 0;
                            break;
                    }
                   
                }
            }
        }

        private void dg4_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
          
           // Writes the edited name to the table chosen by the radio buttons, with apostrophes
           // removed. For example, "O'Neil" is stored as "ONeil". The id is taken from cell 0 of
           // the edited row.
           string nowaZawartosc =dg4.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            int idd = int.Parse(dg4.Rows[e.RowIndex].Cells[0].Value.ToString());
            string zap="";



            if (raEdytKat.Checked)
            {
                zap = "update pelromex_rekl_kategoria set rekl_kat_nazwa='"+nowaZawartosc.Replace("'","")+"' where _id="+idd.ToString();
                database.wykonajNonQuery(zap);
                if (database.czyBlad)
                {
                    // On a database error, the cell gets back the value that dg4_CellBeginEdit
                    // stored in staraZawartosc.
                    dg4.Rows[e.RowIndex].Cells["rekl_kat_nazwa"].Value = staraZawartosc;
                    MessageBox.Show("Błąd update bazy danych.\n"+database.ostatniBladText+"\n"+database.ostatniBladText, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    
                }
            }
            else if (raEdytPodKat.Checked)
            {
                zap = "update pelromex_rekl_podkategoria set rekl_podkat_nazwa='" + nowaZawartosc.Replace("'", "") + "' where _id=" + idd.ToString();
                database.wykonajNonQuery(zap);
                if (database.czyBlad)
                {
                    dg4.Rows[e.RowIndex].Cells["rekl_kat_nazwa"].Value = staraZawartosc;
                    MessageBox.Show("Błąd update bazy danych.\n" + database.ostatniBladText + "\n" + database.ostatniBladText, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

        }

        /// <summary>
        /// Runs before any dg4 edit. In category mode, id 1 is the default category: its edit is
        /// cancelled, so the update in dg4_CellEndEdit never runs for it. In every other case the
        /// current text is stored so that a failed update can be rolled back.
        /// </summary>
        private void dg4_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int idd = int.Parse(dg4.Rows[e.RowIndex].Cells["idd"].Value.ToString());

            if (raEdytKat.Checked)
            {
                if (idd==1)
                {
                    MessageBox.Show("Nie można edytować kategorii domyślnej", "Info", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                }
                else
                {
                    staraZawartosc = dg4.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                }
            }
            else
            {
                // Subcategory mode has no id-1 guard, so every subcategory is editable.
                staraZawartosc = dg4.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }
            
        }

        /// <summary>
        /// Delete removes a category or subcategory only when no pelromex_rekl_nag row references
        /// it. The message gives the count of referencing rows. The default category (id 1) is
        /// always refused, while subcategories have no such guard.
        /// </summary>
        private void dg4_KeyDown(object sender, KeyEventArgs e)
        {
            if (dg4.Rows.Count > 0)
            {
                if (e.KeyCode==Keys.Delete)
                {
                   int idd = int.Parse(dg4.CurrentRow.Cells["idd"].Value.ToString());
                    string zap="";
                    int ile=0;
                    if (raEdytKat.Checked)
                    {
                        if (idd==1)
                        {
                            MessageBox.Show("Nie można usunąć kategorii domyślnej", "Info", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        // kategoria
                        zap = "select count(*) from pelromex_rekl_nag where rekl_kategoria=" + idd.ToString();
                        ile = database.wykonajZapytanieSkalarInt(zap);
                        if (ile>0)
                        {
                            MessageBox.Show("Usunięcie tej kategorii nie jest możliwe. Jest używana na dokumentach ("+ile.ToString()+")", "Info", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            zap = "delete from pelromex_rekl_kategoria where _id=" + idd.ToString();
                            database.wykonajNonQuery(zap);
                            odswiezSqlKategorie();
                        }
                    }
                    else if(raEdytPodKat.Checked)
                    {
                        // podkategoria
                        zap = "select count(*) from pelromex_rekl_nag where rekl_podkategoria=" + idd.ToString();
                        ile = database.wykonajZapytanieSkalarInt(zap);
                        if (ile > 0)
                        {
                            MessageBox.Show("Usunięcie tej podkategorii nie jest możliwe. Jest używana na dokumentach (" + ile.ToString() + ")", "Info", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            zap = "delete from pelromex_rekl_podkategoria where _id=" + idd.ToString();
                            database.wykonajNonQuery(zap);
                            odswiezSqlKategorie();
                        }
                    }
                }
            }
        }

        private void chkDataWplynieciaTakaSama_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void btnTestEmail_Click(object sender, EventArgs e)
        {
            // A whitespace-only address counts as empty.
            if (txTestowyEmail.Text.Trim().Length==0)
            {
                MessageBox.Show("Wpisz adres docelowy", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txTestowyEmail.Focus();
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                string jakiBlad = "";
                btnTestEmail.Enabled = false;
                try
                {
                    // Builds a UTF-8 HTML test message whose body is the text "Test". The sender
                    // address comes from the SMTP user field, and the display name from
                    // txNazwaWysylana.
                    MimeMailMessage mail = new MimeMailMessage();
                    mail.From = new MimeMailAddress(txUserSMTP.Text, txNazwaWysylana.Text);
                    mail.To.Add(txTestowyEmail.Text);
                    mail.Subject = txTematWiadomosci.Text;
                    mail.IsBodyHtml = true;
                    mail.HeadersEncoding = Encoding.UTF8;
                    mail.SubjectEncoding = Encoding.UTF8;
                    mail.BodyEncoding = Encoding.UTF8;
                    mail.Body = "Test";


                    MimeMailer smtp = new MimeMailer(txSerwerSMTP.Text, (int)numPort.Value);
                    // Combo indexes 0, 1 and 2 choose plain-text, Base64 or credential
                    // authentication. Any other index leaves the MimeMailer's own default in
                    // place.
                    if (cmHasloWysylkaTyp.SelectedIndex == 0)
                    {
                        smtp.AuthenticationMode = AuthenticationType.PlainText;
                        smtp.User = txUserSMTP.Text;
                        smtp.Password = txHasloSMTP.Text;
                    }
                    else if (cmHasloWysylkaTyp.SelectedIndex == 1)
                    {
                        smtp.AuthenticationMode = AuthenticationType.Base64;
                        smtp.User = txUserSMTP.Text;
                        smtp.Password = txHasloSMTP.Text;
                    }
                    else if (cmHasloWysylkaTyp.SelectedIndex == 2)
                    {
                        smtp.AuthenticationMode = AuthenticationType.UseDefualtCridentials;
                        smtp.Credentials = new
                        System.Net.NetworkCredential(txUserSMTP.Text, txHasloSMTP.Text);
                    }

                    // ssl?
                    if (chkUzywacSSL.Checked == true)
                    {
                        // tak
                        if (cmSsl.SelectedIndex == 1)
                        {
                            smtp.SslType = SslMode.Ssl;
                        }
                        else if (cmSsl.SelectedIndex == 2)
                        {
                            smtp.SslType = SslMode.Tls;
                        }
                        else if (cmSsl.SelectedIndex == 0)
                        {
                            smtp.SslType = SslMode.None;
                        }
                        else if (cmSsl.SelectedIndex == 3)
                        {
                            smtp.SslType = SslMode.Auto;
                        }
                    }
                    else
                    {
                        smtp.SslType = SslMode.None;
                    }


                    // A fresh MimeMailer is created on each click, so the completion handler is
                    // attached once per send.
                    smtp.SendCompleted += new SendCompletedEventHandler(mailer_SendCompleted);
                    smtp.SendMailAsync(mail);
                    // The send runs in the background, so jakiBlad stays empty here. The button
                    // and cursor stay disabled until mailer_SendCompleted resets them.
                    jakiBlad = "";
                }
                catch (Exception ex)
                {
                    // Only exceptions thrown while building the message or starting the send
                    // arrive here. In that case the button and cursor are restored at once.
                    jakiBlad = ex.Message + "\n" + ex.InnerException;
                }

                if (jakiBlad.Length > 0)
                {
                    MessageBox.Show("Błąd wysyłania wiadomości testowej.\n" + jakiBlad, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    btnTestEmail.Enabled = true;
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Reports the result of the test send: an error message when the send failed, otherwise a
        /// success notice.
        /// </summary>
        private void mailer_SendCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("Błąd wysyłania wiadomości testowej.\n" + e.Error.Message+"\n"+e.Error.Data.ToString(), "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                MessageBox.Show("Wiadomość wysłana pomyślnie", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // The button and cursor reset goes through Invoke, so it runs on the form's thread
            // regardless of which thread raises the event.
            this.Invoke((MethodInvoker)(() =>
            {
                btnTestEmail.Enabled = true;
                this.Cursor = Cursors.Default;
            }));
        }

        private void btnListaZmiennych_Click(object sender, EventArgs e)
        {
            // Shows a fixed list of the placeholder tokens for notification texts.
            MessageBox.Show("Zmienne, których można użyć:\r\n"+
 "[STATUS] - nazwa statusu\r\n"+
"[NR_REKLAMACJI]\r\n"+
"[DATA_PRZYJECIA]\r\n"+
"[DOK_SUBIEKTA_NR] - nr dokumentu Subiekta\r\n" +
"[DOK_SUBIEKTA_DATAWYST] - data wystawienia dok. Subiekta\r\n", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        #region KURIERZY

        /// <summary>
        /// Changes are ignored until isLoaded is true. SelectedValue must hold a boxed int, because
        /// the cast throws for any other value. A value of 0 clears every courier and shipping
        /// field, shows a blank image and hides the action buttons. Any other value loads that
        /// courier through odczytajKuriera and shows four action buttons.
        /// </summary>
        private void cmKurier_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoaded)
            {
                if ((int)cmKurier.SelectedValue == 0)
                {
                    txHasloKurier.Text = "";
                    txLoginKurier.Text = "";
                    lbLinkStrony.Text = "";
                    txNrKlientaKurier.Text = "";
                    picCarriers.Image = Properties.Resources.puste1;
                    chkPrzewoznikDomyslny.Checked = false;
                    btnZapiszZmianyKurier.Visible = false;
                    btnZapiszDaneWysylkowe.Visible = false;
                    txKurierNazwaFirmy.Text = "";
                    txKurierKodPocztowy.Text = "";
                    txKurierUlica.Text = "";
                    txKurierMiejscowosc.Text = "";
                    txKurierNrDomu.Text = "";
                    txKurierNrLokalu.Text = "";
                    txKurierTelefon.Text = "";
                    btnParametrySpecjalne.Visible = false;
                    btnZapiszZmianyKurier.Visible = false;
                    btnPobierzZPodmiotu.Visible = false;
                }
                else
                {
                    odczytajKuriera((int)cmKurier.SelectedValue);
                    btnZapiszZmianyKurier.Visible = true;
                    btnZapiszDaneWysylkowe.Visible = true;
                    btnParametrySpecjalne.Visible = true;
                    btnPobierzZPodmiotu.Visible = true;
                }
            }
        }

        #endregion
    }
}
