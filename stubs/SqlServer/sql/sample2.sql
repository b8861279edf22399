-- Stands in for the data of a second, smaller Subiekt GT company (database subiekt_demo2),
-- for the program's two-database mode. Loaded after subiekt.sql through the SQL Server
-- stand-in. Same operators and passwords as subiekt_demo (see sample.sql); the company:
-- Demo AGD Oddział Tarnów Sp. z o.o., NIP 677-123-45-61.

INSERT INTO pd__Podmiot (pd_Id, pd_Symbol) VALUES (1, N'DEMO2')

SET IDENTITY_INSERT sl_Magazyn ON
INSERT INTO sl_Magazyn (mag_Id, mag_Symbol, mag_Nazwa, mag_Opis, mag_Status) VALUES (1, N'MAG', N'Magazyn Tarnów', NULL, 1)
SET IDENTITY_INSERT sl_Magazyn OFF

SET IDENTITY_INSERT sl_Kategoria ON
INSERT INTO sl_Kategoria (kat_Id, kat_Nazwa, kat_Typ) VALUES (1, N'Sprzedaż detaliczna', 2)
SET IDENTITY_INSERT sl_Kategoria OFF

SET IDENTITY_INSERT pd_Uzytkownik ON
INSERT INTO pd_Uzytkownik (uz_Id, uz_Identyfikator, uz_Imie, uz_Nazwisko, uz_Haslo, uz_Status) VALUES (1, N'Szef', N'Stefan', N'Szef', N'2FB93A0A4AAC0C', 1)
INSERT INTO pd_Uzytkownik (uz_Id, uz_Identyfikator, uz_Imie, uz_Nazwisko, uz_Haslo, uz_Status) VALUES (2, N'ANowak', N'Anna', N'Nowak', N'3DAD310D4AAC0C', 1)
INSERT INTO pd_Uzytkownik (uz_Id, uz_Identyfikator, uz_Imie, uz_Nazwisko, uz_Haslo, uz_Status) VALUES (3, N'PKowalski', N'Piotr', N'Kowalski', N'2CAA301809AF0D4B', 1)
SET IDENTITY_INSERT pd_Uzytkownik OFF

INSERT INTO pd_UzytkUpraw (uzup_UzytkId, uzup_UprawId) VALUES (1, 1025)

SET IDENTITY_INSERT kh__Kontrahent ON
INSERT INTO kh__Kontrahent (kh_Id, kh_Symbol, kh_Typ, kh_IdOpiekun, kh_EMail) VALUES (1, N'MAZUR', 1, 1, N'tomasz.mazur@example.com')
INSERT INTO kh__Kontrahent (kh_Id, kh_Symbol, kh_Typ, kh_IdOpiekun, kh_EMail) VALUES (2, N'LIS', 1, NULL, NULL)
INSERT INTO kh__Kontrahent (kh_Id, kh_Symbol, kh_Typ, kh_IdOpiekun, kh_EMail) VALUES (3, N'HURT-DELTA', 1, NULL, N'handel@delta.example.com')
SET IDENTITY_INSERT kh__Kontrahent OFF

INSERT INTO adr__Ewid (adr_IdObiektu, adr_TypAdresu, adr_Symbol, adr_Nazwa, adr_NazwaPelna, adr_NIP, adr_Kod, adr_Miejscowosc, adr_Ulica, adr_NrDomu, adr_NrLokalu, adr_Adres, adr_Telefon)
  VALUES (1, 8, N'DEMO2', N'Demo AGD Oddział Tarnów', N'Demo AGD Oddział Tarnów Sp. z o.o.', N'677-123-45-61', N'33-100', N'Tarnów', N'Wałowa', N'4', NULL, N'ul. Wałowa 4', N'14 620 30 40')
INSERT INTO adr__Ewid (adr_IdObiektu, adr_TypAdresu, adr_Nazwa, adr_Kod, adr_Miejscowosc, adr_Ulica, adr_NrDomu, adr_Adres, adr_Telefon)
  VALUES (1, 7, N'Magazyn Tarnów', N'33-100', N'Tarnów', N'Wałowa', N'4', N'ul. Wałowa 4', N'14 620 30 41')
INSERT INTO adr__Ewid (adr_IdObiektu, adr_TypAdresu, adr_Symbol, adr_Nazwa, adr_NazwaPelna, adr_NIP, adr_Kod, adr_Miejscowosc, adr_Ulica, adr_NrDomu, adr_NrLokalu, adr_Adres, adr_Telefon)
  VALUES (1, 1, N'MAZUR', N'Tomasz Mazur', N'Tomasz Mazur', NULL, N'33-100', N'Tarnów', N'Lwowska', N'15', N'2', N'ul. Lwowska 15/2', N'604 100 200')
INSERT INTO adr__Ewid (adr_IdObiektu, adr_TypAdresu, adr_Symbol, adr_Nazwa, adr_NazwaPelna, adr_NIP, adr_Kod, adr_Miejscowosc, adr_Ulica, adr_NrDomu, adr_NrLokalu, adr_Adres, adr_Telefon)
  VALUES (2, 1, N'LIS', N'Ewa Lis', N'Ewa Lis', NULL, N'33-150', N'Wojnicz', N'Rynek', N'1', NULL, N'Rynek 1', NULL)
INSERT INTO adr__Ewid (adr_IdObiektu, adr_TypAdresu, adr_Symbol, adr_Nazwa, adr_NazwaPelna, adr_NIP, adr_Kod, adr_Miejscowosc, adr_Ulica, adr_NrDomu, adr_NrLokalu, adr_Adres, adr_Telefon)
  VALUES (3, 1, N'HURT-DELTA', N'Hurtownia AGD Delta', N'Hurtownia AGD Delta Sp. z o.o.', N'525-000-00-15', N'02-001', N'Warszawa', N'Grójecka', N'100', NULL, N'ul. Grójecka 100', N'22 600 70 80')

SET IDENTITY_INSERT tw__Towar ON
INSERT INTO tw__Towar (tw_Id, tw_Rodzaj, tw_Symbol, tw_Nazwa) VALUES (1, 1, N'TW-001', N'Czajnik elektryczny Aurora 1,7 l')
INSERT INTO tw__Towar (tw_Id, tw_Rodzaj, tw_Symbol, tw_Nazwa) VALUES (2, 1, N'TW-003', N'Toster Ranek 2-kromkowy')
INSERT INTO tw__Towar (tw_Id, tw_Rodzaj, tw_Symbol, tw_Nazwa) VALUES (3, 2, N'USL-TR', N'Usługa transportowa')
SET IDENTITY_INSERT tw__Towar OFF

SET IDENTITY_INSERT dok__Dokument ON
INSERT INTO dok__Dokument (dok_Id, dok_Typ, dok_Podtyp, dok_NrPelny, dok_DataWyst, dok_MagId, dok_KatId, dok_OdbiorcaId, dok_PlatnikId, dok_WartTwNetto, dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_Wystawil, dok_InformacjeDodatkowe)
  VALUES (1, 1, 0, N'FZ 1/' + cast(year(getdate()) AS varchar(4)), dateadd(day, -15, cast(getdate() AS date)), 1, NULL, 3, 3, 508.00, 508.00, 116.84, 624.84, N'Stefan Szef', NULL)
INSERT INTO dok__Dokument (dok_Id, dok_Typ, dok_Podtyp, dok_NrPelny, dok_DataWyst, dok_MagId, dok_KatId, dok_OdbiorcaId, dok_PlatnikId, dok_WartTwNetto, dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_Wystawil, dok_InformacjeDodatkowe)
  VALUES (2, 2, 0, N'FS 1/' + cast(year(getdate()) AS varchar(4)), dateadd(day, -4, cast(getdate() AS date)), 1, 1, 1, 1, 89.00, 114.00, 26.22, 140.22, N'Stefan Szef', NULL)
INSERT INTO dok__Dokument (dok_Id, dok_Typ, dok_Podtyp, dok_NrPelny, dok_DataWyst, dok_MagId, dok_KatId, dok_OdbiorcaId, dok_PlatnikId, dok_WartTwNetto, dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_Wystawil, dok_InformacjeDodatkowe)
  VALUES (3, 11, 0, N'WZ 1/' + cast(year(getdate()) AS varchar(4)), dateadd(day, -4, cast(getdate() AS date)), 1, 1, 1, 1, 89.00, 89.00, 20.47, 109.47, N'Stefan Szef', NULL)
INSERT INTO dok__Dokument (dok_Id, dok_Typ, dok_Podtyp, dok_NrPelny, dok_DataWyst, dok_MagId, dok_KatId, dok_OdbiorcaId, dok_PlatnikId, dok_WartTwNetto, dok_WartNetto, dok_WartVat, dok_WartBrutto, dok_Wystawil, dok_InformacjeDodatkowe)
  VALUES (4, 21, 0, N'PA 1/' + cast(year(getdate()) AS varchar(4)), dateadd(day, -1, cast(getdate() AS date)), 1, 1, 2, 2, 119.00, 119.00, 27.37, 146.37, N'Stefan Szef', NULL)
SET IDENTITY_INSERT dok__Dokument OFF

SET IDENTITY_INSERT dok_Pozycja ON
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (1, 1, 1, NULL, 1, 1, N'Czajnik elektryczny Aurora 1,7 l', 4, 56.00, 56.00, 68.88)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (2, 1, 1, NULL, 2, 1, N'Toster Ranek 2-kromkowy', 4, 71.00, 71.00, 87.33)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (3, 2, 2, 3, 1, 1, N'Czajnik elektryczny Aurora 1,7 l', 1, 89.00, 89.00, 109.47)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (4, 2, 2, NULL, 3, 2, N'Usługa transportowa', 1, 25.00, 25.00, 30.75)
INSERT INTO dok_Pozycja (ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis, ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto) VALUES (5, 4, 4, NULL, 2, 1, N'Toster Ranek 2-kromkowy', 1, 119.00, 119.00, 146.37)
SET IDENTITY_INSERT dok_Pozycja OFF
