/*
 * Keeps the program's settings as values under the current user's registry hive.
 * odczytajKonfiguracjeRejestru has to run first: it creates the PELROMEX and program keys when
 * missing, adds the numbered company subkey when idFirmy is above 1, adds the Powiadomienia and
 * Polaczenia subkeys, fills every missing value with a default, and reports whether anything had
 * to be added. The read, write and delete methods each walk the same path again, then act on one
 * value in that key or in one of its named subkeys. Reads hand back text through ToString,
 * whatever type was stored.
 */
using System;
using Microsoft.Win32;

namespace ReklamacjeBRALEFEN
{
    /// <summary>
    /// Reads and writes settings under HKCU\Software\PELROMEX\ReklamacjeBRALEFEN; when idFirmy is
    /// greater than 1 the values live in a numbered subkey named after idFirmy instead. Every
    /// method opens and closes its own key handles, so no handle stays open between calls.
    /// </summary>
    public class ObslugaRejestru
    {
        /// <summary>
        /// Name of the key under PELROMEX that every method builds its path from, so changing it
        /// after construction sends all later calls to a different key.
        /// </summary>
        public string nazwaProgramu = "ReklamacjeBRALEFEN";
        /// <summary>
        /// Passed as zalozNowy to every check in odczytajKonfiguracjeRejestru; when false, missing
        /// values are only counted against the result and nothing is written.
        /// </summary>
        public bool ZalozJezeliNieIstnieje = true;
        public RegistryKey klParametryPracy = null;
        /// <summary>
        /// Assigned by odczytajKonfiguracjeRejestru to the Polaczenia subkey it opens or creates;
        /// that handle stays assigned after the method returns.
        /// </summary>
        public RegistryKey klPolaczenia = null;
		/// <summary>
		/// Overwritten by every registry method when idFirmy is above 1 with the handle of the
		/// company subkey, which the method then uses and closes through its local variable.
		/// </summary>
		public RegistryKey instancja = null;
		/// <summary>
		/// Set by odczytajKonfiguracjeRejestru; its final value there comes only from whether the
		/// stored "firstRun" value reads "1".
		/// </summary>
		public bool firstRun = false;
		/// <summary>
		/// Values of 1 or less, including 0 and negatives, keep everything directly in the program
		/// key; for example 3 sends every call to the subkey named "3".
		/// </summary>
		int idFirmy = 1;

		/// <summary>
		/// Only stores the company number; no registry key is touched until a method is called.
		/// </summary>
		public ObslugaRejestru(int _idFirmy) {
			idFirmy = _idFirmy;
		}

		/// <summary>
		/// Writes a value directly under the program or company key. It assumes
		/// odczytajKonfiguracjeRejestru has already created PELROMEX and the program key; if they
		/// are missing, the chained OpenSubKey calls return null and this throws
		/// NullReferenceException.
		/// </summary>
		public void zapiszDoRejestru(string klucz, object wartosc)
        {
            RegistryKey klucz1 = null;
            RegistryKey key1 = Registry.CurrentUser.OpenSubKey("Software", true);
            // The PELROMEX handle is opened, closed and opened again, and only the second handle
            // is used from here on; the same sequence repeats in every accessor below.
            RegistryKey key2 = key1.OpenSubKey("PELROMEX", true);
            key2.Close();
            key2 = key1.OpenSubKey("PELROMEX", true);
            klucz1 = key2.OpenSubKey(nazwaProgramu, true);
			// The plain OpenSubKey acts as an existence test: when it returns null the company
			// subkey is created, otherwise it is opened a second time with ReadWriteSubTree, and
			// in both branches klucz1 moves down to it.
			if (idFirmy > 1) {
				instancja = klucz1.OpenSubKey(idFirmy.ToString());
				if (instancja == null) {
					instancja = klucz1.CreateSubKey(idFirmy.ToString(), RegistryKeyPermissionCheck.ReadWriteSubTree);
					klucz1 = instancja;
				} else {
					instancja = klucz1.OpenSubKey(idFirmy.ToString(), RegistryKeyPermissionCheck.ReadWriteSubTree);
					klucz1 = instancja;
				}
			}
            // SetValue(string, object) picks the registry type from the runtime type: an int is
            // stored as a DWORD, a string as text, and other objects as their ToString text.
            klucz1.SetValue(klucz, wartosc);
            key2.Close();
            key1.Close();
            klucz1.Close();
        }

        /// <summary>
        /// Reads one value from the program or company key as text. A missing value makes GetValue
        /// return null, and the ToString call then throws NullReferenceException, so the value must
        /// already exist, as it does for those that odczytajKonfiguracjeRejestru creates.
        /// </summary>
        public string wartoscKlucza(string klucz)
        {
            RegistryKey klucz1 = null;
            RegistryKey key1 = Registry.CurrentUser.OpenSubKey("Software", true);
            RegistryKey key2 = key1.OpenSubKey("PELROMEX", true);
            key2.Close();
            // PELROMEX and the program key are opened without write access here, since this method
            // only reads.
            key2 = key1.OpenSubKey("PELROMEX", false);
            klucz1 = key2.OpenSubKey(nazwaProgramu, false);
			if (idFirmy > 1) {
				instancja = klucz1.OpenSubKey(idFirmy.ToString());
				if (instancja == null) {
					instancja = klucz1.CreateSubKey(idFirmy.ToString(), RegistryKeyPermissionCheck.ReadWriteSubTree);
					klucz1 = instancja;
				} else {
					instancja = klucz1.OpenSubKey(idFirmy.ToString(), RegistryKeyPermissionCheck.ReadWriteSubTree);
					klucz1 = instancja;
				}
			}
            // A DWORD comes back as its decimal text, so a stored 587 is returned as "587".
            object wartosc = klucz1.GetValue(klucz).ToString();
            key2.Close();
            key1.Close();
            klucz1.Close();
            return wartosc.ToString();
        }

        /// <summary>
        /// Removes one value from the program or company key. Passing true makes DeleteValue throw
        /// ArgumentException when no value has that name.
        /// </summary>
        public void usunKlucz(string klucz)
        {
            RegistryKey klucz1 = null;
            RegistryKey key1 = Registry.CurrentUser.OpenSubKey("Software", true);
            RegistryKey key2 = key1.OpenSubKey("PELROMEX", true);
            key2.Close();
            key2 = key1.OpenSubKey("PELROMEX", true);
            klucz1 = key2.OpenSubKey(nazwaProgramu, true);
			if (idFirmy > 1) {
				instancja = klucz1.OpenSubKey(idFirmy.ToString());
				if (instancja == null) {
					instancja = klucz1.CreateSubKey(idFirmy.ToString(), RegistryKeyPermissionCheck.ReadWriteSubTree);
					klucz1 = instancja;
				} else {
					instancja = klucz1.OpenSubKey(idFirmy.ToString(), RegistryKeyPermissionCheck.ReadWriteSubTree);
					klucz1 = instancja;
				}
			}
            klucz1.DeleteValue(klucz, true);
            key2.Close();
            key1.Close();
            klucz1.Close();
		}

		/// <summary>
		/// Reads a value from the named subkey of the program or company key, such as Polaczenia or
		/// Powiadomienia. A missing value or subkey fails inside the try and leaves wartosc null,
		/// but the exception still reaches the caller: a missing subkey makes the Close below
		/// throw, and a missing value makes the final ToString throw NullReferenceException.
		/// </summary>
		public string wartoscPodklucza(string podklucz, string klucz)
        {
            RegistryKey klucz1 = null;
            RegistryKey key1 = Registry.CurrentUser.OpenSubKey("Software", true);
            RegistryKey key2 = key1.OpenSubKey("PELROMEX", true);
            object wartosc = null;
            key2.Close();
            key2 = key1.OpenSubKey("PELROMEX", false);
            klucz1 = key2.OpenSubKey(nazwaProgramu, false);
			if (idFirmy > 1) {
				instancja = klucz1.OpenSubKey(idFirmy.ToString());
				if (instancja == null) {
					instancja = klucz1.CreateSubKey(idFirmy.ToString(), RegistryKeyPermissionCheck.ReadWriteSubTree);
					klucz1 = instancja;
				} else {
					instancja = klucz1.OpenSubKey(idFirmy.ToString(), RegistryKeyPermissionCheck.ReadWriteSubTree);
					klucz1 = instancja;
				}
			}
			// From here klucz1 refers only to the subkey; OpenSubKey returns null when it is
			// absent, and the failure then shows up inside the try.
			klucz1 = klucz1.OpenSubKey(podklucz, false);
            try
            {
                wartosc = klucz1.GetValue(klucz).ToString();
            }
            catch (Exception)
            {
            }
            key2.Close();
            key1.Close();
            klucz1.Close();
            return wartosc.ToString();
        }

        /// <summary>
        /// Works exactly as wartoscPodklucza, with grid naming the subkey to read from; the same
        /// exceptions apply when the subkey or value is missing.
        /// </summary>
        public string wartoscGrida(string grid, string klucz)
        {
            RegistryKey klucz1 = null;
            RegistryKey key1 = Registry.CurrentUser.OpenSubKey("Software", true);
            RegistryKey key2 = key1.OpenSubKey("PELROMEX", true);
            object wartosc = null;
            key2.Close();
            key2 = key1.OpenSubKey("PELROMEX", false);
            klucz1 = key2.OpenSubKey(nazwaProgramu, false);
			if (idFirmy > 1) {
				instancja = klucz1.OpenSubKey(idFirmy.ToString());
				if (instancja == null) {
					instancja = klucz1.CreateSubKey(idFirmy.ToString(), RegistryKeyPermissionCheck.ReadWriteSubTree);
					klucz1 = instancja;
				} else {
					instancja = klucz1.OpenSubKey(idFirmy.ToString(), RegistryKeyPermissionCheck.ReadWriteSubTree);
					klucz1 = instancja;
				}
			}
			klucz1 = klucz1.OpenSubKey(grid, false);
            try
            {
                wartosc = klucz1.GetValue(klucz).ToString();
            }
            catch (Exception)
            {
            }
            key2.Close();
            key1.Close();
            klucz1.Close();
            return wartosc.ToString();
        }

        /// <summary>
        /// Writes a value into an existing subkey of the program or company key. OpenSubKey never
        /// creates the subkey, so when it is missing klucz1 becomes null and SetValue throws
        /// NullReferenceException.
        /// </summary>
        public void zapiszParGrida(string podklucz, string klucz, object wartosc)
        {
            RegistryKey klucz1 = null;
            RegistryKey key1 = Registry.CurrentUser.OpenSubKey("Software", true);
            RegistryKey key2 = key1.OpenSubKey("PELROMEX", true);
            key2.Close();
            key2 = key1.OpenSubKey("PELROMEX", true);
            klucz1 = key2.OpenSubKey(nazwaProgramu, true);
			if (idFirmy > 1) {
				instancja = klucz1.OpenSubKey(idFirmy.ToString());
				if (instancja == null) {
					instancja = klucz1.CreateSubKey(idFirmy.ToString(), RegistryKeyPermissionCheck.ReadWriteSubTree);
					klucz1 = instancja;
				} else {
					instancja = klucz1.OpenSubKey(idFirmy.ToString(), RegistryKeyPermissionCheck.ReadWriteSubTree);
					klucz1 = instancja;
				}
			}
			klucz1 = klucz1.OpenSubKey(podklucz, true);
            klucz1.SetValue(klucz, wartosc);
            key2.Close();
            key1.Close();
            klucz1.Close();
        }

        /// <summary>
        /// Same steps and same missing-subkey behaviour as zapiszParGrida: the subkey must already
        /// exist, and the value type follows the runtime type of wartosc.
        /// </summary>
        public void zapiszDoRejestruPodklucz(string podklucz, string klucz, object wartosc)
        {
            RegistryKey klucz1 = null;
            RegistryKey key1 = Registry.CurrentUser.OpenSubKey("Software", true);
            RegistryKey key2 = key1.OpenSubKey("PELROMEX", true);
            key2.Close();
            key2 = key1.OpenSubKey("PELROMEX", true);
            klucz1 = key2.OpenSubKey(nazwaProgramu, true);
			if (idFirmy > 1) {
				instancja = klucz1.OpenSubKey(idFirmy.ToString());
				if (instancja == null) {
					instancja = klucz1.CreateSubKey(idFirmy.ToString(), RegistryKeyPermissionCheck.ReadWriteSubTree);
					klucz1 = instancja;
				} else {
					instancja = klucz1.OpenSubKey(idFirmy.ToString(), RegistryKeyPermissionCheck.ReadWriteSubTree);
					klucz1 = instancja;
				}
			}
			klucz1 = klucz1.OpenSubKey(podklucz, true);
            klucz1.SetValue(klucz, wartosc);
            key2.Close();
            key1.Close();
            klucz1.Close();
        }

        /// <summary>
        /// Builds or completes the whole key tree and returns true only when PELROMEX, the program
        /// key and every value checked with sprawdzPodklucz were already present. Values checked
        /// with sprawdzKlucz get a default but never change the result. It also sets firstRun and
        /// klPolaczenia, and it creates the company subkey that the accessors expect to be there.
        /// </summary>
        public bool odczytajKonfiguracjeRejestru()
        {
            RegistryKey klucz0 = null;
            RegistryKey key1 = Registry.CurrentUser.OpenSubKey("Software", true);
            RegistryKey key2 = key1.OpenSubKey("PELROMEX", true);
            RegistryKey klucz;
            bool wynik = true;

            // A missing PELROMEX key means nothing was ever stored, so it is created and the
            // result becomes false.
            if (key2 == null)
            {
                key2 = key1.CreateSubKey("PELROMEX", RegistryKeyPermissionCheck.ReadWriteSubTree);
                wynik = false;
            }

            // The handle returned by CreateSubKey is closed and the key is reopened writable, so
            // the steps below use the same kind of handle whether or not the key was new.
            key2.Close();
            key2 = key1.OpenSubKey("PELROMEX", true);
            klucz0 = key2.OpenSubKey(nazwaProgramu, true);

            if (klucz0 == null)
            {
                wynik = false;
                klucz0 = key2.CreateSubKey(nazwaProgramu, RegistryKeyPermissionCheck.ReadWriteSubTree);
            }

            // Same close-and-reopen as for PELROMEX, applied to the program key.
            klucz0.Close();
            klucz0 = key2.OpenSubKey(nazwaProgramu, true);

			// Every default below goes into the company subkey when idFirmy is above 1, so each
			// company gets its own full set of values.
			if (idFirmy > 1) {
				instancja = klucz0.OpenSubKey(idFirmy.ToString());
				if (instancja == null) {
					instancja = klucz0.CreateSubKey(idFirmy.ToString(), RegistryKeyPermissionCheck.ReadWriteSubTree);
					klucz0 = instancja;
				} else {
					instancja = klucz0.OpenSubKey(idFirmy.ToString(), RegistryKeyPermissionCheck.ReadWriteSubTree);
					klucz0 = instancja;
				}
			}

			// The firstRun = true lines in this and the next six checks are overwritten by the
			// read of the stored value further down; only their effect on wynik lasts.
			if (sprawdzPodklucz(klucz0, "firstRun", "1", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
                firstRun = true;
            }

            if (sprawdzPodklucz(klucz0, "licencja", "", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
                firstRun = true;
            }

            if (sprawdzPodklucz(klucz0, "licencja2", "", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
                firstRun = true;
            }

            if (sprawdzPodklucz(klucz0, "licencja3", "", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
                firstRun = true;
            }

            if (sprawdzPodklucz(klucz0, "filtrDokumenty", "2;21", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
                firstRun = true;
            }

            if (sprawdzPodklucz(klucz0, "filtrDatyPozycja", "0", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
                firstRun = true;
            }

            if (sprawdzPodklucz(klucz0, "filtrDaty", "", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
                firstRun = true;
            }

            // Values checked here only get their defaults: a missing one leaves the result as it
            // is, so adding them later does not make an existing installation look new.
            if (sprawdzKlucz(klucz0, "lastVisibleVersion", "null", ZalozJezeliNieIstnieje) == false)
            {
            }

            if (sprawdzKlucz(klucz0, "call_ip", "null", ZalozJezeliNieIstnieje) == false)
            {
            }

            if (sprawdzKlucz(klucz0, "poleKontrahentaPrzychody", "kh_symbol", ZalozJezeliNieIstnieje) == false)
            {
            }

			if (sprawdzKlucz(klucz0, "dataNaCzerwonoGdyPoTerminie", "0", ZalozJezeliNieIstnieje) == false)
			{
			}

			// Runs after the defaults above are written, so a newly created "firstRun" value of
			// "1" gives true. The read goes through klucz0 itself: on Mono, closing another handle
			// of the same key (as wartoscKlucza does) leaves klucz0 unusable.
			if (klucz0.GetValue("firstRun").ToString() == "1")
            {
                firstRun = true;
            }
            else
            {
                firstRun = false;
            }

            // When the first lastUser check has written the default, this second check finds the
            // value and returns true.
            if (sprawdzPodklucz(klucz0, "lastUser", "Szef", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klucz0, "lastUser", "Szef", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klucz0, "ip", "null", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klucz0, "lastMag2", "", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klucz0, "lastKat", "", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klucz0, "lastMag3", "", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klucz0, "lastMag", "", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klucz0, "magMM1", "1", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klucz0, "magMM2", "1", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            // The default is ten entries separated by ';', each made of four '~'-separated fields,
            // e.g. "baza~0~120~10"; the last field runs from 1 to 10 across the entries.
            if (sprawdzPodklucz(klucz0, "kolumnyGlowne", "statusdok~1~40~1;rekl_data_przyjecia~1~120~2;rekl_numer_zgloszenia~1~100~3;rekl_st_nazwa~1~150~4;tw_nazwa~1~200~5;rekl_data_rozpatrzenia~1~120~6;rekl_koszt~1~80~7;klient~1~120~8;rekl_data_dost~1~100~9;baza~0~120~10", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            // The local klucz is used only for Powiadomienia and is closed at the end of the
            // method.
            klucz = klucz0.OpenSubKey("Powiadomienia", true);
            if (klucz == null)
            {
                klucz = klucz0.CreateSubKey("Powiadomienia", RegistryKeyPermissionCheck.ReadWriteSubTree);
            }

            // All defaults here are strings, so "false", "587" and "true" are stored as text and
            // come back unchanged through wartoscPodklucza.
            if (sprawdzPodklucz(klucz, "uzywacPowiadomien", "false", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klucz, "nazwaWysylana", "System reklamacji", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klucz, "serwerSMTP", "mail.domena.com.pl", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klucz, "portSMTP", "587", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klucz, "userSMTP", "imie@nazwisko.pl", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klucz, "hasloSMTP", "tajnehaslo", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klucz, "uzywacSSL", "true", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klucz, "ssl_typ", "1", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klucz, "smtp_haslo_wysylka", "0", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klucz, "tematWiadomosci", "Zmiana statusu reklamacji", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klucz, "naglowek", "Nagłówek", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klucz, "stopka", "Stopka", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klucz, "tresc", "Treść", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            // Kept in the field instead of a local, so the handle remains after the method
            // returns; it is not among the handles closed at the end.
            klPolaczenia = klucz0.OpenSubKey("Polaczenia", true);
            if (klPolaczenia == null)
            {
                klPolaczenia = klucz0.CreateSubKey("Polaczenia", RegistryKeyPermissionCheck.ReadWriteSubTree);
            }

            if (sprawdzPodklucz(klPolaczenia, "baza", "subiekt", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            // The escaped backslash gives a single backslash in the stored text.
            if (sprawdzPodklucz(klPolaczenia, "serwer", "(local)\\insertgt", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klPolaczenia, "port", "", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klPolaczenia, "hasloSa", "", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klPolaczenia, "userSa", "sa", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klPolaczenia, "magazyn", "Główny", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klPolaczenia, "autentykacjaMieszana", "1", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klPolaczenia, "ct", "30", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            // The values ending in 2 form a second connection set; apart from userSa2 and
            // autentykacjaMieszana2, its defaults are empty strings.
            if (sprawdzPodklucz(klPolaczenia, "baza2", "", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klPolaczenia, "serwer2", "", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klPolaczenia, "port2", "", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klPolaczenia, "hasloSa2", "", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klPolaczenia, "userSa2", "sa", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klPolaczenia, "autentykacjaMieszana2", "1", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klPolaczenia, "nazwa_stanowiska", "", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            if (sprawdzPodklucz(klPolaczenia, "sferaSubiektGT", "1", ZalozJezeliNieIstnieje) == false)
            {
                wynik = false;
            }

            klucz.Close();
            klucz0.Close();
            key2.Close();
            key1.Close();
            return wynik;
        }

        /// <summary>
        /// Returns false when the value is absent and, if zalozNowy is set, writes the default. An
        /// existing value is never overwritten, and an empty string counts as present because
        /// GetValue returns "" rather than null.
        /// </summary>
        public bool sprawdzKlucz(RegistryKey klucz, string nazwa, object wartosc, bool zalozNowy)
        {
            bool wynik = true;
            if (klucz.GetValue(nazwa) == null)
            {
                wynik = false;
                if (zalozNowy)
                {
                    klucz.SetValue(nazwa, wartosc);
                }
            }
            return wynik;
        }

        /// <summary>
        /// Same check-and-create logic as sprawdzKlucz.
        /// </summary>
        private bool sprawdzKlucz2Poziom(RegistryKey klucz, string nazwa, object wartosc, bool zalozNowy)
        {
            bool wynik = true;
            if (klucz.GetValue(nazwa) == null)
            {
                wynik = false;
                if (zalozNowy)
                {
                    klucz.SetValue(nazwa, wartosc);
                }
            }
            return wynik;
        }

        /// <summary>
        /// Has the same body as sprawdzKlucz, so whether a missing value changes the result of
        /// odczytajKonfiguracjeRejestru depends only on what the caller does with the returned
        /// false.
        /// </summary>
        private bool sprawdzPodklucz(RegistryKey klucz, string nazwa, object wartosc, bool zalozNowy)
        {
            bool wynik = true;
            if (klucz.GetValue(nazwa) == null)
            {
                wynik = false;
                if (zalozNowy)
                {
                    klucz.SetValue(nazwa, wartosc);
                }
            }
            return wynik;
        }

        /// <summary>
        /// Returns the stored value when present; otherwise it returns null, even when zalozNowy
        /// has just written the default.
        /// </summary>
        private object zapiszKlucz(RegistryKey klucz, string nazwa, object wartosc, bool zalozNowy)
        {
            if (klucz.GetValue(nazwa) == null)
            {
                if (zalozNowy)
                {
                    klucz.SetValue(nazwa, wartosc);
                }
                return null;
            }
            else
            {
                return klucz.GetValue(nazwa);
            }
        }
    }
}
