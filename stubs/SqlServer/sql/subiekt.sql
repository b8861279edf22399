-- Stands in for the Subiekt GT database (InsERT's tables and views) that the program reads:
-- only the tables, views and columns that its SQL names (shared/notes, sections E), with the
-- types Subiekt GT gives them. Written in T-SQL and loaded through the SQL Server stand-in
-- (SqlServerStandIn load), so it also tries the translation of CREATE TABLE and CREATE VIEW.
-- The program's own tables (pelromex_*) are created by the program, not here.

-- The company itself (pd__Podmiot); its name, address and NIP are in adr__Ewid, type 8.
CREATE TABLE dbo.pd__Podmiot (
    pd_Id int NOT NULL CONSTRAINT PK_pd__Podmiot PRIMARY KEY CLUSTERED,
    pd_Symbol varchar(20) NULL
)

-- Addresses of every kind: adr_TypAdresu 1 = customer/supplier (adr_IdObiektu = kh_Id),
-- 7 = warehouse (= mag_Id), 8 = the company (= pd_Id).
CREATE TABLE dbo.adr__Ewid (
    adr_Id int IDENTITY(1,1) NOT NULL,
    adr_IdObiektu int NOT NULL,
    adr_TypAdresu int NOT NULL,
    adr_Symbol varchar(20) NULL,
    adr_Nazwa varchar(50) NULL,
    adr_NazwaPelna varchar(255) NULL,
    adr_NIP varchar(20) NULL,
    adr_Kod varchar(8) NULL,
    adr_Miejscowosc varchar(40) NULL,
    adr_Ulica varchar(60) NULL,
    adr_NrDomu varchar(10) NULL,
    adr_NrLokalu varchar(10) NULL,
    adr_Adres varchar(100) NULL,
    adr_Telefon varchar(35) NULL,
    CONSTRAINT PK_adr__Ewid PRIMARY KEY CLUSTERED ([adr_Id] ASC) WITH (PAD_INDEX = OFF) ON [PRIMARY]
) ON [PRIMARY]

CREATE NONCLUSTERED INDEX IX_Obiekt ON dbo.adr__Ewid (adr_IdObiektu ASC, adr_TypAdresu ASC)

CREATE TABLE dbo.sl_Magazyn (
    mag_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    mag_Symbol varchar(3) NOT NULL,
    mag_Nazwa varchar(50) NOT NULL,
    mag_Opis varchar(255) NULL,
    mag_Status int NOT NULL DEFAULT ((1))
)

-- Document categories (kat_Typ 2).
CREATE TABLE dbo.sl_Kategoria (
    kat_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    kat_Nazwa varchar(50) NOT NULL,
    kat_Typ int NOT NULL
)

-- Operators. uz_Id 1 is "Szef"; uz_Haslo is the password as DbManLib.CoScrambler.Encode(password, 16) keeps it.
CREATE TABLE dbo.pd_Uzytkownik (
    uz_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    uz_Identyfikator varchar(20) NOT NULL,
    uz_Imie varchar(20) NULL,
    uz_Nazwisko varchar(51) NULL,
    uz_Haslo varchar(100) NULL,
    uz_Status int NOT NULL DEFAULT ((1))
)

-- Rights of operators (1025 = may change the warehouse).
CREATE TABLE dbo.pd_UzytkUpraw (
    uzup_UzytkId int NOT NULL,
    uzup_UprawId int NOT NULL,
    CONSTRAINT PK_pd_UzytkUpraw PRIMARY KEY (uzup_UzytkId, uzup_UprawId)
)

-- Customers and suppliers; kh_Typ 1 for those shown by name.
CREATE TABLE dbo.kh__Kontrahent (
    kh_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    kh_Symbol varchar(20) NOT NULL,
    kh_Typ int NOT NULL DEFAULT ((1)),
    kh_IdOpiekun int NULL,
    kh_EMail varchar(255) NULL
)

-- Goods (tw_Rodzaj 1) and services (tw_Rodzaj 2).
CREATE TABLE dbo.tw__Towar (
    tw_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    tw_Rodzaj int NOT NULL,
    tw_Symbol varchar(20) NOT NULL,
    tw_Nazwa varchar(50) NOT NULL
)

-- Documents. dok_Typ: 1 FZ purchase invoice, 2 FS sales invoice, 11 WZ goods issue,
-- 16 ZK customer order, 21 PA receipt; dok_Podtyp refines it ("2 1" FSd, "21 2" PAi ...).
CREATE TABLE dbo.dok__Dokument (
    dok_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    dok_Typ int NOT NULL,
    dok_Podtyp int NOT NULL DEFAULT ((0)),
    dok_NrPelny varchar(30) NOT NULL,
    dok_DataWyst datetime NOT NULL,
    dok_MagId int NULL,
    dok_MagDocelowyId int NULL, -- the target warehouse of an MM (stubs/lib/InsERT.cs)
    dok_KatId int NULL,
    dok_OdbiorcaId int NULL,
    dok_PlatnikId int NULL,
    dok_WartTwNetto money NOT NULL DEFAULT ((0)),
    dok_WartNetto money NOT NULL DEFAULT ((0)),
    dok_WartVat money NOT NULL DEFAULT ((0)),
    dok_WartBrutto money NOT NULL DEFAULT ((0)),
    dok_Wystawil varchar(40) NULL,
    dok_InformacjeDodatkowe varchar(500) NULL
)

-- Document lines. A line belongs to its document (ob_DoId) and names the trade document
-- (ob_DokHanId: FS, PA, ZK, FZ) and the warehouse document (ob_DokMagId: WZ) it is on.
CREATE TABLE dbo.dok_Pozycja (
    ob_Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ob_DoId int NOT NULL,
    ob_DokHanId int NULL,
    ob_DokMagId int NULL,
    ob_TowId int NULL,
    ob_TowRodzaj int NOT NULL DEFAULT ((1)),
    ob_Opis varchar(255) NULL,
    ob_IloscMag money NOT NULL DEFAULT ((0)),
    ob_CenaMag money NULL,
    ob_CenaNetto money NULL,
    ob_CenaBrutto money NULL
)

GO

CREATE VIEW dbo.vwKlienci AS
SELECT k.kh_Id, k.kh_Typ, k.kh_Symbol, k.kh_EMail, k.kh_IdOpiekun,
       a.adr_Nazwa, a.adr_NazwaPelna, a.adr_NIP, a.adr_Kod, a.adr_Miejscowosc, a.adr_Ulica,
       a.adr_NrDomu, a.adr_NrLokalu, a.adr_Adres, a.adr_Telefon
  FROM dbo.kh__Kontrahent k
  LEFT JOIN dbo.adr__Ewid a ON a.adr_IdObiektu = k.kh_Id AND a.adr_TypAdresu = 1

GO

CREATE VIEW dbo.vwDokPozycjaFinalna AS
SELECT ob_Id, ob_DoId, ob_DokHanId, ob_DokMagId, ob_TowId, ob_TowRodzaj, ob_Opis,
       ob_IloscMag, ob_CenaMag, ob_CenaNetto, ob_CenaBrutto
  FROM dbo.dok_Pozycja
