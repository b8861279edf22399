using System.Windows.Forms;

namespace ReklamacjeBRALEFEN.Ustawienia
{
    public static class Utils
    {
        /// <summary>
        /// Zwraca indeks pozycji ComboBoxa o podanym tekście albo -1, gdy jej nie ma.
        /// </summary>
        public static int pozukajPozycjiComboxBox(ComboBox combo, string tekst)
        {
            for (int i = 0; i < combo.Items.Count; i++)
            {
                if (combo.GetItemText(combo.Items[i]) == tekst)
                    return i;
            }
            return -1;
        }
    }
}
