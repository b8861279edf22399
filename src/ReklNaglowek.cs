/*
 * A data class with no methods. Each instance takes its defaults when it is created, so
 * rekl_dataPrzyjecia, rekl_dataRozpatrzenia and rekl_dokSGTdataWyst hold that moment until
 * something sets them.
 */
using System;

namespace ReklamacjeBRALEFEN
{
    /// <summary>
    /// Nagłówek reklamacji (pelromex_rekl_nag) z danymi klienta, statusu i dokumentu Subiekta.
    /// </summary>
    public class ReklNaglowek
    {
        /// <summary>
        /// Unlike the other ids, this one is a long, and it is -1 until it is set.
        /// </summary>
        public long _id = -1;
        public DateTime rekl_dataPrzyjecia = DateTime.Now;
        public DateTime rekl_dataRozpatrzenia = DateTime.Now;
        /// <summary>
        /// Starts at a fixed past date instead of DateTime.Now. The flag beside it starts false.
        /// </summary>
        public DateTime rekl_dataDostarczeniaDoSerwisu = DateTime.Parse("1990-01-01 00:00:00");
        public bool czyJuzDostarczonoDoSerwisu = false;
        public string rekl_nrZgloszenia = "";
        public int rekl_klientId = -1;
        public string rekl_kl_imienazwisko = "";
        public string rekl_kl_email = "";
        public int rekl_status = 0;
        public string rekl_status_slownie = "";
        /// <summary>
        /// This is the only string field that starts as null rather than empty, so a reader must
        /// check for null first.
        /// </summary>
        public string rekl_status_opis_html = null;
        public int rekl_magazynId = -1;
        public int rekl_opiekunId = -1;
        public int rekl_kategoria_id = -1;
        public string rekl_kategoria = "";
        public int rekl_podkategoria_id = -1;
        public string rekl_podkategoria = "";
        public int rekl_dokumentSgtID = -1;
        public string rekl_dokSGTnrPelny = "";
        public DateTime rekl_dokSGTdataWyst = DateTime.Now;
        public string rekl_opis_niezgodnosci = "";
        public string rekl_opis_kiedyWadaStwierdzona = "";
        public string rekl_opis_zadaniaNabywcy = "";
        public string rekl_opis_uwagiipostanowienia = "";
        public string rekl_opis_sposobRozpatrzenia = "";
        public string rekl_opis_uzasadnienie = "";
        public double rekl_koszt = 0;
        public double wrtNettoDokSgt = 0;
        public double wrtBruttoDokSgt = 0;
        public int wersja = 0;
        public int importAutomatyczny = 0;
    }
}
