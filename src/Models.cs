using System;
using System.Collections.Generic;
using System.Drawing;

namespace TestMatik
{
    /// <summary>An exam with its sections, groups and booklets B-D (booklet A is implied).</summary>
    public class Sinav
    {
        public long Id { get; set; }
        public string SinavAdi { get; set; }
        public string Sinif { get; set; }
        public int Kitapcik { get; set; }
        public int BolumSayisi { get; set; }
        public List<Bolum> Bolumler { get; set; } = new List<Bolum>();
        public List<Grup> Gruplar { get; set; } = new List<Grup>();
        public List<Kitapcik> Kitapciklar { get; set; } = new List<Kitapcik>();
    }

    /// <summary>A section of an exam and its questions.</summary>
    public class Bolum
    {
        public long Id { get; set; }
        public int BolumNo { get; set; }
        public string BolumAdi { get; set; }
        public List<Soru> Sorular { get; set; } = new List<Soru>();
    }

    /// <summary>A question placed in a section.</summary>
    public class Soru
    {
        public long SoruId { get; set; }
        public long BolumSoruId { get; set; }
        public int SoruNo { get; set; }
        public int SoruNoB { get; set; }
        public int SoruNoC { get; set; }
        public int SoruNoD { get; set; }
        public Image Resim { get; set; }
        public string Cevap { get; set; }
        public string Etiket { get; set; }
        public bool GenisSoru { get; set; }
        public int DuseyOlcek { get; set; } = 100;
        public int YatayOlcek { get; set; } = 100;
        public Guid Guid { get; set; }
        public Guid GrupAdi { get; set; }
        public string Dosya { get; set; }
        public int Sayfa { get; set; }
        public string Koordinatlar { get; set; }
    }

    /// <summary>A group of questions printed together under a header text and image.</summary>
    public class Grup
    {
        public long Id { get; set; }
        public Guid GrupAdi { get; set; }
        public Color GrupRenk { get; set; }
        public string BaslikText { get; set; }
        public Image BaslikResim { get; set; }
        public bool Genis { get; set; }
        public List<uctSoru> ListSoru { get; set; } = new List<uctSoru>();
    }

    /// <summary>A booklet other than A; its order lives in SoruNoB/C/D of the questions.</summary>
    public class Kitapcik
    {
        public string Tur { get; set; }
    }

    /// <summary>A page template: paper, margins, columns and its six header/footer drawings.</summary>
    public class Sablon
    {
        public long Id { get; set; }
        public string SablonAdi { get; set; }
        public string KagitBoyutu { get; set; }
        public bool Yatay { get; set; }
        public int Genislik { get; set; }
        public int Yukseklik { get; set; }
        public int KbSol { get; set; }
        public int KbSag { get; set; }
        public int KbUst { get; set; }
        public int KbAlt { get; set; }
        public int SutunSayisi { get; set; }
        public int SutunMesafe { get; set; }
        public bool SutunCizgi { get; set; }
        public int GenisSoruSutunSayisi { get; set; }
        public bool BolumYeniSayfa { get; set; }
        public int SorularArasiMesafe { get; set; }
        public bool NumaraUstte { get; set; }
        public List<Baslik> Basliklar { get; set; } = new List<Baslik>();
    }

    /// <summary>One header or footer drawing of a template, stored as diagram data.</summary>
    public class Baslik
    {
        public bool Aktif { get; set; }
        public string BaslikTuru { get; set; }
        public byte[] Data { get; set; }
        public int Genislik { get; set; }
        public int Yukseklik { get; set; }
    }

    /// <summary>An area already printed on a page, used to find room for the next item.</summary>
    public class PrintedArea
    {
        public int PageNumber { get; set; }
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public int Sutun { get; set; }
        public Guid Grup { get; set; }
        public string Tur { get; set; }
        public int BolumNo { get; set; }
    }
}
