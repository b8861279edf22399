-- Stands in for the data of a Subiekt GT company (database subiekt_demo): sample data for the
-- start and the tests. Loaded after subiekt.sql through the SQL Server stand-in. Dates are
-- counted back from the day of loading, so "today", "this week" and "this month" find some.
--
-- Operators (pd_Uzytkownik) and their passwords; uz_Haslo holds
-- DbManLib.CoScrambler.Encode(password, 16) of stubs/lib/CoScrambler.cs (branch stubslib):
--   1 Szef       Stefan Szef     szef123   (the boss)
--   2 ANowak     Anna Nowak      anna123
--   3 PKowalski  Piotr Kowalski  piotr123
-- The company: Demo AGD Sp. z o.o., NIP 100-000-00-01 (one that Glowne.cs:553-556 names, so that
-- btnImportWZ shows).

INSERT INTO pd__Podmiot (pd_Id, pd_Symbol) VALUES (1, N'DEMO')

SET IDENTITY_INSERT sl_Magazyn ON
INSERT INTO sl_Magazyn (mag_Id, mag_Symbol, mag_Nazwa, mag_Opis, mag_Status) VALUES (1, N'MAG', N'Magazyn główny', N'Magazyn centralny w Krakowie', 1)
INSERT INTO sl_Magazyn (mag_Id, mag_Symbol, mag_Nazwa, mag_Opis, mag_Status) VALUES (2, N'SKL', N'Sklep Wieliczka', N'Sklep firmowy przy rynku', 1)
SET IDENTITY_INSERT sl_Magazyn OFF

SET IDENTITY_INSERT sl_Kategoria ON
INSERT INTO sl_Kategoria (kat_Id, kat_Nazwa, kat_Typ) VALUES (1, N'Sprzedaż detaliczna', 2)
INSERT INTO sl_Kategoria (kat_Id, kat_Nazwa, kat_Typ) VALUES (2, N'Sprzedaż hurtowa', 2)
INSERT INTO sl_Kategoria (kat_Id, kat_Nazwa, kat_Typ) VALUES (3, N'Towary handlowe', 1)
SET IDENTITY_INSERT sl_Kategoria OFF

SET IDENTITY_INSERT pd_Uzytkownik ON
INSERT INTO pd_Uzytkownik (uz_Id, uz_Identyfikator, uz_Imie, uz_Nazwisko, uz_Haslo, uz_Status) VALUES (1, N'Szef', N'Stefan', N'Szef', N'2FB93A0A4AAC0C', 1)
INSERT INTO pd_Uzytkownik (uz_Id, uz_Identyfikator, uz_Imie, uz_Nazwisko, uz_Haslo, uz_Status) VALUES (2, N'ANowak', N'Anna', N'Nowak', N'3DAD310D4AAC0C', 1)
INSERT INTO pd_Uzytkownik (uz_Id, uz_Identyfikator, uz_Imie, uz_Nazwisko, uz_Haslo, uz_Status) VALUES (3, N'PKowalski', N'Piotr', N'Kowalski', N'2CAA301809AF0D4B', 1)
SET IDENTITY_INSERT pd_Uzytkownik OFF

INSERT INTO pd_UzytkUpraw (uzup_UzytkId, uzup_UprawId) VALUES (1, 1025)
INSERT INTO pd_UzytkUpraw (uzup_UzytkId, uzup_UprawId) VALUES (2, 1025)

SET IDENTITY_INSERT kh__Kontrahent ON
INSERT INTO kh__Kontrahent (kh_Id, kh_Symbol, kh_Typ, kh_IdOpiekun, kh_EMail) VALUES (1, N'KOWALSKI', 1, 2, N'jan.kowalski@example.com')
INSERT INTO kh__Kontrahent (kh_Id, kh_Symbol, kh_Typ, kh_IdOpiekun, kh_EMail) VALUES (2, N'NOWAK-AGD', 1, 3, N'biuro@nowak-agd.example.com')
INSERT INTO kh__Kontrahent (kh_Id, kh_Symbol, kh_Typ, kh_IdOpiekun, kh_EMail) VALUES (3, N'ZIELINSKA', 1, NULL, N'maria.zielinska@example.com')
INSERT INTO kh__Kontrahent (kh_Id, kh_Symbol, kh_Typ, kh_IdOpiekun, kh_EMail) VALUES (4, N'SERWIS-POL', 1, 2, N'zamowienia@serwis-pol.example.com')
INSERT INTO kh__Kontrahent (kh_Id, kh_Symbol, kh_Typ, kh_IdOpiekun, kh_EMail) VALUES (5, N'WISNIEWSKI', 1, NULL, NULL)
INSERT INTO kh__Kontrahent (kh_Id, kh_Symbol, kh_Typ, kh_IdOpiekun, kh_EMail) VALUES (6, N'HURT-DELTA', 1, NULL, N'handel@delta.example.com')
INSERT INTO kh__Kontrahent (kh_Id, kh_Symbol, kh_Typ, kh_IdOpiekun, kh_EMail) VALUES (7, N'ELEKTRO-IMP', 1, NULL, N'sprzedaz@elektro-import.example.com')
SET IDENTITY_INSERT kh__Kontrahent OFF

-- Addresses: the company (8), the warehouses (7), customers and suppliers (1).
INSERT INTO adr__Ewid (adr_IdObiektu, adr_TypAdresu, adr_Symbol, adr_Nazwa, adr_NazwaPelna, adr_NIP, adr_Kod, adr_Miejscowosc, adr_Ulica, adr_NrDomu, adr_NrLokalu, adr_Adres, adr_Telefon)
  VALUES (1, 8, N'DEMO', N'Demo AGD Sp. z o.o.', N'Przedsiębiorstwo Handlowe Demo AGD Spółka z o.o.', N'100-000-00-01', N'30-001', N'Kraków', N'Przykładowa', N'12', N'3', N'ul. Przykładowa 12/3', N'12 345 67 89')
INSERT INTO adr__Ewid (adr_IdObiektu, adr_TypAdresu, adr_Nazwa, adr_Kod, adr_Miejscowosc, adr_Ulica, adr_NrDomu, adr_Adres, adr_Telefon)
  VALUES (1, 7, N'Magazyn główny', N'30-720', N'Kraków', N'Składowa', N'5', N'ul. Składowa 5', N'12 345 67 00')
INSERT INTO adr__Ewid (adr_IdObiektu, adr_TypAdresu, adr_Nazwa, adr_Kod, adr_Miejscowosc, adr_Ulica, adr_NrDomu, adr_Adres, adr_Telefon)
  VALUES (2, 7, N'Sklep Wieliczka', N'32-020', N'Wieliczka', N'Rynek Górny', N'3', N'Rynek Górny 3', N'12 278 00 11')
INSERT INTO adr__Ewid (adr_IdObiektu, adr_TypAdresu, adr_Symbol, adr_Nazwa, adr_NazwaPelna, adr_NIP, adr_Kod, adr_Miejscowosc, adr_Ulica, adr_NrDomu, adr_NrLokalu, adr_Adres, adr_Telefon)
  VALUES (1, 1, N'KOWALSKI', N'Jan Kowalski', N'Jan Kowalski', NULL, N'31-155', N'Kraków', N'Długa', N'7', N'12', N'ul. Długa 7/12', N'601 234 567')
INSERT INTO adr__Ewid (adr_IdObiektu, adr_TypAdresu, adr_Symbol, adr_Nazwa, adr_NazwaPelna, adr_NIP, adr_Kod, adr_Miejscowosc, adr_Ulica, adr_NrDomu, adr_NrLokalu, adr_Adres, adr_Telefon)
  VALUES (2, 1, N'NOWAK-AGD', N'Nowak AGD s.c.', N'Nowak AGD s.c. Ewa i Adam Nowak', N'683-100-20-30', N'32-020', N'Wieliczka', N'Solna', N'2', NULL, N'ul. Solna 2', N'12 288 10 20')
INSERT INTO adr__Ewid (adr_IdObiektu, adr_TypAdresu, adr_Symbol, adr_Nazwa, adr_NazwaPelna, adr_NIP, adr_Kod, adr_Miejscowosc, adr_Ulica, adr_NrDomu, adr_NrLokalu, adr_Adres, adr_Telefon)
  VALUES (3, 1, N'ZIELINSKA', N'Maria Zielińska', N'Maria Zielińska', NULL, N'33-100', N'Tarnów', N'Krakowska', N'45', NULL, N'ul. Krakowska 45', N'698 111 222')
INSERT INTO adr__Ewid (adr_IdObiektu, adr_TypAdresu, adr_Symbol, adr_Nazwa, adr_NazwaPelna, adr_NIP, adr_Kod, adr_Miejscowosc, adr_Ulica, adr_NrDomu, adr_NrLokalu, adr_Adres, adr_Telefon)
  VALUES (4, 1, N'SERWIS-POL', N'Serwis-Pol Sp. z o.o.', N'Serwis-Pol Spółka z o.o.', N'634-200-30-40', N'40-001', N'Katowice', N'Mariacka', N'10', N'1', N'ul. Mariacka 10/1', N'32 250 40 50')
INSERT INTO adr__Ewid (adr_IdObiektu, adr_TypAdresu, adr_Symbol, adr_Nazwa, adr_NazwaPelna, adr_NIP, adr_Kod, adr_Miejscowosc, adr_Ulica, adr_NrDomu, adr_NrLokalu, adr_Adres, adr_Telefon)
  VALUES (5, 1, N'WISNIEWSKI', N'Piotr Wiśniewski', N'Piotr Wiśniewski', NULL, N'33-300', N'Nowy Sącz', N'Lwowska', N'8', NULL, N'ul. Lwowska 8', N'+48 505 606 707')
INSERT INTO adr__Ewid (adr_IdObiektu, adr_TypAdresu, adr_Symbol, adr_Nazwa, adr_NazwaPelna, adr_NIP, adr_Kod, adr_Miejscowosc, adr_Ulica, adr_NrDomu, adr_NrLokalu, adr_Adres, adr_Telefon)
  VALUES (6, 1, N'HURT-DELTA', N'Hurtownia AGD Delta', N'Hurtownia AGD Delta Sp. z o.o.', N'525-000-00-15', N'02-001', N'Warszawa', N'Grójecka', N'100', NULL, N'ul. Grójecka 100', N'22 600 70 80')
INSERT INTO adr__Ewid (adr_IdObiektu, adr_TypAdresu, adr_Symbol, adr_Nazwa, adr_NazwaPelna, adr_NIP, adr_Kod, adr_Miejscowosc, adr_Ulica, adr_NrDomu, adr_NrLokalu, adr_Adres, adr_Telefon)
  VALUES (7, 1, N'ELEKTRO-IMP', N'Elektro-Import S.A.', N'Elektro-Import Spółka Akcyjna', N'779-000-11-22', N'60-001', N'Poznań', N'Głogowska', N'21', NULL, N'ul. Głogowska 21', N'61 800 90 10')

SET IDENTITY_INSERT tw__Towar ON
INSERT INTO tw__Towar (tw_Id, tw_Rodzaj, tw_Symbol, tw_Nazwa) VALUES (1, 1, N'TW-001', N'Czajnik elektryczny Aurora 1,7 l')
INSERT INTO tw__Towar (tw_Id, tw_Rodzaj, tw_Symbol, tw_Nazwa) VALUES (2, 1, N'TW-002', N'Ekspres do kawy Barista 15 bar')
INSERT INTO tw__Towar (tw_Id, tw_Rodzaj, tw_Symbol, tw_Nazwa) VALUES (3, 1, N'TW-003', N'Toster Ranek 2-kromkowy')
INSERT INTO tw__Towar (tw_Id, tw_Rodzaj, tw_Symbol, tw_Nazwa) VALUES (4, 1, N'TW-004', N'Odkurzacz Cyklon 700 W')
INSERT INTO tw__Towar (tw_Id, tw_Rodzaj, tw_Symbol, tw_Nazwa) VALUES (5, 1, N'TW-005', N'Żelazko parowe Gładź 2400')
INSERT INTO tw__Towar (tw_Id, tw_Rodzaj, tw_Symbol, tw_Nazwa) VALUES (6, 1, N'TW-006', N'Mikser ręczny Wir 500 W')
INSERT INTO tw__Towar (tw_Id, tw_Rodzaj, tw_Symbol, tw_Nazwa) VALUES (7, 1, N'TW-007', N'Suszarka do włosów Bryza')
INSERT INTO tw__Towar (tw_Id, tw_Rodzaj, tw_Symbol, tw_Nazwa) VALUES (8, 1, N'TW-008', N'Blender kielichowy Vortex')
INSERT INTO tw__Towar (tw_Id, tw_Rodzaj, tw_Symbol, tw_Nazwa) VALUES (9, 1, N'TW-009', N'Robot kuchenny Maestro')
INSERT INTO tw__Towar (tw_Id, tw_Rodzaj, tw_Symbol, tw_Nazwa) VALUES (10, 2, N'USL-TR', N'Usługa transportowa')
SET IDENTITY_INSERT tw__Towar OFF

-- Documents: two purchase invoices (FZ, for the last-purchase lookup), sales invoices (FS,
-- FSd) with their goods issues (WZ), a goods issue without invoice, receipts (PA, PAi) and
-- customer orders (ZK).
SET IDENTITY_INSERT dok__Dokument ON
INSERT INTO dok__Dokument (dok_Id, dok_Typ, dok_Podtyp, dok_NrPelny, dok_DataWyst, dok_MagId, dok_KatId, dok_OdbiorcaId, dok_PlatnikId, dok_WartTwNetto, dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_Wystawil, dok_InformacjeDodatkowe)
  VALUES (1, 1, 0, N'FZ 1/' + cast(year(getdate()) AS varchar(4)), dateadd(day, -40, cast(getdate() AS date)), 1, NULL, 6, 6, 8510.00, 8510.00, 1957.30, 10467.30, N'Stefan Szef', N'Dostawa od Delta')
INSERT INTO dok__Dokument (dok_Id, dok_Typ, dok_Podtyp, dok_NrPelny, dok_DataWyst, dok_MagId, dok_KatId, dok_OdbiorcaId, dok_PlatnikId, dok_WartTwNetto, dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_Wystawil, dok_InformacjeDodatkowe)
  VALUES (2, 1, 0, N'FZ 2/' + cast(year(getdate()) AS varchar(4)), dateadd(day, -20, cast(getdate() AS date)), 1, NULL, 7, 7, 5185.00, 5185.00, 1192.55, 6377.55, N'Anna Nowak', N'Dostawa od Elektro-Import')
INSERT INTO dok__Dokument (dok_Id, dok_Typ, dok_Podtyp, dok_NrPelny, dok_DataWyst, dok_MagId, dok_KatId, dok_OdbiorcaId, dok_PlatnikId, dok_WartTwNetto, dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_Wystawil, dok_InformacjeDodatkowe)
  VALUES (3, 2, 0, N'FS 1/' + cast(year(getdate()) AS varchar(4)), dateadd(day, -10, cast(getdate() AS date)), 1, 1, 1, 1, 1388.00, 1413.00, 324.99, 1737.99, N'Anna Nowak', N'Do wydania z magazynu')
INSERT INTO dok__Dokument (dok_Id, dok_Typ, dok_Podtyp, dok_NrPelny, dok_DataWyst, dok_MagId, dok_KatId, dok_OdbiorcaId, dok_PlatnikId, dok_WartTwNetto, dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_Wystawil, dok_InformacjeDodatkowe)
  VALUES (4, 11, 0, N'WZ 1/' + cast(year(getdate()) AS varchar(4)), dateadd(day, -10, cast(getdate() AS date)), 1, 1, 1, 1, 1388.00, 1388.00, 319.24, 1707.24, N'Anna Nowak', NULL)
INSERT INTO dok__Dokument (dok_Id, dok_Typ, dok_Podtyp, dok_NrPelny, dok_DataWyst, dok_MagId, dok_KatId, dok_OdbiorcaId, dok_PlatnikId, dok_WartTwNetto, dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_Wystawil, dok_InformacjeDodatkowe)
  VALUES (5, 21, 0, N'PA 1/' + cast(year(getdate()) AS varchar(4)), dateadd(day, -3, cast(getdate() AS date)), 1, 1, 2, 2, 238.00, 238.00, 54.74, 292.74, N'Piotr Kowalski', NULL)
INSERT INTO dok__Dokument (dok_Id, dok_Typ, dok_Podtyp, dok_NrPelny, dok_DataWyst, dok_MagId, dok_KatId, dok_OdbiorcaId, dok_PlatnikId, dok_WartTwNetto, dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_Wystawil, dok_InformacjeDodatkowe)
  VALUES (6, 11, 0, N'WZ 2/' + cast(year(getdate()) AS varchar(4)), dateadd(day, -2, cast(getdate() AS date)), 1, 1, 3, 3, 688.00, 688.00, 158.24, 846.24, N'Anna Nowak', N'Wydanie bez faktury')
INSERT INTO dok__Dokument (dok_Id, dok_Typ, dok_Podtyp, dok_NrPelny, dok_DataWyst, dok_MagId, dok_KatId, dok_OdbiorcaId, dok_PlatnikId, dok_WartTwNetto, dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_Wystawil, dok_InformacjeDodatkowe)
  VALUES (7, 16, 0, N'ZK 1/' + cast(year(getdate()) AS varchar(4)), dateadd(day, -0, cast(getdate() AS date)), 1, 1, 4, 4, 595.00, 595.00, 136.85, 731.85, N'Anna Nowak', N'Zamówienie telefoniczne')
INSERT INTO dok__Dokument (dok_Id, dok_Typ, dok_Podtyp, dok_NrPelny, dok_DataWyst, dok_MagId, dok_KatId, dok_OdbiorcaId, dok_PlatnikId, dok_WartTwNetto, dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_Wystawil, dok_InformacjeDodatkowe)
  VALUES (8, 2, 1, N'FSd 2/' + cast(year(getdate()) AS varchar(4)), dateadd(day, -5, cast(getdate() AS date)), 2, 1, 5, 5, 2248.00, 2248.00, 517.04, 2765.04, N'Stefan Szef', NULL)
INSERT INTO dok__Dokument (dok_Id, dok_Typ, dok_Podtyp, dok_NrPelny, dok_DataWyst, dok_MagId, dok_KatId, dok_OdbiorcaId, dok_PlatnikId, dok_WartTwNetto, dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_Wystawil, dok_InformacjeDodatkowe)
  VALUES (9, 11, 0, N'WZ 3/' + cast(year(getdate()) AS varchar(4)), dateadd(day, -5, cast(getdate() AS date)), 2, 1, 5, 5, 2248.00, 2248.00, 517.04, 2765.04, N'Stefan Szef', NULL)
INSERT INTO dok__Dokument (dok_Id, dok_Typ, dok_Podtyp, dok_NrPelny, dok_DataWyst, dok_MagId, dok_KatId, dok_OdbiorcaId, dok_PlatnikId, dok_WartTwNetto, dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_Wystawil, dok_InformacjeDodatkowe)
  VALUES (10, 21, 2, N'PAi 2/' + cast(year(getdate()) AS varchar(4)), dateadd(day, -0, cast(getdate() AS date)), 2, 1, 1, 1, 1299.00, 1299.00, 298.77, 1597.77, N'Piotr Kowalski', NULL)
INSERT INTO dok__Dokument (dok_Id, dok_Typ, dok_Podtyp, dok_NrPelny, dok_DataWyst, dok_MagId, dok_KatId, dok_OdbiorcaId, dok_PlatnikId, dok_WartTwNetto, dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_Wystawil, dok_InformacjeDodatkowe)
  VALUES (11, 16, 0, N'ZK 2/' + cast(year(getdate()) AS varchar(4)), dateadd(day, -1, cast(getdate() AS date)), 2, 2, 3, 3, 89.00, 89.00, 20.47, 109.47, N'Anna Nowak', NULL)
INSERT INTO dok__Dokument (dok_Id, dok_Typ, dok_Podtyp, dok_NrPelny, dok_DataWyst, dok_MagId, dok_KatId, dok_OdbiorcaId, dok_PlatnikId, dok_WartTwNetto, dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_Wystawil, dok_InformacjeDodatkowe)
  VALUES (12, 2, 0, N'FS 3/' + cast(year(getdate()) AS varchar(4)), dateadd(day, -35, cast(getdate() AS date)), 1, 2, 2, 2, 327.00, 327.00, 75.21, 402.21, N'Stefan Szef', N'Sprzedaż hurtowa')
INSERT INTO dok__Dokument (dok_Id, dok_Typ, dok_Podtyp, dok_NrPelny, dok_DataWyst, dok_MagId, dok_KatId, dok_OdbiorcaId, dok_PlatnikId, dok_WartTwNetto, dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_Wystawil, dok_InformacjeDodatkowe)
  VALUES (13, 11, 0, N'WZ 4/' + cast(year(getdate()) AS varchar(4)), dateadd(day, -1, cast(getdate() AS date)), 1, 1, 2, 2, 238.00, 238.00, 54.74, 292.74, N'Anna Nowak', N'Wydanie bez faktury, dwie sztuki')
SET IDENTITY_INSERT dok__Dokument OFF

SET IDENTITY_INSERT dok_Pozycja ON
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (1, 1, 1, NULL, 1, 1, N'Czajnik elektryczny Aurora 1,7 l', 10, 55.00, 55.00, 67.65)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (2, 1, 1, NULL, 2, 1, N'Ekspres do kawy Barista 15 bar', 5, 900.00, 900.00, 1107.00)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (3, 1, 1, NULL, 3, 1, N'Toster Ranek 2-kromkowy', 10, 70.00, 70.00, 86.10)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (4, 1, 1, NULL, 4, 1, N'Odkurzacz Cyklon 700 W', 4, 300.00, 300.00, 369.00)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (5, 1, 1, NULL, 5, 1, N'Żelazko parowe Gładź 2400', 6, 140.00, 140.00, 172.20)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (6, 1, 1, NULL, 6, 1, N'Mikser ręczny Wir 500 W', 8, 90.00, 90.00, 110.70)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (7, 2, 2, NULL, 1, 1, N'Czajnik elektryczny Aurora 1,7 l', 10, 57.50, 57.50, 70.72)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (8, 2, 2, NULL, 3, 1, N'Toster Ranek 2-kromkowy', 5, 72.00, 72.00, 88.56)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (9, 2, 2, NULL, 7, 1, N'Suszarka do włosów Bryza', 10, 60.00, 60.00, 73.80)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (10, 2, 2, NULL, 8, 1, N'Blender kielichowy Vortex', 5, 210.00, 210.00, 258.30)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (11, 2, 2, NULL, 9, 1, N'Robot kuchenny Maestro', 2, 1300.00, 1300.00, 1599.00)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (12, 3, 3, 4, 1, 1, N'Czajnik elektryczny Aurora 1,7 l', 1, 89.00, 89.00, 109.47)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (13, 3, 3, 4, 2, 1, N'Ekspres do kawy Barista 15 bar', 1, 1299.00, 1299.00, 1597.77)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (14, 3, 3, NULL, 10, 2, N'Usługa transportowa', 1, 25.00, 25.00, 30.75)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (15, 5, 5, NULL, 3, 1, N'Toster Ranek 2-kromkowy', 2, 119.00, 119.00, 146.37)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (16, 6, NULL, 6, 4, 1, N'Odkurzacz Cyklon 700 W', 1, 459.00, 459.00, 564.57)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (17, 6, NULL, 6, 5, 1, N'Żelazko parowe Gładź 2400', 1, 229.00, 229.00, 281.67)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (18, 7, 7, NULL, 6, 1, N'Mikser ręczny Wir 500 W', 2, 149.00, 149.00, 183.27)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (19, 7, 7, NULL, 7, 1, N'Suszarka do włosów Bryza', 3, 99.00, 99.00, 121.77)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (20, 8, 8, 9, 8, 1, N'Blender kielichowy Vortex', 1, 349.00, 349.00, 429.27)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (21, 8, 8, 9, 9, 1, N'Robot kuchenny Maestro', 1, 1899.00, 1899.00, 2335.77)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (22, 10, 10, NULL, 2, 1, N'Ekspres do kawy Barista 15 bar', 1, 1299.00, 1299.00, 1597.77)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (23, 11, 11, NULL, 1, 1, N'Czajnik elektryczny Aurora 1,7 l', 1, 89.00, 89.00, 109.47)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (24, 12, 12, NULL, 1, 1, N'Czajnik elektryczny Aurora 1,7 l', 2, 89.00, 89.00, 109.47)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (25, 12, 12, NULL, 6, 1, N'Mikser ręczny Wir 500 W', 1, 149.00, 149.00, 183.27)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (26, 13, NULL, 13, 3, 1, N'Toster Ranek 2-kromkowy', 2, 119.00, 119.00, 146.37)
SET IDENTITY_INSERT dok_Pozycja OFF
