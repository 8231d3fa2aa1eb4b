-- TestMatik database schema: run once when the database file is missing.
CREATE TABLE Sinavlar (Id INTEGER PRIMARY KEY AUTOINCREMENT, SinavAdi TEXT, Sinif TEXT, Kitapcik INT);
CREATE TABLE Bolumler (Id INTEGER PRIMARY KEY AUTOINCREMENT, BolumNo INT, BolumAdi TEXT, SinavId INTEGER);
CREATE TABLE Sorular (Id INTEGER PRIMARY KEY AUTOINCREMENT, Etiket TEXT, Resim BLOB, Cevap TEXT, GenisSoru BOOLEAN, DuseyOlcek INT, YatayOlcek INT);
CREATE TABLE BolumSorular (Id INTEGER PRIMARY KEY AUTOINCREMENT, SoruId INTEGER, SoruNo INT, BolumId INTEGER, SoruNoB INT, SoruNoC INT, SoruNoD INT, GrupAdi TEXT);
CREATE TABLE Gruplar (Id INTEGER PRIMARY KEY AUTOINCREMENT, GrupAdi TEXT, BaslikText TEXT, BaslikResim BLOB, SinavId INTEGER, Genis BOOLEAN);
CREATE TABLE Sablonlar (Id INTEGER PRIMARY KEY AUTOINCREMENT, SablonAdi TEXT, KagitBoyutu TEXT, Genislik INT, Yukseklik INT, Yatay BOOLEAN, KbSol INT, KbSag INT, KbUst INT, KbAlt INT, SutunSayisi INT, SutunCizgi BOOLEAN, SutunMesafe INT, GenisSoruSutunSayisi INT, BolumYeniSayfa BOOLEAN, SorularArasiMesafe INT, NumaraUstte BOOLEAN);
CREATE TABLE Basliklar (Id INTEGER PRIMARY KEY AUTOINCREMENT, Aktif BOOLEAN, SablonId INTEGER, BaslikTuru TEXT, Data BLOB, Genislik INT, Yukseklik INT);
