using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Diagnostics;
using System.Management;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml.Serialization;
using ReklamacjeBRALEFEN.Properties;

namespace ReklamacjeBRALEFEN
{
    public partial class Glowne : Form
    {
        public static string aut_serwer = "";

        public static string aut_baza = "";

        public static string aut_user = "";

        public static string aut_haslo = "";

        public static string aut_mode = "";

        public static string aut_port = "";

        public static int _czyKodowaneHaslo = 0;

        /// <summary>
        /// Company identifier used by the rest of the program; it defaults to 1.
        /// </summary>
        public static int idFirmy = 1;

        public static bool dwieBazy = false;

        public static bool nasluchDziala = false;

        public static int connectionTimeout = 30;

        public static List<obslugaBazySql> openConnections = new List<obslugaBazySql>();

        public static bool czySferaAktywna = false;

        public static string _podmiotNazwa = "";

        public static int wersjaWidoku = 44;

        public static bool pokazywacMagazynNaWydruku = true;

        public static string poleKontrahentaPrzychody = "kh_symbol";

        public static bool czyDodawanie = false;

        /// <summary>
        /// Holds the literal text "null", not a null reference, so comparisons must use that
        /// string.
        /// </summary>
        public static string call_ip = "null";

        /// <summary>
        /// Field separator character, chosen so it is unlikely to appear in ordinary text values.
        /// </summary>
        public static char separator = 'Ĵ';

        public static string obrazekOdebrany = "";

        public static string __dataDo = "";

        public static bool hasSubscription = false;

        public static int _zalogowanyUserId = -1;

        public static int obslugaPrzeSfereSGT = 1;

        public static int PID_SUBIEKTA = -1;

        public static int _parPoIluDniachMonitDostarczenieDoSerwisu = 0;

        public static int _parInicjalyOpiekunaPodZleceniem = 0;

        public static bool _parCzyDataDostarczeniaDoSerwisuTakaSama = true;

        public static bool _parCzyPrzedmiotPrzyOtwarciuZleceniaJestNaSerwisie = false;

        public static string _parSiatkaFormatowanie = "";

        public static int _parUzywacPodkategorii = 0;

        public static string DHL_PARCEL_LOGIN = "<DHL_PARCEL_LOGIN>";

        public static string DHL_PARCEL_PASSWORD = "<DHL_PARCEL_PASSWORD>";

        /// <summary>
        /// Id operatora Subiekta, z parametrów wiersza
        /// </summary>
        public static int operatorSubiektID = -1;

        /// <summary>
        /// login operatora Subiekt, z parametrów wiersza
        /// </summary>
        public static string operatorSubiekt = "";

        /// <summary>
        /// Hasło operatora Subiekta, z parametrów wiersza
        /// </summary>
        public static string operatorSubiektHaslo = "";

        public static int czyDataNaCzerwonoGdyPoTerminie = 0;

        public static int UPRAWNIENIE_ZMIANA_MAGAZYNU = 1025;

        public static int _wybranyMagazynId = -1;

        public static int _wybranyMagazynId2 = -1;

        public static int ileDniNaRozpatrzenie = 14;

        public static string firmaNazwa = "";

        public static string firmaAdres = "";

        public static string firmaUlica = "";

        public static string firmaNip = "";

        public static string firmaTelefon = "";

        public static string filtrDokumenty = "";

        public static string filtrDokumentySQL = "";

        /// <summary>
        /// Nazwa magazynu pasujacego do danego raportu MAGAZYN_OPSI
        /// </summary>
        public static string firmaMagazynOpis = "";

        public static string firmaMagazynAdrMiasto = "";

        public static string firmaMagazynAdrAdres = "";

        public static string firmaMagazynAdrTelefon = "";

        public static string SMTPserwer = "";

        /// <summary>
        /// 587 is the usual SMTP submission port, normally used with STARTTLS.
        /// </summary>
        public static int SMTPport = 587;

        public static string SMTPuser = "";

        public static string SMTPhaslo = "";

        /// <summary>
        /// Czy SSL jest włączone
        /// </summary>
        public static bool SMTPuzywacSSL = false;

        /// <summary>
        /// Typ SSL
        /// </summary>
        public static int SMTPssltyp = 1;

        /// <summary>
        /// Kto wysyła email: 1-szef, 2-operator wybrany w Glownym
        /// </summary>
        public static int SMTPhasloWysylka = 1;

        /// <summary>
        /// Temat wysyłanego maila
        /// </summary>
        public static string SMTPzmianaStatusuTematEmail = "Zmiana statusu reklamacji";

        /// <summary>
        /// Nazwa nagłówka
        /// </summary>
        public static string SMTPnazwaWysylana = "";

        /// <summary>
        /// Nagłówk do maila
        /// </summary>
        public static string naglowek = "";

        /// <summary>
        /// treść do maila
        /// </summary>
        public static string zawartosc = "";

        /// <summary>
        /// stopka do maila
        /// </summary>
        public static string stopka = "";

        /// <summary>
        /// Ustawienie pozwalające włączyć powiadomienia
        /// </summary>
        public static bool uzywacPowiadomien = false;

        /// <summary>
        /// Tablica odczytanych parametrów startowych
        /// </summary>
        public static string[] parametryUruchomieniowe = Environment.GetCommandLineArgs();

        /// <summary>
        /// Wersja programu
        /// </summary>
        public static string wersja = "1.114";

        /// <summary>
        /// Czy aplikacja ma pracowac w wersji demo
        /// </summary>
        public static bool demoMode = false;

        /// <summary>
        /// licencja
        /// </summary>
        public static string __licencja = "";

        /// <summary>
        /// Port na ktorym będza nasłuchiwane połączenia wywołania
        /// </summary>
        public static int _portNasluchu = 55030;

        /// <summary>
        /// Czy zalogowany operator jest szefem
        /// </summary>
        public static bool czyUserSzef = false;

        /// <summary>
        /// Czy operator ma zdefiniowanego szefa (userId)
        /// </summary>
        public static bool czyUserPomocnikSzefa = false;

        /// <summary>
        /// Parametr określający czy pracujemy na serwerze terminali
        /// Wtedy inaczej pobierana jest nazwa operatora Windows
        /// </summary>
        public static bool czySerwerTerminali = false;

        /// <summary>
        /// Zawiera login sesji RDP, aby wyszukac w loginie serwera terminali, nazwe operatora
        /// </summary>
        public static string userNameSesjiRdp = "";

        /// <summary>
        /// Zawiera wersję najnowszą
        /// </summary>
        public static string lastVisibleVersion = "";

        /// <summary>
        /// Typy informacji Terminal Services
        /// </summary>
        enum WTS_INFO_CLASS
        {
            WTSInitialProgram,
            WTSApplicationName,
            WTSWorkingDirectory,
            WTSOEMId,
            WTSSessionId,
            WTSUserName,
            WTSWinStationName,
            WTSDomainName,
            WTSConnectState,
            WTSClientBuildNumber,
            WTSClientName,
            WTSClientDirectory,
            WTSClientProductId,
            WTSClientHardwareId,
            WTSClientAddress,
            WTSClientDisplay,
            WTSClientProtocolType
        }
    }
}






/// <summary>
/// Carries the listening socket and session id into a worker thread as a single object argument.
/// </summary>
public class ParametryWatku
{
    public TcpListener gniazdoSerwera = null;

    public int sesjaId = 0;
}
