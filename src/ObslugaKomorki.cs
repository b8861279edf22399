/*
 * Remembers a DataGridView's current cell position and later restores it, and looks up the row
 * whose first cell holds a given database id. Only indexes are kept, so after the grid is reloaded
 * the restored position may hold a different record.
 */
using System;
using System.Windows.Forms;

namespace ReklamacjeBRALEFEN
{
    public class obslugaKomorki
    {
        //obiekty składowe klasy
        int kolumna = -1;
        public int wiersz = -1;

        public void zapamietajCele(DataGridView dg)
        {
            if (dg.CurrentCell != null)
            {
                try
                {
                    this.wiersz = dg.CurrentCell.RowIndex;
                    this.kolumna = dg.CurrentCell.ColumnIndex;
                }
                catch (Exception msg)
                {

                }
            }
        }

        public void przywrocCele(DataGridView d)
        {
            try
            {

                // The indexer takes the column first, then the row; an index of -1, left when
                // nothing was remembered, or one past the current rows throws, and the selection
                // stays unchanged.
                d.CurrentCell = d[this.kolumna, this.wiersz];
            }
            catch (Exception msg) { }

        }

        /// <summary>
        /// Returns the index of the first row whose first cell parses to idBaz, or -1; a null or
        /// non-numeric first cell throws, since nothing here catches.
        /// </summary>
        public int poszukajWierszaPoIdBazodanowym(int idBaz, DataGridView dg)
        {
            int idWiersza = -1;
            for (int i = 0; i < dg.Rows.Count; i++)
            {
                if (int.Parse(dg.Rows[i].Cells[0].Value.ToString()) == idBaz)
                {
                    idWiersza = i;
                    break;
                }
            }
            return idWiersza;
        }
    }
}
