-- Schema of bwaktiv.sdf, as the program's SQL uses it; the build makes the file from it.
CREATE TABLE tblAnrede (ID_Anrede INTEGER PRIMARY KEY AUTOINCREMENT, Anrede NVARCHAR(50));
CREATE TABLE tblBranche (ID_Branche INTEGER PRIMARY KEY AUTOINCREMENT, Branche NVARCHAR(100));
CREATE TABLE tblBeruf (ID_Beruf INTEGER PRIMARY KEY AUTOINCREMENT, Berufsbezeichnung NVARCHAR(100));
CREATE TABLE tblForm (ID_Form INTEGER PRIMARY KEY AUTOINCREMENT, Form NVARCHAR(100));
CREATE TABLE tblBewerbungsanlass (ID_Bewerbungsanlass INTEGER PRIMARY KEY AUTOINCREMENT, Bewerbungsanlass NVARCHAR(100));
CREATE TABLE tblErgebnis (ID_Ergebnis INTEGER PRIMARY KEY AUTOINCREMENT, Ergebnis NVARCHAR(100));
CREATE TABLE tblZwischenergebnis (ID_Zwischenergebnis INTEGER PRIMARY KEY AUTOINCREMENT, Zwischenergebnis NVARCHAR(100));
CREATE TABLE tblFirma (
    ID_Firma INTEGER PRIMARY KEY AUTOINCREMENT,
    Name NVARCHAR(100), Zusatz1 NVARCHAR(100), Zusatz2 NVARCHAR(100), Strasse NVARCHAR(100),
    PLZ NVARCHAR(20), Ort NVARCHAR(100), Bundesland NVARCHAR(100), Land NVARCHAR(100),
    ID_Branche INT, Telefon NVARCHAR(50), Fax NVARCHAR(50), EMail NVARCHAR(100), Internet NVARCHAR(100),
    ID_Anrede INT, Kontaktperson_Name NVARCHAR(100), Kontaktperson_Position NVARCHAR(100),
    Kontaktperson_Telefon NVARCHAR(50), Kontaktperson_Fax NVARCHAR(50), Kontaktperson_EMail NVARCHAR(100),
    Vormerken BIT, Bemerkung NTEXT);
CREATE TABLE tblBewerbung (
    ID_Bewerbung INTEGER PRIMARY KEY AUTOINCREMENT, ID_Firma INT, ID_Beruf INT, Datum_Bewerbung DATETIME,
    ID_Form INT, ID_Bewerbungsanlass INT, ID_Ergebnis INT, ID_Zwischenergebnis INT);
CREATE TABLE tblVorstellung (
    ID_Vorstellung INTEGER PRIMARY KEY AUTOINCREMENT, ID_Firma INT, ID_Beruf INT, DatumZeit DATETIME,
    Bemerkung NTEXT, Ergebnis NVARCHAR(255));
CREATE TABLE tblBemuehung (
    ID_Bemuehung INTEGER PRIMARY KEY AUTOINCREMENT, Art NVARCHAR(100), Bemerkung NTEXT, Datum DATETIME,
    ID_Beruf INT, Kosten MONEY, ID_Branche INT);
INSERT INTO tblAnrede (Anrede) VALUES ('Herr');
INSERT INTO tblAnrede (Anrede) VALUES ('Frau');
