// iTextSharp yerine geçer (stubs/): ZalriTix'in kullandığı PdfReader, işi PdfPig'e bırakır.
using UglyToad.PdfPig;

namespace iTextSharp.text.pdf
{
    public class PdfReader
    {
        internal readonly PdfDocument Belge;

        // Dosya PDF olarak açılamazsa PdfPig bir istisna fırlatır.
        public PdfReader(string dosya)
        {
            Belge = PdfDocument.Open(dosya);
        }

        public void Close()
        {
            Belge.Dispose();
        }
    }
}
