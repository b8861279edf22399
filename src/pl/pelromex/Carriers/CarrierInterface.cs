/*
 * Builds shipment orders for a courier web service from a local carrier table and returns the
 * tracking number and label file. ustawAktywnegoPrzewoznika must run first, because it loads the
 * credentials, sender address and payment method from pelromex_carriers and creates the service
 * client. spakujPaczke and pokazWersje only work after that. spakujPaczke turns the caller's
 * odbierajacy and paczka objects into a CreateShipmentRequest. The resulting tracking number and
 * label path stay in fields until the next call. Errors from setup are reported through czyBlad
 * and ostatniBladTxt rather than thrown, except where a parse or a missing client throws.
 */
using pl.pelromex.Carriers;
using ReklamacjeBRALEFEN;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

/// <summary>
/// Recipient address passed to spakujPaczke. Every field starts as "" so the Trim calls there never
/// see null unless a caller assigns it, and kraj goes to the service unchanged as the country.
/// </summary>
class odbierajacy
{
    public string imie = "";
    public string nazwisko = "";
    public string firma = "";
    public string kod = "";
    public string miejscowosc = "";
    public string ulica = "";
    public string nrDomu = "";
    public string nrLokalu = "";
    public string kraj = "PL";
    public string telefon = "";
}

/// <summary>
/// One line of a shipment. spakujPaczke turns each instance into one Package with the same quantity
/// and dimensions, and the mass is truncated to a whole number.
/// </summary>
class paczka
{
    public string typ = "";
    public string nazwa = "";
    public int ilosc = 0;
    public double masa = 0;
    public int szerokosc = 0;
    public int wysokosc = 0;
    public int glebokosc = 0;
}

namespace pl.pelromex.Carriers
{
    /// <summary>
    /// Holds one active carrier at a time. The setup state (login, haslo, nrKlienta, sender fields,
    /// serviceDHL) is filled only by ustawAktywnegoPrzewoznika and read by the other methods.
    /// </summary>
    class carrierInterface
    {
        public enum carriers
        {
            /// <summary>
            /// The numeric value is used as car_id when querying pelromex_carriers, so it must
            /// match the table row.
            /// </summary>
            DHL = 1
        }
        private carriers aktualnyPrzewoznik;
        private string login;
        private string haslo;
        private string nrKlienta;
        private DHL24WebapiService serviceDHL;
        private System.Data.DataTable car;
        private obslugaBazySql ob;

        private string nadanyNumerPrzesylki;

        public carrierInterface(obslugaBazySql _ob)
        {
            ob = _ob;
        }
        public enum platnoscZaPrzesylke
        {
            nadawca = 1,
            odbiorca = 2,
            trzeciaStrona = 3
        }

        public enum metodaPlatnosci
        {
            gotowka = 1,
            przelew = 2
        }

        /// <summary>
        /// Set from car_paymentType: 1 gives gotowka and 2 gives przelew. Any other value leaves
        /// the previous value in place.
        /// </summary>
        public metodaPlatnosci platnoscKlienta;

        public enum typPrzesylki
        {
            kopertowa = 1,
            package = 2,
            pallet = 3
        }

        public enum typZadania
        {
            utworzeniePrzesylki = 1,
            utworzeniePrzesyliWezwanieKuriera = 2,
            wezwanieKuriera = 3
        }

        private DHL24WebapiService dhl = null;

        /// <summary>
        /// Resets the error state and the last tracking number before loading, so a failed setup
        /// never reports an earlier result. On failure, credentials and the client keep whatever an
        /// earlier call left in them.
        /// </summary>
        public void ustawAktywnegoPrzewoznika(carriers _c)
        {
            czyBlad = false;
            ostatniBladTxt = "";
            nadanyNumerPrzesylki = "";
            aktualnyPrzewoznik = _c;
            car = ob.wykonajZapytanieDataTable("select * from pelromex_carriers where car_id=" + (int)aktualnyPrzewoznik);
            // When exactly one row exists but login or password is blank, it returns early. The
            // sender data and service client are then not loaded, and a later spakujPaczke uses
            // whatever client was there before, or null.
            if (car != null && car.Rows.Count == 1 && (car.Rows[0]["car_api_login"].ToString().Length == 0 | car.Rows[0]["car_api_password"].ToString().Length == 0))
            {
                czyBlad = true;
                ostatniBladTxt = "Brak loginu i hasła dla kuriera";
                return;
            }
            if (car != null)
            {
                if (car.Rows.Count == 1)
                {
                    login = car.Rows[0]["car_api_login"].ToString();
                    haslo = car.Rows[0]["car_api_password"].ToString();
                    nrKlienta = car.Rows[0]["car_clientNumber"].ToString();

                    wysylajacyNazwa = car.Rows[0]["car_send_nazwa"].ToString();
                    wysylajacyKodP = car.Rows[0]["car_send_kod"].ToString();
                    wysylajacyMiejscowosc = car.Rows[0]["car_send_miejscowosc"].ToString();
                    wysylajacyUlica = car.Rows[0]["car_send_ulica"].ToString();
                    wysylajacyNrDomu = car.Rows[0]["car_send_nrDomu"].ToString();
                    wysylajacyNrLokalu = car.Rows[0]["car_send_nrLokalu"].ToString();
                    wysylajacyNrTelefonu = car.Rows[0]["car_send_telefon"].ToString();

                    // A blank sender name sets the error but does not stop loading, so the client
                    // is still created and the caller must check czyBlad.
                    if(wysylajacyNazwa.Trim().Length==0)
                    {
                        czyBlad = true;
                        // Appends rather than assigns, but ostatniBladTxt was cleared at the
                        // start, so the text is normally just this message.
                        ostatniBladTxt += "Brak danych nadawcy";
                    }

                    // int.Parse throws FormatException on an empty or non-numeric column value;
                    // that exception is not caught here.
                    switch (int.Parse(car.Rows[0]["car_paymentType"].ToString()))
                    {
                        case 1:
                            platnoscKlienta = metodaPlatnosci.gotowka;
                            break;
                        case 2:
                            platnoscKlienta = metodaPlatnosci.przelew;
                            break;
                    }



                    switch (aktualnyPrzewoznik)
                    {
                        case carriers.DHL:
                            serviceDHL = new DHL24WebapiService();
                            // The version call also works as a connectivity check: an exception
                            // from it propagates to the caller. The text of the reply decides
                            // which display name is stored in the table.
                            string res = serviceDHL.getVersion();
                            if (res.Contains("serwer testowy"))
                            {
                                ob.wykonajNonQuery("update pelromex_carriers set car_name='DHL (testy)' where car_id=1");
                            }
                            else
                            {
                                ob.wykonajNonQuery("update pelromex_carriers set car_name='DHL' where car_id=1");
                            }    
                            break;
                    }
                }
                else
                {
                    // Zero rows or several rows for this car_id both end here, since only a single
                    // row is treated as a valid definition.
                    czyBlad = true;
                    ostatniBladTxt = "Brak definicji aktualnego przewoźnika w tabeli SQL";
                }
            }
            else
            {
                // A null table means the query failed, so the database helper's own error text is
                // preferred when it has one.
                if (ob.czyBlad)
                {
                    czyBlad = true;
                    ostatniBladTxt = ob.ostatniBladText;
                }
                else
                {
                    czyBlad = true;
                    ostatniBladTxt = "Błąd pobierania danych z wykazu kurierów";
                }
            }


        }

        /// <summary>
        /// Looks up the row flagged car_default=1 independently of the carrier set by
        /// ustawAktywnegoPrzewoznika; the result depends on how wykonajZapytanieSkalarInt treats no
        /// rows or several rows.
        /// </summary>
        public int idAktywnegoPrzewoznika()
        {
            int wynik = 0;

            wynik = ob.wykonajZapytanieSkalarInt("select car_id from pelromex_carriers where car_default=1");
            return wynik;
        }

        /// <summary>
        /// Filled only when spakujPaczke runs for DHL, as a bare name and as the form used after
        /// "z".
        /// </summary>
        public string wybranyKurierSlownie="";
        public string wybranyKurierSlownieNarzednik = "";

        /// <summary>
        /// Error flag and message set by ustawAktywnegoPrzewoznika; spakujPaczke reports its own
        /// errors through its return value instead.
        /// </summary>
        public bool czyBlad = false;
        public string ostatniBladTxt = "";
        /// <summary>
        /// Temp path of the last label written by spakujPaczke, or "" when none was produced or the
        /// call failed.
        /// </summary>
        public string plikEtykiety="";

        /// <summary>
        /// Sender address loaded from the carrier row; spakujPaczke copies all but the phone into
        /// the shipper address.
        /// </summary>
        string wysylajacyNazwa = "";
        string wysylajacyKodP = "";
        string wysylajacyMiejscowosc = "";
        string wysylajacyUlica = "";
        string wysylajacyNrDomu = "";
        string wysylajacyNrLokalu = "";
        string wysylajacyNrTelefonu = "";

        string katalog = "";

        /// <summary>
        /// Returns an empty string on success and the exception message on failure; the tracking
        /// number and label path are read afterwards through zwrocNrPrzesylki and plikEtykiety. Any
        /// carrier other than DHL returns an empty string without doing anything.
        /// </summary>
        public string spakujPaczke(string zawartosc, typPrzesylki tp, List<paczka> elementy, typZadania t, 
            DateTime dataWysylki, string godzinaOdbioruOd,string godzinaOdbioruDo, odbierajacy o, 
            platnoscZaPrzesylke p, string uwagi
            )
        {
            string ret = "";

            // Cleared first so a caller never sees a previous label path if this call fails or
            // does nothing.
            plikEtykiety = "";

            switch(aktualnyPrzewoznik)
            {
                case carriers.DHL:
                    wybranyKurierSlownie = "DHL";
                    wybranyKurierSlownieNarzednik = "DHLem";
                    AuthData auth = new AuthData();
                    auth.username = login;
                    auth.password = haslo;

                    CreateShipmentRequest csreq = new CreateShipmentRequest();
                    csreq.content = zawartosc;

                    csreq.shipmentInfo = new ShipmentInfo();
                    // serviceType and labelType are fixed strings sent as they are, whatever the
                    // arguments.
                    csreq.shipmentInfo.serviceType = "AH";
                    csreq.comment = uwagi;

                    csreq.shipmentInfo = new ShipmentInfo();
                    csreq.shipmentInfo.serviceType = "AH";

                    //dropOffType = "COURIER_ONLY" to wezwanie kuriera, "REGULAR_PICKUP" stały odb
                    switch (t)
                    {
                        case typZadania.utworzeniePrzesylki:
                            csreq.shipmentInfo.dropOffType = "REGULAR_PICKUP";
                            break;
                        case typZadania.utworzeniePrzesyliWezwanieKuriera:
                            csreq.shipmentInfo.dropOffType = "REQUEST_COURIER";
                            break;
                        case typZadania.wezwanieKuriera:
                            csreq.shipmentInfo.dropOffType = "COURIER_ONLY";
                            break;
                    }


                    csreq.shipmentInfo.labelType = "LP";
                    csreq.shipmentInfo.shipmentTime = new ShipmentTime();
                    // The service takes the date as year-month-day, whatever the machine's regional
                    // settings.
                    csreq.shipmentInfo.shipmentTime.shipmentDate = dataWysylki.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
                    csreq.shipmentInfo.shipmentTime.shipmentStartHour = godzinaOdbioruOd;
                    csreq.shipmentInfo.shipmentTime.shipmentEndHour = godzinaOdbioruDo;

                    csreq.shipmentInfo.billing = new Billing();
                    // The cost centre comes from application settings, not from the carrier row.
                    csreq.shipmentInfo.billing.costsCenter = ReklamacjeBRALEFEN.Properties.Settings.Default.miejscePowstaniaKosztuDHL;

                    switch (p)
                    {
                        case platnoscZaPrzesylke.nadawca:
                            csreq.shipmentInfo.billing.shippingPaymentType = "SHIPPER";
                            // Only sender payment sends the account number. int.Parse runs outside
                            // the try below, so a non-numeric nrKlienta throws to the caller
                            // instead of coming back as the return message.
                            csreq.shipmentInfo.billing.billingAccountNumber = int.Parse(nrKlienta);
                            break;
                        case platnoscZaPrzesylke.odbiorca:
                            csreq.shipmentInfo.billing.shippingPaymentType = "RECEIVER";
                            break;
                        case platnoscZaPrzesylke.trzeciaStrona:
                            csreq.shipmentInfo.billing.shippingPaymentType = "USER";
                            break;
                    }
                    switch (platnoscKlienta)
                    {
                        case metodaPlatnosci.gotowka:
                            csreq.shipmentInfo.billing.paymentType = "CASH";
                            break;
                        case metodaPlatnosci.przelew:
                            csreq.shipmentInfo.billing.paymentType = "BANK_TRANSFER";
                            break;
                    }

                    // The array is sized to the list, so every piece gets a slot in list order; a
                    // null list throws here before any request is sent.
                    csreq.pieceList = new Package[elementy.Count];
                    int idx = 0;
                    foreach(paczka p2 in elementy)
                    {
                        Package pkg = new Package();
                        pkg.quantity = p2.ilosc;
                        // Mass is cast toward zero: 2.7 gives 2 and 0.4 gives 0. Zero or negative
                        // mass leaves weight at the Package default.
                        if (p2.masa > 0)
                        {
                            pkg.weight = (int)p2.masa;
                        }
                        pkg.height = p2.wysokosc;
                        pkg.width = p2.szerokosc;
                        pkg.length = p2.glebokosc;
                        // The same tp is applied to every piece, so one request cannot mix
                        // envelopes, packages and pallets.
                        switch (tp)
                        {
                            case typPrzesylki.kopertowa:
                                pkg.type = "ENVELOPE";
                                break;
                            case typPrzesylki.package:
                                pkg.type = "PACKAGE";
                                break;
                            case typPrzesylki.pallet:
                                pkg.type = "PALLET";
                                break;
                        }
                        csreq.pieceList[idx] = pkg;
                        idx++;
                    }

                    csreq.ship = new Ship();
                    csreq.ship.shipper = new Addressat();
                    csreq.ship.shipper.address = new Address();
                    csreq.ship.shipper.address.name = wysylajacyNazwa;
                    // Hyphens are stripped from the postal code, so "12-345" is sent as "12345";
                    // other characters pass through.
                    csreq.ship.shipper.address.postalCode = wysylajacyKodP.Replace("-","");
                    csreq.ship.shipper.address.city = wysylajacyMiejscowosc;
                    csreq.ship.shipper.address.street = wysylajacyUlica;
                    csreq.ship.shipper.address.houseNumber = wysylajacyNrDomu;
                    csreq.ship.shipper.address.apartmentNumber = wysylajacyNrLokalu;

                    csreq.ship.receiver = new ReceiverAddressat();
                    csreq.ship.receiver.address = new ReceiverAddress();

                    // A non-blank first name makes the name "imie nazwisko" and ignores firma.
                    // Otherwise firma alone is used, even if nazwisko is filled.
                    if (o.imie.Trim().Length > 0)
                    {
                        csreq.ship.receiver.address.name = o.imie + " " + o.nazwisko;
                    }
                    else
                    {
                        csreq.ship.receiver.address.name = o.firma;
                    }

                    csreq.ship.receiver.address.postalCode = o.kod.Replace("-", "");
                    csreq.ship.receiver.address.city = o.miejscowosc;
                    csreq.ship.receiver.address.street = o.ulica;
                    csreq.ship.receiver.address.houseNumber = o.nrDomu;
                    csreq.ship.receiver.address.apartmentNumber = o.nrLokalu;
                    csreq.ship.receiver.address.country = o.kraj;

                    // The contact block is only created for a non-blank phone, so a receiver
                    // without a phone is sent with no contact element at all.
                    if(o.telefon.Trim().Length>0)
                    {
                        csreq.ship.receiver.contact = new PreavisoContact();
                        csreq.ship.receiver.contact.phoneNumber = o.telefon;
                    }

                    try
                    {
                        // Only the service call, the Base64 decode and the file write are inside
                        // the try. Any failure there, including a missing label or an
                        // uninitialised client, is returned as its message with the outputs
                        // cleared.
                        CreateShipmentResponse resp = serviceDHL.createShipment(auth, csreq);
                        nadanyNumerPrzesylki = resp.shipmentNotificationNumber;
                        // FromBase64String throws FormatException on malformed content, which the
                        // catch below turns into the returned message.
                        byte[] file = Convert.FromBase64String(resp.label.labelContent);

                        string folder = Path.GetTempPath();

                        // GetRandomFileName only makes up a name and creates no file, so nothing but
                        // the .pdf is left in the temp folder.
                        // GetTempPath already ends with a separator, so plain concatenation gives
                        // a valid path.
                        plikEtykiety = folder + Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + ".pdf";
                        File.WriteAllBytes(plikEtykiety, file);
                    }
                    catch (Exception ex)
                    {
                        // Both outputs are cleared so a failure cannot leave a tracking number
                        // paired with no label, or a stale label.
                        nadanyNumerPrzesylki = "";
                        plikEtykiety = "";
                        ret = ex.Message;
                    }

                    break;
            }
            return ret;

        }

        /// <summary>
        /// Returns the number from the last successful spakujPaczke. It is "" after a failure or
        /// after ustawAktywnegoPrzewoznika.
        /// </summary>
        public string zwrocNrPrzesylki()
        {
            return nadanyNumerPrzesylki;
        }

        /// <summary>
        /// Only the DHL case does anything, and it needs the client created by
        /// ustawAktywnegoPrzewoznika; with a null client the call throws NullReferenceException to
        /// the caller.
        /// </summary>
        public void statusPrzesylki(string nrPrzesylki)
        {
            switch(aktualnyPrzewoznik)
            {
                case carriers.DHL:
                    AuthData auth = new AuthData();
                    auth.username = login;
                    auth.password = haslo;
                    TrackAndTraceResponse resp = serviceDHL.getTrackAndTraceInfo(auth, "11898773100");

                    break;
                default:

                    break;
            }
        }
        /// <summary>
        /// Returns the service's version text or, on any exception, that exception's message, so a
        /// null client gives the NullReferenceException message. An empty string means the carrier
        /// has no case here.
        /// </summary>
        public string pokazWersje()
        {
            string wynik = "";
            switch(aktualnyPrzewoznik)
            {
                case carriers.DHL:
                    try
                    {
                        wynik = serviceDHL.getVersion();
                    }
                    catch (Exception ex)
                    {
                        wynik = ex.Message;
                    }
                    break;
                default:
                    break;
                  
            }

            return wynik;
        }
    }
}
