/*
 * Builds single-page A4 PDFs for the tests from plain text lines. Fis and Beyan return line lists
 * in the layout the form's readers parse, and Yaz draws one PDF text line per entry with an
 * embedded TrueType font and writes the file. The order of the lines and their label prefixes are
 * therefore exactly what the form reads back.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Writer;

namespace ZalriTix.Tests
{
    /// <summary>Testlerin okuttuğu tahakkuk fişlerini ve KDV beyannamelerini yazar.</summary>
    static class Pdf
    {
        /// <summary>
        /// Read once, on first use of the class; if the file is missing, the type initializer
        /// throws and every Pdf call fails.
        /// </summary>
        static readonly byte[] YaziTipi = File.ReadAllBytes("/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf");

        public static void Yaz(string yol, IEnumerable<string> satirlar)
        {
            var belge = new PdfDocumentBuilder();
            var yazi = belge.AddTrueTypeFont(YaziTipi);
            var sayfa = belge.AddPage(PageSize.A4);
            // Line n is drawn at y = 815 − 15n points, so the 52 lines of a Beyan end at y = 50;
            // there is no page break, and every line goes onto the one page.
            double y = 815;
            foreach (string satir in satirlar)
            {
                sayfa.AddText(satir, 8, new PdfPoint(30, y), yazi);
                y -= 15;
            }
            File.WriteAllBytes(yol, belge.Build());
        }

        /// <summary>Tahakkuk fişi: button3'ün okuduğu satır düzeninde.</summary>
        public static string[] Fis(string baslik, string kod, string thkno, string kimlik, string unvan, string adi,
            string donem, string odenecek, string vkn = null, string mahsup = "0,00")
        {
            // Matrah and tahakkuk are fixed at 100.000,00 and 20.000,00, so mahsup and ödenecek
            // are the only amounts a test can vary. The last line repeats kimlik unless a separate
            // vkn is given.
            return new[]
            {
                "T.C.", "GELİR İDARESİ BAŞKANLIĞI", "TAHAKKUK FİŞİ", "Tahakkuk Fişi No", "Tahakkuk Fişinin",
                thkno, "034252 KOZYATAĞI VD.", "Vergi Dairesi", "Mükellefin",
                "Vergi Kimlik Numarası " + kimlik, "Soyadı (Unvanı) " + unvan, "Adı (Unvanın Devamı)", "Adı " + adi,
                "ATATÜRK CAD. NO:1", "KADIKÖY İSTANBUL", "Ana Vergi Kodu " + kod, baslik, "Beyanname ise Düzenleme",
                "16/02/2024 " + donem + " 16/02/2024",
                "Vergi Kodu Matrah Tahakkuk Mahsup Ödenecek Vade",
                kod + " VERGİ 100.000,00 20.000,00 " + mahsup + " " + odenecek + " 26/03/2024",
                "TOPLAM " + odenecek, "YALNIZ YİRMİBİN TÜRK LİRASI", vkn ?? kimlik,
            };
        }

        /// <summary>KDV beyannamesi: ilk sayfanın okunan satırları, aylık ve kümülatif bedel 50. satırdan sonra.</summary>
        public static string[] Beyan(string vkn, string tcno, string unvan, string adi, string yil, string ay,
            string onay, string aylik, string kumulatif)
        {
            // With tcno given, the kimlik line carries the TC number and vkn is ignored; otherwise
            // it carries vkn.
            var satirlar = new List<string>
            {
                "KATMA DEĞER VERGİSİ BEYANNAMESİ", "1", "Normal", "Beyanname", "Vergi Dairesi", "KOZYATAĞI VD.",
                "Yıl " + yil, "Dönem Tipi", "Aylık Ay " + ay, "Onay Zamanı : " + onay,
                tcno == null ? "Vergi Kimlik Numarası " + vkn : "Vergi Kimlik Numarası (TC Kimlik No) " + tcno,
                "Soyadı (Unvanı) " + unvan, "Adı (Unvanın Devamı) " + adi,
            };
            // Thirteen header lines occupy indices 0–12, and the filler lines are numbered 13 to
            // 49 to match their own index. The monthly bedel therefore lands at index 50 and the
            // cumulative bedel at index 51.
            satirlar.AddRange(Enumerable.Range(13, 37).Select(i => "Bilgi satırı " + i));
            satirlar.Add("Teslim ve Hizmetlerin Karşılığını Teşkil Eden Bedel (aylık) " + aylik);
            satirlar.Add("Teslim ve Hizmetlerin Karşılığını Teşkil Eden Bedel (kümülatif) " + kumulatif);
            return satirlar.ToArray();
        }
    }
}
