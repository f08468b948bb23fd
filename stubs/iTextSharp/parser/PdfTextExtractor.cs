// iTextSharp yerine geçer (stubs/): bir sayfanın metnini satır satır verir, işi PdfPig yapar.
using System;
using System.Linq;

namespace iTextSharp.text.pdf.parser
{
    public static class PdfTextExtractor
    {
        // Kelimeler taban çizgilerine göre satırlara toplanır; satırlar yukarıdan aşağıya,
        // kelimeler soldan sağa, aralarında bir boşlukla dizilir.
        public static string GetTextFromPage(PdfReader reader, int sayfaNo)
        {
            var kelimeler = reader.Belge.GetPage(sayfaNo).GetWords();
            var satirlar = kelimeler
                .GroupBy(k => Math.Round(k.Letters[0].StartBaseLine.Y, 1))
                .OrderByDescending(g => g.Key)
                .Select(g => string.Join(" ", g.OrderBy(k => k.BoundingBox.Left).Select(k => k.Text)));
            return string.Join("\n", satirlar);
        }
    }
}
