using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Web.Services.Protocols;
using Xunit;

namespace ReklamacjeBRALEFEN.Tests
{
    /// <summary>Starts the DHL24 stand-in (stubs/dhl/start.sh, which does nothing when it runs) and
    /// points the program's DHL24 setting at it.</summary>
    public class StandInDhl
    {
        public const string Login = "BRALEFEN", Haslo = "dhl24";
        public const string Adres = "http://127.0.0.1:8024/webapi2/provider/service.html?ws=1";

        public StandInDhl()
        {
            string katalog = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(katalog, "ReklamacjeBRALEFEN.slnx")))
                katalog = Path.GetDirectoryName(katalog.TrimEnd('/'));
            var psi = new ProcessStartInfo("bash", "stubs/dhl/start.sh")
            {
                WorkingDirectory = katalog,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (var p = Process.Start(psi))
            {
                string wyjscie = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, "stubs/dhl/start.sh: " + wyjscie);
            }
            Properties.Settings.Default["adresUslugiDHL24"] = Adres;
        }
    }

    public class KurierTests : IClassFixture<StandInDhl>
    {
        static CreateShipmentRequest Zadanie(string kodOdbiorcy)
        {
            return new CreateShipmentRequest
            {
                content = "elektronika",
                shipmentInfo = new ShipmentInfo
                {
                    serviceType = "AH", dropOffType = "REGULAR_PICKUP", labelType = "LP",
                    shipmentTime = new ShipmentTime { shipmentDate = "2026-12-14", shipmentStartHour = "13:58", shipmentEndHour = "16:00" },
                    billing = new Billing { shippingPaymentType = "SHIPPER", billingAccountNumber = 6000000, paymentType = "BANK_TRANSFER" },
                },
                pieceList = new[] { new Package { type = "PACKAGE", quantity = 1, weight = 3, width = 20, height = 10, length = 30 } },
                ship = new Ship
                {
                    shipper = new Addressat { address = new Address { name = "BRALEFEN", postalCode = "00950", city = "Warszawa", street = "Prosta", houseNumber = "1" } },
                    receiver = new ReceiverAddressat { address = new ReceiverAddress { name = "Jan Kowalski", postalCode = kodOdbiorcy, city = "Kraków", street = "Długa", houseNumber = "5", country = "PL" } },
                },
            };
        }

        [Fact]
        public void ProxyNadajePrzesylkeAStandInOdmawiaZlegoZadania()
        {
            var dhl = new DHL24WebapiService();
            Assert.Equal(StandInDhl.Adres, dhl.Url);
            Assert.Contains("serwer testowy", dhl.getVersion());

            var auth = new AuthData { username = StandInDhl.Login, password = StandInDhl.Haslo };
            CreateShipmentResponse odp = dhl.createShipment(auth, Zadanie("30001"));
            Assert.Matches("^[0-9]{11}$", odp.shipmentNotificationNumber);
            string pdf = Encoding.ASCII.GetString(Convert.FromBase64String(odp.label.labelContent));
            Assert.StartsWith("%PDF-1.4", pdf);
            Assert.Contains("Nr przesylki: " + odp.shipmentNotificationNumber, pdf);
            Assert.Contains("Jan Kowalski", pdf);

            var blad = Assert.Throws<SoapException>(() => dhl.createShipment(auth, Zadanie("")));
            Assert.Contains("ship.receiver.address.postalCode: pole jest wymagane", blad.Message);
            blad = Assert.Throws<SoapException>(() => dhl.createShipment(new AuthData { username = StandInDhl.Login, password = "zle" }, Zadanie("30001")));
            Assert.Contains("nieprawidłowy login lub hasło", blad.Message);
        }
    }
}
