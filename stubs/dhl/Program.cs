// Stands in for the DHL24 WebAPI2 SOAP service (the proxy src/DHL24WebapiService.cs, called from
// src/pl/pelromex/Carriers/CarrierInterface.cs), which can't be reached from here. Written from those
// callers only. It speaks SOAP 1.1, document/literal wrapped, in the proxy's namespace with
// unqualified child elements, and answers the three operations the program calls:
//   getVersion            - a version text; it says "serwer testowy", so the program names the
//                           carrier "DHL (testy)" (CarrierInterface.cs:153-160);
//   createShipment        - checks the login and the request's required parts, gives a new shipment
//                           number and a one-page PDF label made from the request (base64);
//                           a request it refuses gets a SOAP fault whose faultstring says why;
//   getTrackAndTraceInfo  - the events of a shipment it booked (none for an unknown number).
// Any other operation gets a SOAP fault. It keeps nothing on disk: shipments live until it stops.
// Listens on 127.0.0.1 only.
//   dotnet DhlStandIn.dll [--port 8024] [--login LOGIN] [--password PASSWORD] [--version TEXT]
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace DhlStandIn
{
    static class Program
    {
        const string NS = "https://dhl24.com.pl/webapi2/provider/service.html?ws=1";
        const string SOAP = "http://schemas.xmlsoap.org/soap/envelope/";

        static string login = "BRALEFEN";
        static string haslo = "dhl24";
        static string wersja = "DHL24 WebAPI2 4.0 - serwer testowy (stand-in)";
        static long nastepnyNumer = 90000000000L + DateTimeOffset.UtcNow.ToUnixTimeSeconds() % 1000000000L;
        static readonly ConcurrentDictionary<string, string> przesylki = new ConcurrentDictionary<string, string>();

        static int Main(string[] args)
        {
            int port = 8024;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1], CultureInfo.InvariantCulture); break;
                    case "--login": login = args[i + 1]; break;
                    case "--password": haslo = args[i + 1]; break;
                    case "--version": wersja = args[i + 1]; break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
                }
            }
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("DHL24 WebAPI stand-in on http://127.0.0.1:" + port + "/ (login " + login + ")");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Obsluz(ctx));
            }
        }

        static void Obsluz(HttpListenerContext ctx)
        {
            int status = 200;
            string odpowiedz;
            string operacja = "?";
            try
            {
                if (ctx.Request.HttpMethod != "POST")
                {
                    Wyslij(ctx, 200, "text/plain; charset=utf-8", "DHL24 WebAPI2 stand-in: POST SOAP 1.1 here.\n");
                    return;
                }
                string tresc;
                using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    tresc = r.ReadToEnd();
                XElement cialo = XDocument.Parse(tresc).Root.Elements().First(e => e.Name.LocalName == "Body");
                XElement zadanie = cialo.Elements().First();
                operacja = zadanie.Name.LocalName;
                XElement wynik;
                switch (operacja)
                {
                    case "getVersion":
                        wynik = new XElement("getVersionResult", wersja);
                        break;
                    case "createShipment":
                        wynik = UtworzPrzesylke(zadanie);
                        break;
                    case "getTrackAndTraceInfo":
                        wynik = StatusPrzesylki(zadanie);
                        break;
                    default:
                        throw new Odmowa("SOAP-ENV:Client", "Operacja " + operacja + " nie jest dostępna");
                }
                var koperta = new XElement(XName.Get("Envelope", SOAP),
                    new XAttribute(XNamespace.Xmlns + "SOAP-ENV", SOAP),
                    new XAttribute(XNamespace.Xmlns + "ns1", NS),
                    new XElement(XName.Get("Body", SOAP),
                        new XElement(XName.Get(operacja + "Response", NS), wynik)));
                odpowiedz = Xml(koperta);
                Console.WriteLine(DateTime.Now.ToString("s") + " " + operacja + " OK " + (wynik.Element("shipmentNotificationNumber")?.Value ?? ""));
            }
            catch (Exception ex)
            {
                // SOAP 1.1: a fault about the body carries a detail element (Mono's client reads a
                // fault without one as a SoapHeaderException).
                var o = ex as Odmowa ?? new Odmowa("SOAP-ENV:Server", ex.Message);
                status = 500;
                odpowiedz = Xml(new XElement(XName.Get("Envelope", SOAP),
                    new XAttribute(XNamespace.Xmlns + "SOAP-ENV", SOAP),
                    new XElement(XName.Get("Body", SOAP),
                        new XElement(XName.Get("Fault", SOAP),
                            new XElement("faultcode", o.Kod),
                            new XElement("faultstring", o.Message),
                            new XElement("detail")))));
                Console.WriteLine(DateTime.Now.ToString("s") + " " + operacja + " FAULT " + o.Message);
            }
            Wyslij(ctx, status, "text/xml; charset=utf-8", odpowiedz);
        }

        static void Wyslij(HttpListenerContext ctx, int status, string typ, string tekst)
        {
            byte[] b = new UTF8Encoding(false).GetBytes(tekst);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = typ;
            ctx.Response.ContentLength64 = b.Length;
            ctx.Response.OutputStream.Write(b, 0, b.Length);
            ctx.Response.Close();
        }

        static string Xml(XElement e)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" + e.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>The text of the element at a path of local names below e; null when any step is missing.</summary>
        static string T(XElement e, string sciezka)
        {
            foreach (string krok in sciezka.Split('.'))
            {
                e = e?.Elements().FirstOrDefault(x => x.Name.LocalName == krok);
                if (e == null || e.Attributes().Any(a => a.Name.LocalName == "nil" && a.Value == "true"))
                    return null;
            }
            return e.Value;
        }

        static void Autoryzacja(XElement zadanie)
        {
            // Authorization accepts only the single login and password given on the command line,
            // or the built-in defaults. The real service checks against DHL customer accounts.
            if (T(zadanie, "authData.username") != login || T(zadanie, "authData.password") != haslo)
                throw new Odmowa("SOAP-ENV:Client", "Błąd autoryzacji: nieprawidłowy login lub hasło");
        }

        static XElement UtworzPrzesylke(XElement zadanie)
        {
            Autoryzacja(zadanie);
            XElement s = zadanie.Elements().FirstOrDefault(x => x.Name.LocalName == "shipment");
            if (s == null || T(zadanie, "shipment") == null)
                throw new Odmowa("SOAP-ENV:Client", "Brak danych przesyłki (shipment)");
            var bledy = new List<string>();
            Action<string> wymagane = p => { if (string.IsNullOrWhiteSpace(T(s, p))) bledy.Add(p + ": pole jest wymagane"); };
            Action<string, string[]> jedno = (p, dozwolone) =>
            {
                string v = T(s, p);
                if (string.IsNullOrWhiteSpace(v)) bledy.Add(p + ": pole jest wymagane");
                else if (!dozwolone.Contains(v)) bledy.Add(p + ": niedozwolona wartość '" + v + "'");
            };

            wymagane("content");
            wymagane("shipmentInfo.serviceType");
            jedno("shipmentInfo.dropOffType", new[] { "REGULAR_PICKUP", "REQUEST_COURIER", "COURIER_ONLY" });
            wymagane("shipmentInfo.labelType");
            wymagane("shipmentInfo.shipmentTime.shipmentDate");
            wymagane("shipmentInfo.shipmentTime.shipmentStartHour");
            wymagane("shipmentInfo.shipmentTime.shipmentEndHour");
            jedno("shipmentInfo.billing.shippingPaymentType", new[] { "SHIPPER", "RECEIVER", "USER" });
            jedno("shipmentInfo.billing.paymentType", new[] { "CASH", "BANK_TRANSFER" });
            if (T(s, "shipmentInfo.billing.shippingPaymentType") == "SHIPPER" && Liczba(T(s, "shipmentInfo.billing.billingAccountNumber")) <= 0)
                bledy.Add("shipmentInfo.billing.billingAccountNumber: numer klienta (SAP) jest wymagany dla płatnika SHIPPER");
            foreach (string strona in new[] { "ship.shipper.address", "ship.receiver.address" })
            {
                foreach (string pole in new[] { "name", "postalCode", "city", "street", "houseNumber" })
                    wymagane(strona + "." + pole);
                string kod = T(s, strona + ".postalCode");
                string kraj = T(s, strona + ".country") ?? "PL";
                if (!string.IsNullOrWhiteSpace(kod) && kraj == "PL" && !(kod.Length == 5 && kod.All(char.IsDigit)))
                    bledy.Add(strona + ".postalCode: nieprawidłowy kod pocztowy '" + kod + "'");
            }

            var paczki = s.Elements().FirstOrDefault(x => x.Name.LocalName == "pieceList")?.Elements().ToList() ?? new List<XElement>();
            if (paczki.Count == 0)
                bledy.Add("pieceList: przesyłka musi zawierać co najmniej jedną paczkę");
            for (int i = 0; i < paczki.Count; i++)
            {
                string typ = T(paczki[i], "type");
                string p = "pieceList[" + (i + 1) + "]";
                if (typ != "ENVELOPE" && typ != "PACKAGE" && typ != "PALLET")
                    bledy.Add(p + ".type: niedozwolona wartość '" + typ + "'");
                if (Liczba(T(paczki[i], "quantity")) < 1)
                    bledy.Add(p + ".quantity: ilość musi być większa od zera");
                if (typ != "ENVELOPE")
                    foreach (string wymiar in new[] { "weight", "width", "height", "length" })
                        if (Liczba(T(paczki[i], wymiar)) < 1)
                            bledy.Add(p + "." + wymiar + ": wartość musi być większa od zera");
            }
            if (bledy.Count > 0)
                throw new Odmowa("SOAP-ENV:Client", "Nieprawidłowe dane przesyłki: " + string.Join("; ", bledy));

            string numer = Interlocked.Increment(ref nastepnyNumer).ToString(CultureInfo.InvariantCulture);
            przesylki[numer] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return new XElement("createShipmentResult",
                new XElement("shipmentNotificationNumber", numer),
                new XElement("label",
                    new XElement("labelContent", Convert.ToBase64String(Etykieta(s, paczki, numer)))));
        }

        static XElement StatusPrzesylki(XElement zadanie)
        {
            Autoryzacja(zadanie);
            string numer = T(zadanie, "shipmentId") ?? "";
            var wynik = new XElement("getTrackAndTraceInfoResult",
                new XElement("shipmentId", numer),
                new XElement("receivedBy", ""));
            var zdarzenia = new XElement("events");
            string kiedy;
            // Any shipment this process booked gets exactly one fixed SORT event, timestamped when
            // it was booked, and that event never changes. A number it did not book gets an empty
            // event list. The real service reports the carrier's actual events as the parcel
            // moves.
            if (przesylki.TryGetValue(numer, out kiedy))
                zdarzenia.Add(new XElement("item",
                    new XElement("status", "SORT"),
                    new XElement("description", "przesyłka zarejestrowana w systemie"),
                    new XElement("terminal", ""),
                    new XElement("timestamp", kiedy)));
            wynik.Add(zdarzenia);
            return wynik;
        }

        static long Liczba(string s)
        {
            long v;
            return long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : 0;
        }

        // ---- the label: a one-page PDF written by hand ----

        static byte[] Etykieta(XElement s, List<XElement> paczki, string numer)
        {
            var linie = new List<(int rozmiar, string tekst)>();
            Action<string> l = t => linie.Add((10, t));
            Func<string, string> adres = p =>
                (T(s, p + ".street") + " " + T(s, p + ".houseNumber")
                 + (string.IsNullOrWhiteSpace(T(s, p + ".apartmentNumber")) ? "" : "/" + T(s, p + ".apartmentNumber"))
                 + ", " + T(s, p + ".postalCode") + " " + T(s, p + ".city") + " " + (T(s, p + ".country") ?? "")).Trim();

            linie.Add((14, "DHL24 - list przewozowy (stand-in)"));
            linie.Add((18, "Nr przesylki: " + numer));
            l("Data nadania: " + T(s, "shipmentInfo.shipmentTime.shipmentDate") + ", odbior "
              + T(s, "shipmentInfo.shipmentTime.shipmentStartHour") + "-" + T(s, "shipmentInfo.shipmentTime.shipmentEndHour"));
            l("Usluga: " + T(s, "shipmentInfo.serviceType") + ", " + T(s, "shipmentInfo.dropOffType") + ", etykieta " + T(s, "shipmentInfo.labelType"));
            l("");
            linie.Add((12, "Nadawca:"));
            l(T(s, "ship.shipper.address.name"));
            l(adres("ship.shipper.address"));
            l("");
            linie.Add((12, "Odbiorca:"));
            l(T(s, "ship.receiver.address.name"));
            l(adres("ship.receiver.address"));
            if (!string.IsNullOrWhiteSpace(T(s, "ship.receiver.contact.phoneNumber")))
                l("tel. " + T(s, "ship.receiver.contact.phoneNumber"));
            l("");
            linie.Add((12, "Paczki:"));
            foreach (XElement p in paczki)
                l(T(p, "quantity") + " x " + T(p, "type") + ", " + T(p, "weight") + " kg, "
                  + T(p, "width") + " x " + T(p, "length") + " x " + T(p, "height") + " cm (szer. x dl. x wys.)");
            l("");
            l("Zawartosc: " + T(s, "content"));
            if (!string.IsNullOrWhiteSpace(T(s, "comment")))
                l("Uwagi: " + T(s, "comment"));
            l("Platnik: " + T(s, "shipmentInfo.billing.shippingPaymentType") + ", nr klienta "
              + T(s, "shipmentInfo.billing.billingAccountNumber") + ", " + T(s, "shipmentInfo.billing.paymentType"));
            if (!string.IsNullOrWhiteSpace(T(s, "shipmentInfo.billing.costsCenter")))
                l("MPK: " + T(s, "shipmentInfo.billing.costsCenter"));

            var tresc = new StringBuilder();
            tresc.Append("1 w 20 20 380 555 re S\n");
            int y = 545;
            foreach (var (rozmiar, tekst) in linie)
            {
                foreach (string kawalek in Zawin(Ascii(tekst ?? ""), rozmiar > 12 ? 40 : 68))
                {
                    y -= rozmiar + 4;
                    tresc.Append("BT /" + (rozmiar > 10 ? "F2 " : "F1 ") + rozmiar + " Tf 32 " + y + " Td (" + kawalek + ") Tj ET\n");
                }
            }
            return Pdf(tresc.ToString());
        }

        static IEnumerable<string> Zawin(string t, int szer)
        {
            if (t.Length == 0) { yield return ""; yield break; }
            while (t.Length > szer)
            {
                int k = t.LastIndexOf(' ', szer);
                if (k <= 0) k = szer;
                yield return Esc(t.Substring(0, k));
                t = t.Substring(k).TrimStart();
            }
            yield return Esc(t);
        }

        static string Esc(string t) => t.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");

        /// <summary>Standard Helvetica has no Polish letters: they lose their marks (ł becomes l).</summary>
        static string Ascii(string t)
        {
            const string pl = "ąćęłńóśźżĄĆĘŁŃÓŚŹŻ", bez = "acelnoszzACELNOSZZ";
            var sb = new StringBuilder();
            foreach (char c in t)
            {
                int i = pl.IndexOf(c);
                sb.Append(i >= 0 ? bez[i] : c >= 32 && c < 127 ? c : '?');
            }
            return sb.ToString();
        }

        static byte[] Pdf(string strumien)
        {
            string[] obiekty =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 420 595] /Resources << /Font << /F1 4 0 R /F2 5 0 R >> >> /Contents 6 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>",
                "<< /Length " + strumien.Length + " >>\nstream\n" + strumien + "endstream",
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var polozenia = new List<int>();
            for (int i = 0; i < obiekty.Length; i++)
            {
                polozenia.Add(pdf.Length);
                pdf.Append((i + 1) + " 0 obj\n" + obiekty[i] + "\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 " + (obiekty.Length + 1) + "\n0000000000 65535 f \n");
            foreach (int p in polozenia)
                pdf.Append(p.ToString("D10", CultureInfo.InvariantCulture) + " 00000 n \n");
            pdf.Append("trailer\n<< /Size " + (obiekty.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }
    }

    class Odmowa : Exception
    {
        public string Kod;
        public Odmowa(string kod, string komunikat) : base(komunikat) { Kod = kod; }
    }
}
