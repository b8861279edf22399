/*
 * Two plain data holders: an integer id with a double amount, and a double price with three
 * strings.
 */
namespace ReklamacjeBRALEFEN
{
    public class ItemMark
    {
        public int obId = 0;
        public double ilosc = 0;
    }

    public class PurchaseRecord
    {
        public double cenaNetto = 0;
        public string nrDokumentu = "";
        public string dostawca = "";
        public string dataZakupu = "";
    }
}
