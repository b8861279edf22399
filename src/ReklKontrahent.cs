/*
 * A plain data class with no logic. Its strings start empty, and both Subiekt ids start at -1, the
 * value the pickers here use before anything is chosen.
 */
namespace ReklamacjeBRALEFEN
{
    /// <summary>
    /// Klient reklamacji (pelromex_rekl_klienci), zakładany m.in. z kontrahenta Subiekta.
    /// </summary>
    public class ReklKontrahent
    {
        public string imie = "";
        public string nazwisko = "";
        public string nrTelefonu = "";
        public string ulica = "";
        public string nrDomu = "";
        public string nrLokalu = "";
        public string kodPocztowy = "";
        public string miejscowosc = "";
        public string email = "";
        public int khSGTid = -1;
        public int opiekunIdSGT = -1;
    }
}
