namespace ReklamacjeBRALEFEN
{
    /// <summary>
    /// Pozycja reklamacji (pelromex_rekl_dol): towar z dokumentu sprzedaży i reklamowana ilość.
    /// </summary>
    public class ReklDol
    {
        public int obId = -1;
        public int twId = -1;
        public string nazwaTowaru = "";
        public double iloscDokSp = 0;
        public double iloscRekl = 0;
        public double cenaNettoDokSp = 0;
        public double cenaZakupuNetto = 0;
        public string dataZakupu = "";
        public string nrDokZakup = "";
    }
}
