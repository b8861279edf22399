using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ReklamacjeBRALEFEN.Tests")]

namespace ReklamacjeBRALEFEN
{
    /// <summary>
    /// Zakłada klientów, nagłówki i pozycje reklamacji w bazie danego podmiotu. Każda metoda
    /// dodająca zwraca id nowego wiersza albo -1, a wtedy ostatniBladText mówi dlaczego.
    /// </summary>
    public class reklamacjeKontroler
    {
        obslugaBazySql ob;
        public string ostatniBladText = "";

        public reklamacjeKontroler(obslugaBazySql _ob)
        {
            ob = _ob;
        }

        /// <summary>
        /// Nowy klient w pelromex_rekl_klienci (aktywny); khSGTid trafia do rekl_kl_sgt_id, po
        /// którym fmImportWz szuka go następnym razem.
        /// </summary>
        public int dodajKontrahenta(ReklKontrahent k)
        {
            return wstaw(@"insert into pelromex_rekl_klienci (rekl_kl_sgt_id,rekl_kl_imie,rekl_kl_nazwisko,rekl_kl_kodPocztowy,
                    rekl_kl_miejscowosc,rekl_kl_ulica,rekl_kl_nrDomu,rekl_kl_nrLokalu,rekl_kl_telefon,rekl_kl_email,rekl_kl_aktywny)
                    values (@sgt,@imie,@nazwisko,@kod,@miejscowosc,@ulica,@nrDomu,@nrLokalu,@telefon,@email,1)",
                liczba("@sgt", k.khSGTid), tekst("@imie", k.imie), tekst("@nazwisko", k.nazwisko),
                tekst("@kod", k.kodPocztowy), tekst("@miejscowosc", k.miejscowosc), tekst("@ulica", k.ulica),
                tekst("@nrDomu", k.nrDomu), tekst("@nrLokalu", k.nrLokalu), tekst("@telefon", k.nrTelefonu),
                tekst("@email", k.email));
        }

        /// <summary>
        /// Nowy nagłówek: kolejny numer z pelromex_rekl_numery (n/rok, wpisany też do
        /// n.rekl_nrZgloszenia) i status otwarcia (Glowne.idStatusuOtwarcia) w rekl_status. Pierwszy
        /// wiersz historii w pelromex_rekl_status_zm pisze wołający (fmImportWz, formularz).
        /// </summary>
        public int dodajNaglowekReklamacji(ReklNaglowek n)
        {
            int status = Glowne.idStatusuOtwarcia(ob);
            if (status <= 0)
            {
                return blad(ob.czyBlad ? ob.ostatniBladText : "Brak statusu początkowego (pelromex_rekl_status).");
            }
            int nr = ob.wykonajZapytanieSkalarInt("update pelromex_rekl_numery set rekl_numer_kolejny=rekl_numer_kolejny+1;select max(rekl_numer_kolejny) from pelromex_rekl_numery");
            if (!ob.czyBlad && nr < 1)
            {
                nr = 1;
                ob.wykonajNonQuery("insert into pelromex_rekl_numery (rekl_numer_kolejny) values (1)");
            }
            if (ob.czyBlad)
            {
                return blad(ob.ostatniBladText);
            }
            n.rekl_nrZgloszenia = nr + "/" + DateTime.Now.Year;
            n.rekl_status = status;

            int id = wstaw(@"insert into pelromex_rekl_nag (rekl_nr_zgloszenia,rekl_data_prz,rekl_data_rozp,rekl_data_dost,rekl_magazynId,
                    rekl_status,rekl_klId,rekl_opiekunId,rekl_kategoria,rekl_podkategoria,rekl_dokumentSGTid,dok_nrPelny,dok_DataWyst,
                    rekl_opis_niezgodnosci,rekl_opis_kiedywadyStwierdzone,rekl_opis_zadaniaNabywcy,rekl_opis_uwagipostanowienia,
                    rekl_koszt,rekl_czyJuzDostarczono,rekl_wrtNettoDokSgt,rekl_wrtBruttoDokSgt,rekl_zaimportowano_automatycznie)
                    values (@nr,@dataPrz,@dataRozp,@dataDost,@magazyn,@status,@klient,@opiekun,@kategoria,@podkategoria,@dokument,
                    @dokNr,@dokData,@niezgodnosci,@kiedy,@zadania,@uwagi,@koszt,@dostarczono,@netto,@brutto,@import)",
                parametryNaglowka(n, tekst("@nr", n.rekl_nrZgloszenia), liczba("@status", status),
                    liczba("@import", n.importAutomatyczny)));
            if (id == -1)
            {
                return -1;
            }
            n._id = id;
            return id;
        }

        /// <summary>
        /// Nowa pozycja w pelromex_rekl_dol; wartość netto = ilość reklamowana × cena netto z
        /// dokumentu sprzedaży.
        /// </summary>
        public int dodajPozycjeDoReklamacji(int reklNagId, ReklDol d)
        {
            return wstaw(@"insert into pelromex_rekl_dol (rekl_nag_id,rekl_ob_id,rekl_tw_id,rekl_tw_nazwa,rekl_tw_ilosc,rekl_wartoscNetto)
                    values (@nag,@ob,@tw,@nazwa,@ilosc,@wartosc)",
                liczba("@nag", reklNagId), liczba("@ob", d.obId), liczba("@tw", d.twId), tekst("@nazwa", d.nazwaTowaru),
                kwota("@ilosc", d.iloscRekl), kwota("@wartosc", Math.Round(d.iloscRekl * d.cenaNettoDokSp, 2)));
        }

        /// <summary>
        /// Pola nagłówka wspólne dla dopisania i poprawienia (fmPrzyjmijReklamacjeSzczegoly).
        /// Brak opiekuna, kategorii, podkategorii (-1) i daty dostarczenia (1990-01-01) to NULL.
        /// </summary>
        internal static SqlParameter[] parametryNaglowka(ReklNaglowek n, params SqlParameter[] dodatkowe)
        {
            SqlParameter[] p =
            {
                data("@dataPrz", n.rekl_dataPrzyjecia), data("@dataRozp", n.rekl_dataRozpatrzenia),
                data("@dataDost", n.rekl_dataDostarczeniaDoSerwisu.Year <= 1990 ? (DateTime?)null : n.rekl_dataDostarczeniaDoSerwisu),
                liczba("@magazyn", n.rekl_magazynId), liczba("@klient", n.rekl_klientId), liczbaLubNull("@opiekun", n.rekl_opiekunId),
                liczbaLubNull("@kategoria", n.rekl_kategoria_id), liczbaLubNull("@podkategoria", n.rekl_podkategoria_id),
                liczba("@dokument", n.rekl_dokumentSgtID), tekst("@dokNr", n.rekl_dokSGTnrPelny), data("@dokData", n.rekl_dokSGTdataWyst),
                tekst("@niezgodnosci", n.rekl_opis_niezgodnosci), tekst("@kiedy", n.rekl_opis_kiedyWadaStwierdzona),
                tekst("@zadania", n.rekl_opis_zadaniaNabywcy), tekst("@uwagi", n.rekl_opis_uwagiipostanowienia),
                kwota("@koszt", n.rekl_koszt), liczba("@dostarczono", n.czyJuzDostarczonoDoSerwisu ? 1 : 0),
                kwota("@netto", n.wrtNettoDokSgt), kwota("@brutto", n.wrtBruttoDokSgt)
            };
            SqlParameter[] wynik = new SqlParameter[p.Length + dodatkowe.Length];
            p.CopyTo(wynik, 0);
            dodatkowe.CopyTo(wynik, p.Length);
            return wynik;
        }

        /// <summary>
        /// INSERT z parametrami i id nowego wiersza (scope_identity), albo -1.
        /// </summary>
        internal int wstaw(string sql, params SqlParameter[] parametry)
        {
            object id = wykonaj(sql + ";select CAST(scope_identity() AS int)", parametry);
            if (id == null || id == DBNull.Value)
            {
                return blad(ostatniBladText.Length > 0 ? ostatniBladText : "Baza nie zwróciła id nowego wiersza.");
            }
            return Convert.ToInt32(id);
        }

        /// <summary>
        /// Jedno polecenie z parametrami na połączeniu podmiotu (jak pomocnicy obslugaBazySql:
        /// otwiera i zamyka połączenie); zwraca pierwszą kolumnę pierwszego wiersza albo null, a
        /// przy błędzie ostatniBladText.
        /// </summary>
        internal object wykonaj(string sql, params SqlParameter[] parametry)
        {
            object wynik = null;
            polecenie(sql, parametry, cmd => wynik = cmd.ExecuteScalar());
            return wynik;
        }

        internal DataTable tabela(string sql, params SqlParameter[] parametry)
        {
            DataTable wynik = null;
            polecenie(sql, parametry, cmd =>
            {
                DataTable dt = new DataTable();
                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    dt.Load(r);
                }
                wynik = dt;
            });
            return wynik;
        }

        void polecenie(string sql, SqlParameter[] parametry, Action<SqlCommand> akcja)
        {
            ostatniBladText = "";
            try
            {
                if (ob.polaczenie.State != ConnectionState.Open)
                {
                    ob.polaczenie.Open();
                }
                using (SqlCommand cmd = new SqlCommand(sql, ob.polaczenie))
                {
                    cmd.Parameters.AddRange(parametry);
                    akcja(cmd);
                    cmd.Parameters.Clear();
                }
            }
            catch (Exception ex)
            {
                ostatniBladText = ex.Message;
            }
            finally
            {
                ob.zamknijPolaczenie();
            }
        }

        int blad(string tekst)
        {
            ostatniBladText = tekst;
            return -1;
        }

        internal static SqlParameter tekst(string nazwa, string wartosc)
        {
            return new SqlParameter(nazwa, SqlDbType.NVarChar, -1) { Value = (object)wartosc ?? DBNull.Value };
        }

        internal static SqlParameter liczba(string nazwa, int wartosc)
        {
            return new SqlParameter(nazwa, SqlDbType.Int) { Value = wartosc };
        }

        static SqlParameter liczbaLubNull(string nazwa, int wartosc)
        {
            return new SqlParameter(nazwa, SqlDbType.Int) { Value = wartosc > 0 ? (object)wartosc : DBNull.Value };
        }

        internal static SqlParameter kwota(string nazwa, double wartosc)
        {
            return new SqlParameter(nazwa, SqlDbType.Decimal) { Precision = 18, Scale = 4, Value = (decimal)wartosc };
        }

        internal static SqlParameter data(string nazwa, DateTime? wartosc)
        {
            return new SqlParameter(nazwa, SqlDbType.DateTime) { Value = wartosc.HasValue ? (object)wartosc.Value : DBNull.Value };
        }
    }
}
