/*
 * Reads the first page of every PDF in a chosen folder and files each page into one of six
 * in-memory tables according to the heading line it carries, cutting field values out of fixed
 * line positions, fixed character offsets and labelled lines. Form1_Load restores stored settings
 * into the controls and binds the customer list that yukle reads from veri.xml. The scan handler
 * builds and binds the six tables and fills them file by file, repainting its progress labels by
 * hand. It adds no row for a heading whose THKNO, or for the sixth table whose ONAYT, is already
 * in that table. When checkBox2 is ticked it then appends to veri.xml a customer for each row of
 * the kdv grid whose ten-character VKNNO is numeric and not yet listed, calling yukle after each
 * write so later rows see it. Last, it sorts the filled grids by ADI and calls kdvdzlbeyanisilici.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.parser;

using System.Xml.Linq;

namespace ZalriTix
{
    public partial class Form1 : Form
    {       

        /// <summary>
        /// InitializeComponent creates every control used below, so it must run before any handler
        /// touches a text box, grid or label.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the form from stored settings: five text boxes, the title lists of two combo
        /// boxes, three check boxes and a choice among three radio buttons, then binds the customer
        /// grids and shows whatever Getpublicip returns.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // The title text boxes are filled first because the loop below reads the titles back
            // from textBox12, textBox13 and textBox14 rather than from the settings.
            textBox9.Text = Properties.Settings.Default.smskulno;
            textBox11.Text = Properties.Settings.Default.smssifre;
            textBox12.Text = Properties.Settings.Default.smsbaslik1;
            textBox13.Text = Properties.Settings.Default.smsbaslik2;
            textBox14.Text = Properties.Settings.Default.smsbaslik3;
            // Only non-empty titles are offered, in the fixed order textBox12, textBox13,
            // textBox14, and both combo boxes receive the same items so their indexes line up.
            // Example: with titles only in textBox12 and textBox14, each box holds two items and
            // index 1 is the text from textBox14.
            foreach (string baslik in new[] { textBox12.Text, textBox13.Text, textBox14.Text })
            {
                if (baslik != "")
                {
                    comboBox3.Items.Add(baslik);
                    comboBox2.Items.Add(baslik);
                }
            }
            // Setting SelectedIndex to 0 on an empty list would throw, hence the count check; both
            // boxes are set together because the loop above filled them with the same items.
            if (comboBox3.Items.Count > 0)
            {
                comboBox3.SelectedIndex = 0;
                comboBox2.SelectedIndex = 0;
            }
            // CheckedChanged olayları ayarları kaydettiği için ciro ayarları önce okunur.
            bool ciroay = Properties.Settings.Default.ciroay;
            bool ciroayoran = Properties.Settings.Default.ciroayoran;
            bool ciroayyiloran = Properties.Settings.Default.ciroayyiloran;
            checkBox2.Checked = Properties.Settings.Default.kartoto;
            checkBox3.Checked = Properties.Settings.Default.kredisorgulama;
            checkBox5.Checked = Properties.Settings.Default.adsoychkbx;
            // The three flags are tested from ciroayyiloran down to ciroay, so if more than one
            // was stored as true the first in that order wins; if none is true, no radio button is
            // changed here.
            if (ciroayyiloran) radioButton7.Checked = true;
            else if (ciroayoran) radioButton6.Checked = true;
            else if (ciroay) radioButton5.Checked = true;

            // yukle reads the length of veri.xml before anything else, so the file must exist in
            // the working directory when the form loads.
            yukle();
            richTextBox6.Text = Getpublicip();
        }

        /// <summary>
        /// Treats a file as usable if iTextSharp can open it: the reader is constructed and closed
        /// at once, and any exception, whether from a damaged file, a non-PDF or a file that cannot
        /// be opened, becomes false. An accepted file is opened a second time for extraction, so
        /// each one is parsed twice.
        /// </summary>
        private bool gecerliPdf(string path)
        {
            try
            {
                new PdfReader(path).Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Puts the plain text of one page, numbered from 1 in iTextSharp, into richTextBox1,
        /// replacing what was there; the caller reads it back through the box's Lines property, so
        /// the text box serves as the line splitter.
        /// </summary>
        private void ExtractTextFromPDFPage(string path, int page)
        {
            PdfReader reader = new PdfReader(path);
            richTextBox1.Text = PdfTextExtractor.GetTextFromPage(reader, page);
            reader.Close();
        }

        // Müşteri listesini veri.xml'den okuyup iki müşteri tablosuna bağlar.
        private void yukle()
        {
            // A zero-length veri.xml is not handed to ReadXml, which needs a root element, so the
            // DataSet stays without tables; FileInfo.Length throws FileNotFoundException when the
            // file is missing.
            DataSet ds = new DataSet();
            if (new FileInfo("veri.xml").Length > 0)
            {
                ds.ReadXml("veri.xml");
            }
            // Tables["musteri"] is null when the file was empty or held no musteri elements, and
            // both grids are then unbound. Example: a file with two musteri records gives a
            // two-row table shown in both grids.
            DataTable musteri = ds.Tables["musteri"];
            dataGridView2.DataSource = musteri;
            // dataGridView4 gets its own copy of the rows, so sorting or editing in one grid does
            // not show in the other; a null table is not copied, since Copy needs an instance.
            dataGridView4.DataSource = musteri == null ? null : musteri.Copy();
        }

        /// <summary>
        /// Runs the whole scan in one pass on the UI thread: builds six empty tables, binds them,
        /// parses page 1 of each PDF into them, then optionally saves customers, sorts the grids
        /// and calls the follow-up routines. Each click starts with fresh tables, so rows from an
        /// earlier scan leave the grids when the new tables are bound.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // dataGridView3 is unbound at the start of every click and is not rebound anywhere in
            // this handler.
            dataGridView3.DataSource = null;
            if (Directory.Exists(textBox1.Text)) //eğer klasör seçiliyse aşağıdaki işlemleri yapıyor
            {
                Cursor.Current = Cursors.WaitCursor;

                string[] FileNames;
                // With checkBox1 ticked the search descends into every subfolder; either way only
                // names matching *.pdf are returned, and files are visited in the order GetFiles
                // gives them.
                if (checkBox1.Checked) //alt klasörleri taraması için
                {
                    FileNames = Directory.GetFiles(textBox1.Text, "*.pdf", SearchOption.AllDirectories);
                }
                else
                {
                    FileNames = Directory.GetFiles(textBox1.Text, "*.pdf");
                }               
    //PDF okuma

     
        string pdffile = "";
        // Five of the six tables share this layout of twenty-one string columns; values are kept
        // as the text cut from the page, so amounts and dates are not converted and the grids sort
        // them as text.
        DataTable kdv = new DataTable();
        kdv.Columns.Add("VKNNO", typeof(string));
        kdv.Columns.Add("TCNO", typeof(string));
        kdv.Columns.Add("ADI", typeof(string));
        kdv.Columns.Add("UNVAN/SOYAD", typeof(string));
        kdv.Columns.Add("VADE", typeof(string));
        kdv.Columns.Add("ANAVADI", typeof(string));
        kdv.Columns.Add("DÖNEMİ", typeof(string));
        kdv.Columns.Add("TOPLAM", typeof(string));
        kdv.Columns.Add("THKNO", typeof(string));
        kdv.Columns.Add("VDKODU", typeof(string));
        kdv.Columns.Add("VDADI", typeof(string));
        kdv.Columns.Add("ADRES", typeof(string));
        kdv.Columns.Add("ANAVKODU", typeof(string));
        kdv.Columns.Add("KABULT", typeof(string));
        kdv.Columns.Add("DUZENT", typeof(string));
        kdv.Columns.Add("TÜRÜ", typeof(string));
        kdv.Columns.Add("MATRAH", typeof(string));
        kdv.Columns.Add("TAHAKKUK", typeof(string));
        kdv.Columns.Add("MAHSUP", typeof(string));
        kdv.Columns.Add("ÖDENECEK", typeof(string));
        kdv.Columns.Add("TPLYAZIYLA", typeof(string));

        // Each table is bound to its grid before the loop, so the grids read their rows straight
        // from these tables and the counts shown after the loop come from the same data.
        dataGridView1.DataSource = kdv;

        DataRow dr = kdv.NewRow();

        DataTable stopaj = new DataTable();
        stopaj.Columns.Add("VKNNO", typeof(string));
        stopaj.Columns.Add("TCNO", typeof(string));
        stopaj.Columns.Add("ADI", typeof(string));
        stopaj.Columns.Add("UNVAN/SOYAD", typeof(string));
        stopaj.Columns.Add("VADE", typeof(string));
        stopaj.Columns.Add("ANAVADI", typeof(string));
        stopaj.Columns.Add("DÖNEMİ", typeof(string));
        stopaj.Columns.Add("TOPLAM", typeof(string));
        stopaj.Columns.Add("THKNO", typeof(string));
        stopaj.Columns.Add("VDKODU", typeof(string));
        stopaj.Columns.Add("VDADI", typeof(string));
        stopaj.Columns.Add("ADRES", typeof(string));
        stopaj.Columns.Add("ANAVKODU", typeof(string));
        stopaj.Columns.Add("KABULT", typeof(string));
        stopaj.Columns.Add("DUZENT", typeof(string));
        stopaj.Columns.Add("TÜRÜ", typeof(string));
        stopaj.Columns.Add("MATRAH", typeof(string));
        stopaj.Columns.Add("TAHAKKUK", typeof(string));
        stopaj.Columns.Add("MAHSUP", typeof(string));
        stopaj.Columns.Add("ÖDENECEK", typeof(string));
        stopaj.Columns.Add("TPLYAZIYLA", typeof(string));

        dataGridView5.DataSource = stopaj;

        DataRow dr1 = stopaj.NewRow();

        DataTable gecici = new DataTable();
        gecici.Columns.Add("VKNNO", typeof(string));
        gecici.Columns.Add("TCNO", typeof(string));
        gecici.Columns.Add("ADI", typeof(string));
        gecici.Columns.Add("UNVAN/SOYAD", typeof(string));
        gecici.Columns.Add("VADE", typeof(string));
        gecici.Columns.Add("ANAVADI", typeof(string));
        gecici.Columns.Add("DÖNEMİ", typeof(string));
        gecici.Columns.Add("TOPLAM", typeof(string));
        gecici.Columns.Add("THKNO", typeof(string));
        gecici.Columns.Add("VDKODU", typeof(string));
        gecici.Columns.Add("VDADI", typeof(string));
        gecici.Columns.Add("ADRES", typeof(string));
        gecici.Columns.Add("ANAVKODU", typeof(string));
        gecici.Columns.Add("KABULT", typeof(string));
        gecici.Columns.Add("DUZENT", typeof(string));
        gecici.Columns.Add("TÜRÜ", typeof(string));
        gecici.Columns.Add("MATRAH", typeof(string));
        gecici.Columns.Add("TAHAKKUK", typeof(string));
        gecici.Columns.Add("MAHSUP", typeof(string));
        gecici.Columns.Add("ÖDENECEK", typeof(string));
        gecici.Columns.Add("TPLYAZIYLA", typeof(string));

        dataGridView6.DataSource = gecici;

        DataRow dr2 = gecici.NewRow();

        DataTable gvergi = new DataTable();
        gvergi.Columns.Add("VKNNO", typeof(string));
        gvergi.Columns.Add("TCNO", typeof(string));
        gvergi.Columns.Add("ADI", typeof(string));
        gvergi.Columns.Add("UNVAN/SOYAD", typeof(string));
        gvergi.Columns.Add("VADE", typeof(string));
        gvergi.Columns.Add("ANAVADI", typeof(string));
        gvergi.Columns.Add("DÖNEMİ", typeof(string));
        gvergi.Columns.Add("TOPLAM", typeof(string));
        gvergi.Columns.Add("THKNO", typeof(string));
        gvergi.Columns.Add("VDKODU", typeof(string));
        gvergi.Columns.Add("VDADI", typeof(string));
        gvergi.Columns.Add("ADRES", typeof(string));
        gvergi.Columns.Add("ANAVKODU", typeof(string));
        gvergi.Columns.Add("KABULT", typeof(string));
        gvergi.Columns.Add("DUZENT", typeof(string));
        gvergi.Columns.Add("TÜRÜ", typeof(string));
        gvergi.Columns.Add("MATRAH", typeof(string));
        gvergi.Columns.Add("TAHAKKUK", typeof(string));
        gvergi.Columns.Add("MAHSUP", typeof(string));
        gvergi.Columns.Add("ÖDENECEK", typeof(string));
        gvergi.Columns.Add("TPLYAZIYLA", typeof(string));

        dataGridView7.DataSource = gvergi;

        DataRow dr3 = gvergi.NewRow();

        DataTable kurgelvergi = new DataTable();
        kurgelvergi.Columns.Add("VKNNO", typeof(string));
        kurgelvergi.Columns.Add("TCNO", typeof(string));
        kurgelvergi.Columns.Add("ADI", typeof(string));
        kurgelvergi.Columns.Add("UNVAN/SOYAD", typeof(string));
        kurgelvergi.Columns.Add("VADE", typeof(string));
        kurgelvergi.Columns.Add("ANAVADI", typeof(string));
        kurgelvergi.Columns.Add("DÖNEMİ", typeof(string));
        kurgelvergi.Columns.Add("TOPLAM", typeof(string));
        kurgelvergi.Columns.Add("THKNO", typeof(string));
        kurgelvergi.Columns.Add("VDKODU", typeof(string));
        kurgelvergi.Columns.Add("VDADI", typeof(string));
        kurgelvergi.Columns.Add("ADRES", typeof(string));
        kurgelvergi.Columns.Add("ANAVKODU", typeof(string));
        kurgelvergi.Columns.Add("KABULT", typeof(string));
        kurgelvergi.Columns.Add("DUZENT", typeof(string));
        kurgelvergi.Columns.Add("TÜRÜ", typeof(string));
        kurgelvergi.Columns.Add("MATRAH", typeof(string));
        kurgelvergi.Columns.Add("TAHAKKUK", typeof(string));
        kurgelvergi.Columns.Add("MAHSUP", typeof(string));
        kurgelvergi.Columns.Add("ÖDENECEK", typeof(string));
        kurgelvergi.Columns.Add("TPLYAZIYLA", typeof(string));

        dataGridView8.DataSource = kurgelvergi;

        DataRow dr4 = kurgelvergi.NewRow();

        // The sixth table has its own shorter layout and no THKNO column; it is filled from one
        // heading read with labels and other offsets, and its duplicates are found by ONAYT.
        DataTable kurvergi = new DataTable();
        kurvergi.Columns.Add("VKNNO", typeof(string));
        kurvergi.Columns.Add("TCNO", typeof(string));
        kurvergi.Columns.Add("ADI", typeof(string));
        kurvergi.Columns.Add("UNVAN/SOYAD", typeof(string));
        kurvergi.Columns.Add("DÖNEMTİPİ", typeof(string));
        kurvergi.Columns.Add("YIL", typeof(string));
        kurvergi.Columns.Add("AY", typeof(string));
        kurvergi.Columns.Add("ONAYT", typeof(string));
        kurvergi.Columns.Add("TÜRÜ", typeof(string));
        kurvergi.Columns.Add("AYTOPLAMI", typeof(string));
        kurvergi.Columns.Add("KUMULATIF", typeof(string));

        dataGridView10.DataSource = kurvergi;

        DataRow dr5 = kurvergi.NewRow();
             
        // say counts files reached, including ones that fail gecerliPdf; sayac1 to sayac6 count
        // rows added from the current file to kdv, stopaj, gecici, gvergi, kurgelvergi and
        // kurvergi in that order; sayacpg is their running sum.
        double say = 0;
        int sayac1 = 0;
        int sayac2 = 0;
        int sayac3 = 0;
        int sayac4 = 0;
        int sayac5 = 0;
        int sayac6 = 0;
        int sayacpg = 0;
        // taranan and toplam are doubles so say / taranan divides without integer truncation;
        // yuzde is a decimal so Math.Ceiling can round it up before it goes to the bar.
        double taranan = 0;
        double toplam = 0;
        decimal yuzde = 0;               
        
            // Progress labels are updated before the file is checked, so a file that fails
            // gecerliPdf still advances the count, the percentage and the bar.
            for (int i = 0; i < FileNames.Length; ++i)
            {
                taranan = Convert.ToInt16(FileNames.Length);                                               
                say = say + 1;
                // The per-file counters are folded in at the start of the next file, so the
                // "Okunan Dosya" label covers only files finished before the current one; the
                // last file is folded in after the loop.
                sayacpg = sayacpg + sayac1 + sayac2 + sayac4 + sayac3 + sayac5 + sayac6;
                sayac1 = 0;
                sayac2 = 0;
                sayac4 = 0;
                sayac3 = 0;
                sayac5 = 0;
                sayac6 = 0;
                label31.Text = "Taranan Dosya " + say.ToString() + " / " + taranan;
                // The handler holds the UI thread for the whole loop, so Invalidate followed by
                // Update makes each label repaint at once instead of only after the loop ends.
                label31.Invalidate();
                label31.Update();
                label32.Text = "Okunan Dosya " + sayacpg.ToString();
                label32.Invalidate();
                label32.Update();
                // Progress is the share of files reached, counting the current one. Example: with
                // 3 files, on the second one say is 2, toplam is 0.666..., times 100 gives
                // 66.66..., and Math.Ceiling makes 67; on the last file say equals taranan and the
                // result is 100.
                toplam = say / taranan;                
                yuzde = Math.Ceiling(decimal.Parse(toplam.ToString()) * 100);
                label33.Text = "% " + yuzde.ToString();
                label33.Invalidate();
                label33.Update();
                
                // yuzde starts above 0 with the first file and reaches 100 on the last, so the bar
                // climbs once per file.
                progressBar1.Value = Convert.ToInt16(yuzde);
      
               // A file that iTextSharp cannot open is passed over with no row and no message;
               // only the files-reached label shows that it was visited.
               if (gecerliPdf(FileNames[i])) //geçerli pdf mi diye kontrol ediyor
                {  
                richTextBox1.Text = "";
                pdffile = FileNames[i];
                // Only page 1 is read, so every index into pdfsatir below refers to a text line of
                // the first page.
                ExtractTextFromPDFPage(pdffile, 1);   
                         
                // Lines splits the box text at line breaks, so pdfsatir[k] is text line k of the
                // page; the fixed indexes 5, 6, 9, 10 and 12 used below depend on the page layout
                // putting the same field on the same line in every file.
                string[] pdfsatir = this.richTextBox1.Lines;  

                    // Every line is compared with every heading, so a heading that appears on
                    // several lines is acted on several times; the duplicate test then finds the
                    // row already added from this same file, and the file still gives one row per
                    // table. Different headings in one file can each add a row to their own table.
                    for (int a = 0; a < pdfsatir.Length; ++a)
                    {

                    // The heading must match the whole trimmed line exactly; other case, inner
                    // spacing or extra text on that line means the page adds no row to kdv.
                    if (pdfsatir[a].Trim() == "GERÇEK USULDE KATMA DEĞER VERGİSİ")
                    {

                            //önce mükerrer kontrolü
                            String mükerrer_kontrol = ""; //eğer mükerrer ise "mükerrer" olacak

                            // Duplicates are found by scanning every row already in kdv and
                            // comparing its THKNO with trimmed pdfsatir[5]; a THKNO seen in
                            // another table does not count, so the same value can appear in
                            // several tables.
                            foreach (DataRow kayit in kdv.Rows)
                            {                               
                                if (kayit["THKNO"].ToString() == pdfsatir[5].Trim())
                                {
                                    mükerrer_kontrol = "mükerrer";
                                    break;
                                }
                            }

                            // A duplicate leaves the table untouched and adds nothing to sayac1;
                            // only the else branch builds a row.
                            if (mükerrer_kontrol == "mükerrer")
                            {

                            }
                            else
                            {                                
                                String metin = "";

                                sayac1 = sayac1 + 1;
                                // A fresh row is created for each accepted page, so no column
                                // carries a value over from an earlier file; columns the page
                                // gives nothing for stay DBNull and show empty.
                                dr = kdv.NewRow();
                                dr["THKNO"] = pdfsatir[5].Trim();
                                // pdfsatir[6] is read as fixed width: its first six characters go
                                // to VDKODU and everything from index 7 on goes to VDADI, so the
                                // character at index 6 is dropped as a separator; the trimmed line
                                // must hold at least seven characters or Substring throws.
                                dr["VDKODU"] = pdfsatir[6].Trim().Substring(0, 6);                                                              
                                dr["VDADI"] = pdfsatir[6].Trim().Substring(7);
                                // pdfsatir[9] is read from index 22 on; when more than ten
                                // characters follow, the first eleven of them are copied to TCNO.
                                // Example: an 11-digit remainder fills TCNO, a 10-digit one does
                                // not.
                                if (pdfsatir[9].Trim().Substring(22).Length > 10)
                                {
                                    dr["TCNO"] = pdfsatir[9].Trim().Substring(22, 11);                                    
                                }
                                else
                                {
                                    dr["VKNNO"] = pdfsatir[9].Trim().Substring(22);                                    
                                }                               
                                dr["VKNNO"] = pdfsatir[9].Trim().Substring(22);
                                // The name part starts at index 16 of pdfsatir[10], the same
                                // offset the kurvergi branch uses after its 15-character label
                                // "Soyadı (Unvanı)" and one space; an empty remainder leaves
                                // UNVAN/SOYAD unset.
                                if (pdfsatir[10].Trim().Substring(16).Length > 0)
                                {
                                    dr["UNVAN/SOYAD"] = pdfsatir[10].Trim().Substring(16);
                                }
                                // ADI is taken from index 4 of trimmed pdfsatir[12] only when the
                                // line is longer than three characters; a line of exactly four
                                // characters stores an empty string rather than leaving the column
                                // unset.
                                if (pdfsatir[12].Trim().Length > 3)
                                {
                                    dr["ADI"] = pdfsatir[12].Trim().Substring(4);
                                }

                                // The address is every line from pdfsatir[13] up to, but not
                                // including, the line "Beyanname ise Düzenleme", each trimmed and
                                // followed by one space, with the tax-code label and the heading
                                // skipped wherever they fall. Example: lines "X", "Ana Vergi Kodu
                                // 0015", "Y" and then the stop line give "X Y ". Without the stop
                                // line the text runs to the last line of the page.
                                for (int n = 13; n < pdfsatir.Length; n++)
                                {
                                    if (pdfsatir[n] == "Ana Vergi Kodu 0015" || pdfsatir[n] == "GERÇEK USULDE KATMA DEĞER VERGİSİ")
                                    {
                                    }
                                    else
                                    {
                                        if(pdfsatir[n] == "Beyanname ise Düzenleme")
                                        {
                                            break;
                                        }
                                        metin = metin + pdfsatir[n].Trim() + " ";
                                    }
                                }
                                dr["ADRES"] = metin;

                                // A second pass over the same lines fills the remaining columns;
                                // the tests are independent, so one line can feed several columns,
                                // and when a pattern matches more than once the last match on the
                                // page wins.
                                for (int d = 13; d < pdfsatir.Length; d++)
                                {
                                    if (pdfsatir[d] == "Ana Vergi Kodu 0015")
                                    {
                                        // Substring(15) keeps what follows "Ana Vergi Kodu ": on
                                        // the 19-character line "Ana Vergi Kodu 0015" that is
                                        // "0015".
                                        dr["ANAVKODU"] = pdfsatir[d].Trim().Substring(15);
                                    }
                                    if (pdfsatir[d] == "GERÇEK USULDE KATMA DEĞER VERGİSİ")
                                    {
                                        dr["ANAVADI"] = pdfsatir[d].Trim();
                                    }

                                    // A line whose third character is '/' is read as fixed width:
                                    // characters 0 to 9 go to KABULT, the 15 characters from index
                                    // 11 go to DÖNEMİ and everything from index 27 goes to DUZENT,
                                    // so indexes 10 and 26 are separators. The Length > 2 test
                                    // keeps Substring(2, 1) from throwing on short lines; the
                                    // trimmed line must still hold at least 27 characters for the
                                    // other cuts.
                                    if (pdfsatir[d].Length > 2 && pdfsatir[d].Substring(2, 1) == "/")
                                    {
                                        dr["KABULT"] = pdfsatir[d].Trim().Substring(0, 10);
                                        dr["DUZENT"] = pdfsatir[d].Trim().Substring(27);
                                        dr["DÖNEMİ"] = pdfsatir[d].Trim().Substring(11, 15);
                                    }
                                    // The split walks from one space to the next, with indx
                                    // holding the space just found and indx2 the one before it.
                                    // Because StartsWith matched at position 0, the line has no
                                    // leading spaces, so indexes found on the raw line line up
                                    // with the trimmed one used for the cuts.
                                    if (pdfsatir[d].StartsWith("0015"))
                                    {
                                        //bir string ifadeyi boşluk değerine göre ayırma
                                        int indx = pdfsatir[d].IndexOf(' ');
                                        int sayi1 = 0;
                                        int indx2 = 0;
                                        // Trace with "0015 K 10 2 0 2 V": pass 1 finds the space
                                        // after K, so TÜRÜ is "0015 K", the first two tokens;
                                        // passes 2 to 5 give MATRAH "10", TAHAKKUK "2", MAHSUP "0"
                                        // and ÖDENECEK "2"; pass 6 finds no further space, VADE
                                        // takes the rest after the last space, "V", and the loop
                                        // ends as indx is -1. With more tokens VADE takes
                                        // everything from the seventh token on; with fewer than
                                        // seven, a pass that meets -1 early computes a negative
                                        // length and throws.
                                        while (indx >= 0)
                                        {                                            
                                            indx = pdfsatir[d].IndexOf(' ', indx + 1);
                                            sayi1++;
                                             if(sayi1 == 1)
                                            {
                                               dr["TÜRÜ"] = pdfsatir[d].Trim().Substring(0, indx);
                                            }
                                            if (sayi1 == 2)
                                            {
                                                dr["MATRAH"] = pdfsatir[d].Trim().Substring(indx2 + 1, (indx - (indx2 + 1)));                                                
                                            }
                                            if (sayi1 == 3)
                                            {
                                                dr["TAHAKKUK"] = pdfsatir[d].Trim().Substring(indx2 + 1, (indx - (indx2 + 1)));                                                
                                            }
                                            if (sayi1 == 4)
                                            {
                                                dr["MAHSUP"] = pdfsatir[d].Trim().Substring(indx2 + 1, (indx - (indx2 + 1)));                                                
                                            }
                                            if (sayi1 == 5)
                                            {
                                                dr["ÖDENECEK"] = pdfsatir[d].Trim().Substring(indx2 + 1, (indx - (indx2 + 1)));                                                
                                            }
                                            if (sayi1 == 6)
                                            {
                                                dr["VADE"] = pdfsatir[d].Trim().Substring(indx2 + 1);
                                            }
                                            // indx2 is moved only after the cut, because each cut
                                            // spans from just past the previous space (indx2) to
                                            // the space just found (indx).
                                            indx2 = indx;
                                        }
                                        
                                    }
                                    if (pdfsatir[d].StartsWith("TOPLAM"))
                                    {
                                        dr["TOPLAM"] = pdfsatir[d].Trim().Substring(7); //toplam 7. haneden sonuna kadar alınıyor
                                    }
                                    
                                    double sayi;
                                    // Any trimmed line of exactly ten characters that
                                    // double.TryParse accepts under the current culture is taken
                                    // as VKNNO, replacing the value cut from pdfsatir[9]; with
                                    // several such lines the last one on the page wins.
                                    if (pdfsatir[d].Trim().Length == 10 && double.TryParse(pdfsatir[d].Trim(), out sayi))
                                    {
                                        dr["VKNNO"] = pdfsatir[d].Trim();
                                    }
                                    // The line starting with "YALNIZ" is stored whole after Trim,
                                    // label included.
                                    if (pdfsatir[d].StartsWith("YALNIZ"))
                                    {
                                        dr["TPLYAZIYLA"] = pdfsatir[d].Trim();
                                    }
                                }
                                // Only once Rows.Add has run does the row take part in the
                                // duplicate test for later matches in this file and for later
                                // files.
                                kdv.Rows.Add(dr);
                            }
                    }
                    //stopaj program              
                    if (pdfsatir[a].Trim() == "GELİR VERGİSİ S. (MUHTASAR)")
                    {
                            //önce mükerrer kontrolü
                            String mükerrer_kontrol = ""; //eğer mükerrer ise "mükerrer" olacak

                            // Same steps as the kdv branch, on stopaj with sayac2: the code 0003
                            // takes the place of 0015 in the address skip list, the ANAVKODU match
                            // and the StartsWith test, and the heading line itself is stored as
                            // ANAVADI. The duplicate test looks at stopaj only.
                            foreach (DataRow kayit in stopaj.Rows)
                            {
                                if (kayit["THKNO"].ToString() == pdfsatir[5].Trim())
                                {
                                    mükerrer_kontrol = "mükerrer";
                                    break;
                                }
                            }

                            if (mükerrer_kontrol == "mükerrer")
                            {
                            }
                            else
                            {
                                String metin = "";

                                sayac2 = sayac2 + 1;
                                dr1 = stopaj.NewRow();
                                dr1["THKNO"] = pdfsatir[5].Trim();
                                // The fixed lines pdfsatir[5], [6], [9], [10] and [12] are cut at
                                // the same offsets as in the kdv branch, so both headings rely on
                                // the same page layout above the address.
                                dr1["VDKODU"] = pdfsatir[6].Trim().Substring(0, 6);                                
                                dr1["VDADI"] = pdfsatir[6].Trim().Substring(7);
                                if (pdfsatir[9].Trim().Substring(22).Length > 10)
                                {
                                    dr1["TCNO"] = pdfsatir[9].Trim().Substring(22, 11);
                                }
                                else
                                {
                                    dr1["VKNNO"] = pdfsatir[9].Trim().Substring(22);
                                }
                                dr1["VKNNO"] = pdfsatir[9].Trim().Substring(22);
                                if (pdfsatir[10].Trim().Substring(16).Length > 0)
                                {
                                    dr1["UNVAN/SOYAD"] = pdfsatir[10].Trim().Substring(16);
                                }
                                if (pdfsatir[12].Trim().Length > 3)
                                {
                                    dr1["ADI"] = pdfsatir[12].Trim().Substring(4);
                                }

                                for (int n = 13; n < pdfsatir.Length; n++)
                                {
                                    // The address for this heading stops at the same "Beyanname
                                    // ise Düzenleme" line and skips only the 0003 label and the
                                    // heading.
                                    if (pdfsatir[n] == "Ana Vergi Kodu 0003" || pdfsatir[n] == "GELİR VERGİSİ S. (MUHTASAR)")
                                    {
                                    }
                                    else
                                    {
                                        if (pdfsatir[n] == "Beyanname ise Düzenleme")
                                        {
                                            break;
                                        }
                                        metin = metin + pdfsatir[n].Trim() + " ";
                                    }
                                }
                                dr1["ADRES"] = metin;

                                for (int d = 13; d < pdfsatir.Length; d++)
                                {
                                    if (pdfsatir[d] == "Ana Vergi Kodu 0003")
                                    {
                                        dr1["ANAVKODU"] = pdfsatir[d].Trim().Substring(15);                                        
                                    }
                                    if (pdfsatir[d] == "GELİR VERGİSİ S. (MUHTASAR)")
                                    {
                                        dr1["ANAVADI"] = pdfsatir[d].Trim();                                        
                                    }

                                    if (pdfsatir[d].Length > 2 && pdfsatir[d].Substring(2, 1) == "/")
                                    {
                                        dr1["KABULT"] = pdfsatir[d].Trim().Substring(0, 10);
                                        dr1["DUZENT"] = pdfsatir[d].Trim().Substring(27);
                                        dr1["DÖNEMİ"] = pdfsatir[d].Trim().Substring(11, 15);
                                    }
                                    // Same space split as for 0015: TÜRÜ is the code with the next
                                    // token, then five fields follow, ending with VADE as the
                                    // remainder.
                                    if (pdfsatir[d].StartsWith("0003"))
                                    {
                                        //bir string ifadeyi boşluk değerine göre ayırma
                                        int indx = pdfsatir[d].IndexOf(' ');
                                        int sayi1 = 0;
                                        int indx2 = 0;
                                        while (indx >= 0)
                                        {
                                            indx = pdfsatir[d].IndexOf(' ', indx + 1);
                                            sayi1++;
                                            if (sayi1 == 1)
                                            {
                                                dr1["TÜRÜ"] = pdfsatir[d].Trim().Substring(0, indx);
                                            }
                                            if (sayi1 == 2)
                                            {
                                                dr1["MATRAH"] = pdfsatir[d].Trim().Substring(indx2 + 1, (indx - (indx2 + 1)));
                                            }
                                            if (sayi1 == 3)
                                            {
                                                dr1["TAHAKKUK"] = pdfsatir[d].Trim().Substring(indx2 + 1, (indx - (indx2 + 1)));
                                            }
                                            if (sayi1 == 4)
                                            {
                                                dr1["MAHSUP"] = pdfsatir[d].Trim().Substring(indx2 + 1, (indx - (indx2 + 1)));
                                            }
                                            if (sayi1 == 5)
                                            {
                                                dr1["ÖDENECEK"] = pdfsatir[d].Trim().Substring(indx2 + 1, (indx - (indx2 + 1)));
                                            }
                                            if (sayi1 == 6)
                                            {
                                                dr1["VADE"] = pdfsatir[d].Trim().Substring(indx2 + 1);
                                            }
                                            indx2 = indx;
                                        }

                                    }
                                    if (pdfsatir[d].StartsWith("TOPLAM"))
                                    {
                                        dr1["TOPLAM"] = pdfsatir[d].Trim().Substring(7); //toplam 7. haneden sonuna kadar alınıyor
                                    }

                                    double sayi;
                                    if (pdfsatir[d].Trim().Length == 10 && double.TryParse(pdfsatir[d].Trim(), out sayi))
                                    {
                                        dr1["VKNNO"] = pdfsatir[d].Trim();
                                    }
                                    if (pdfsatir[d].StartsWith("YALNIZ"))
                                    {
                                        dr1["TPLYAZIYLA"] = pdfsatir[d].Trim();
                                    }
                                }
                                stopaj.Rows.Add(dr1);
                            }                                                
                    }
                    //geçici vergi programında
                    if (pdfsatir[a].Trim() == "KURUM GEÇİCİ VERGİ" || pdfsatir[a].Trim() == "GELİR GEÇİCİ VERGİ")
                    {
                            //önce mükerrer kontrolü
                            String mükerrer_kontrol = ""; //eğer mükerrer ise "mükerrer" olacak

                            // Two headings lead into this branch, and each test below accepts both
                            // codes 0033 and 0032, so a page with either heading fills gecici;
                            // ANAVADI records which heading the page carried.
                            foreach (DataRow kayit in gecici.Rows)
                            {
                                if (kayit["THKNO"].ToString() == pdfsatir[5].Trim())
                                {
                                    mükerrer_kontrol = "mükerrer";
                                    break;
                                }
                            }

                            if (mükerrer_kontrol == "mükerrer")
                            {
                            }
                            else
                            {
                                String metin = "";

                                sayac3 = sayac3 + 1;
                                dr2 = gecici.NewRow();
                                dr2["THKNO"] = pdfsatir[5].Trim();
                                dr2["VDKODU"] = pdfsatir[6].Trim().Substring(0, 6);                                                               
                                dr2["VDADI"] = pdfsatir[6].Trim().Substring(7);
                                if (pdfsatir[9].Trim().Substring(22).Length > 10)
                                {
                                    dr2["TCNO"] = pdfsatir[9].Trim().Substring(22, 11);                                   
                                }
                                else
                                {
                                    dr2["VKNNO"] = pdfsatir[9].Trim().Substring(22);                                    
                                }
                                dr2["VKNNO"] = pdfsatir[9].Trim().Substring(22);
                                if (pdfsatir[10].Trim().Substring(16).Length > 0)
                                {
                                    dr2["UNVAN/SOYAD"] = pdfsatir[10].Trim().Substring(16);
                                }
                                if (pdfsatir[12].Trim().Length > 3)
                                {
                                    dr2["ADI"] = pdfsatir[12].Trim().Substring(4);
                                }

                                for (int n = 13; n < pdfsatir.Length; n++)
                                {
                                    // All four strings are left out of the address whichever of
                                    // the two headings opened the branch.
                                    if (pdfsatir[n] == "Ana Vergi Kodu 0033" || pdfsatir[n] == "Ana Vergi Kodu 0032" || pdfsatir[n] == "KURUM GEÇİCİ VERGİ" || pdfsatir[n] == "GELİR GEÇİCİ VERGİ")
                                    {
                                    }
                                    else
                                    {
                                        if (pdfsatir[n] == "Beyanname ise Düzenleme")
                                        {
                                            break;
                                        }
                                        metin = metin + pdfsatir[n].Trim() + " ";
                                    }
                                }
                                dr2["ADRES"] = metin;

                                for (int d = 13; d < pdfsatir.Length; d++)
                                {
                                    if (pdfsatir[d] == "Ana Vergi Kodu 0033" || pdfsatir[d] == "Ana Vergi Kodu 0032")
                                    {
                                        dr2["ANAVKODU"] = pdfsatir[d].Trim().Substring(15);                                        
                                    }
                                    if (pdfsatir[d] == "KURUM GEÇİCİ VERGİ" || pdfsatir[d] == "GELİR GEÇİCİ VERGİ")
                                    {
                                        dr2["ANAVADI"] = pdfsatir[d].Trim();                                        
                                    }

                                    if (pdfsatir[d].Length > 2 && pdfsatir[d].Substring(2, 1) == "/")
                                    {
                                        dr2["KABULT"] = pdfsatir[d].Trim().Substring(0, 10);
                                        dr2["DUZENT"] = pdfsatir[d].Trim().Substring(27);
                                        dr2["DÖNEMİ"] = pdfsatir[d].Trim().Substring(11, 15);
                                    }
                                    // Either code starts the split; the token layout and the trace
                                    // are the same as in the kdv branch.
                                    if (pdfsatir[d].StartsWith("0033") || pdfsatir[d].StartsWith("0032"))
                                    {
                                        //bir string ifadeyi boşluk değerine göre ayırma
                                        int indx = pdfsatir[d].IndexOf(' ');
                                        int sayi1 = 0;
                                        int indx2 = 0;
                                        while (indx >= 0)
                                        {
                                            indx = pdfsatir[d].IndexOf(' ', indx + 1);
                                            sayi1++;
                                            if (sayi1 == 1)
                                            {
                                                dr2["TÜRÜ"] = pdfsatir[d].Trim().Substring(0, indx);
                                            }
                                            if (sayi1 == 2)
                                            {
                                                dr2["MATRAH"] = pdfsatir[d].Trim().Substring(indx2 + 1, (indx - (indx2 + 1)));
                                            }
                                            if (sayi1 == 3)
                                            {
                                                dr2["TAHAKKUK"] = pdfsatir[d].Trim().Substring(indx2 + 1, (indx - (indx2 + 1)));
                                            }
                                            if (sayi1 == 4)
                                            {
                                                dr2["MAHSUP"] = pdfsatir[d].Trim().Substring(indx2 + 1, (indx - (indx2 + 1)));
                                            }
                                            if (sayi1 == 5)
                                            {
                                                dr2["ÖDENECEK"] = pdfsatir[d].Trim().Substring(indx2 + 1, (indx - (indx2 + 1)));
                                            }
                                            if (sayi1 == 6)
                                            {
                                                dr2["VADE"] = pdfsatir[d].Trim().Substring(indx2 + 1);
                                            }
                                            indx2 = indx;
                                        }

                                    }
                                    if (pdfsatir[d].StartsWith("TOPLAM"))
                                    {
                                        dr2["TOPLAM"] = pdfsatir[d].Trim().Substring(7); //toplam 7. haneden sonuna kadar alınıyor
                                    }

                                    double sayi;
                                    if (pdfsatir[d].Trim().Length == 10 && double.TryParse(pdfsatir[d].Trim(), out sayi))
                                    {
                                        dr2["VKNNO"] = pdfsatir[d].Trim();
                                    }
                                    if (pdfsatir[d].StartsWith("YALNIZ"))
                                    {
                                        dr2["TPLYAZIYLA"] = pdfsatir[d].Trim();
                                    }
                                }
                                gecici.Rows.Add(dr2);
                            }                            
                    }
                    //Gelir vergisi programı
                    if (pdfsatir[a].Trim() == "YILLIK GELİR VERGİSİ")
                    {
                            //önce mükerrer kontrolü
                            String mükerrer_kontrol = ""; //eğer mükerrer ise "mükerrer" olacak

                            // Same procedure for the heading with code 0001, feeding gvergi and
                            // sayac4; sayac3 belongs to gecici, so the counters do not follow the
                            // order of the branches.
                            foreach (DataRow kayit in gvergi.Rows)
                            {
                                if (kayit["THKNO"].ToString() == pdfsatir[5].Trim())
                                {
                                    mükerrer_kontrol = "mükerrer";
                                    break;
                                }
                            }

                            if (mükerrer_kontrol == "mükerrer")
                            {
                            }
                            else
                            {
                                String metin = "";

                                sayac4 = sayac4 + 1;
                                dr3 = gvergi.NewRow();
                                dr3["THKNO"] = pdfsatir[5].Trim();
                                dr3["VDKODU"] = pdfsatir[6].Trim().Substring(0, 6);                                
                                dr3["VDADI"] = pdfsatir[6].Trim().Substring(7);
                                if (pdfsatir[9].Trim().Substring(22).Length > 10)
                                {
                                    dr3["TCNO"] = pdfsatir[9].Trim().Substring(22, 11);
                                }
                                else
                                {
                                    dr3["VKNNO"] = pdfsatir[9].Trim().Substring(22);
                                }
                                dr3["VKNNO"] = pdfsatir[9].Trim().Substring(22);
                                if (pdfsatir[10].Trim().Substring(16).Length > 0)
                                {
                                    dr3["UNVAN/SOYAD"] = pdfsatir[10].Trim().Substring(16);
                                }
                                if (pdfsatir[12].Trim().Length > 3)
                                {
                                    dr3["ADI"] = pdfsatir[12].Trim().Substring(4);
                                }

                                for (int n = 13; n < pdfsatir.Length; n++)
                                {
                                    if (pdfsatir[n] == "Ana Vergi Kodu 0001" || pdfsatir[n] == "YILLIK GELİR VERGİSİ")
                                    {
                                    }
                                    else
                                    {
                                        if (pdfsatir[n] == "Beyanname ise Düzenleme")
                                        {
                                            break;
                                        }
                                        metin = metin + pdfsatir[n].Trim() + " ";
                                    }
                                }
                                dr3["ADRES"] = metin;

                                for (int d = 13; d < pdfsatir.Length; d++)
                                {
                                    if (pdfsatir[d] == "Ana Vergi Kodu 0001")
                                    {
                                        dr3["ANAVKODU"] = pdfsatir[d].Trim().Substring(15);                                        
                                    }
                                    if (pdfsatir[d] == "YILLIK GELİR VERGİSİ")
                                    {                                        
                                        dr3["ANAVADI"] = pdfsatir[d].Trim();                                        
                                    }

                                    if (pdfsatir[d].Length > 2 && pdfsatir[d].Substring(2, 1) == "/")
                                    {
                                        dr3["KABULT"] = pdfsatir[d].Trim().Substring(0, 10);
                                        dr3["DUZENT"] = pdfsatir[d].Trim().Substring(27);
                                        dr3["DÖNEMİ"] = pdfsatir[d].Trim().Substring(11, 15);
                                    }
                                    // For the 0001 line too, TÜRÜ is the code together with the
                                    // next token, and the line needs at least seven tokens.
                                    if (pdfsatir[d].StartsWith("0001"))
                                    {
                                        //bir string ifadeyi boşluk değerine göre ayırma
                                        int indx = pdfsatir[d].IndexOf(' ');
                                        int sayi1 = 0;
                                        int indx2 = 0;
                                        while (indx >= 0)
                                        {
                                            indx = pdfsatir[d].IndexOf(' ', indx + 1);
                                            sayi1++;
                                            if (sayi1 == 1)
                                            {
                                                dr3["TÜRÜ"] = pdfsatir[d].Trim().Substring(0, indx);
                                            }
                                            if (sayi1 == 2)
                                            {
                                                dr3["MATRAH"] = pdfsatir[d].Trim().Substring(indx2 + 1, (indx - (indx2 + 1)));
                                            }
                                            if (sayi1 == 3)
                                            {
                                                dr3["TAHAKKUK"] = pdfsatir[d].Trim().Substring(indx2 + 1, (indx - (indx2 + 1)));
                                            }
                                            if (sayi1 == 4)
                                            {
                                                dr3["MAHSUP"] = pdfsatir[d].Trim().Substring(indx2 + 1, (indx - (indx2 + 1)));
                                            }
                                            if (sayi1 == 5)
                                            {
                                                dr3["ÖDENECEK"] = pdfsatir[d].Trim().Substring(indx2 + 1, (indx - (indx2 + 1)));
                                            }
                                            if (sayi1 == 6)
                                            {
                                                dr3["VADE"] = pdfsatir[d].Trim().Substring(indx2 + 1);
                                            }
                                            indx2 = indx;
                                        }

                                    }
                                    if (pdfsatir[d].StartsWith("TOPLAM"))
                                    {
                                        dr3["TOPLAM"] = pdfsatir[d].Trim().Substring(7); //toplam 7. haneden sonuna kadar alınıyor
                                    }

                                    double sayi;
                                    if (pdfsatir[d].Trim().Length == 10 && double.TryParse(pdfsatir[d].Trim(), out sayi))
                                    {
                                        dr3["VKNNO"] = pdfsatir[d].Trim();
                                    }
                                    if (pdfsatir[d].StartsWith("YALNIZ"))
                                    {
                                        dr3["TPLYAZIYLA"] = pdfsatir[d].Trim();
                                    }
                                }
                                gvergi.Rows.Add(dr3);
                            }                            
                    }
                    //kurumlar vergisi programı
                    if (pdfsatir[a].Trim() == "KURUMLAR VERGİSİ")
                    {

                            //önce mükerrer kontrolü
                            String mükerrer_kontrol = ""; //eğer mükerrer ise "mükerrer" olacak

                            // Same procedure for the heading with code 0010, feeding kurgelvergi,
                            // which is bound to dataGridView8, and sayac5.
                            foreach (DataRow kayit in kurgelvergi.Rows)
                            {
                                if (kayit["THKNO"].ToString() == pdfsatir[5].Trim())
                                {
                                    mükerrer_kontrol = "mükerrer";
                                    break;
                                }
                            }

                            if (mükerrer_kontrol == "mükerrer")
                            {
                            }
                            else
                            {
                                String metin = "";

                                sayac5 = sayac5 + 1;
                                dr4 = kurgelvergi.NewRow();
                                dr4["THKNO"] = pdfsatir[5].Trim();
                                dr4["VDKODU"] = pdfsatir[6].Trim().Substring(0, 6);                                
                                dr4["VDADI"] = pdfsatir[6].Trim().Substring(7);
                                if (pdfsatir[9].Trim().Substring(22).Length > 10)
                                {
                                    dr4["TCNO"] = pdfsatir[9].Trim().Substring(22, 11);
                                }
                                else
                                {
                                    dr4["VKNNO"] = pdfsatir[9].Trim().Substring(22);
                                }
                                dr4["VKNNO"] = pdfsatir[9].Trim().Substring(22);
                                if (pdfsatir[10].Trim().Substring(16).Length > 0)
                                {
                                    dr4["UNVAN/SOYAD"] = pdfsatir[10].Trim().Substring(16);
                                }
                                if (pdfsatir[12].Trim().Length > 3)
                                {
                                    dr4["ADI"] = pdfsatir[12].Trim().Substring(4);
                                }

                                for (int n = 13; n < pdfsatir.Length; n++)
                                {
                                    if (pdfsatir[n] == "Ana Vergi Kodu 0010" || pdfsatir[n] == "KURUMLAR VERGİSİ")
                                    {
                                    }
                                    else
                                    {
                                        if (pdfsatir[n] == "Beyanname ise Düzenleme")
                                        {
                                            break;
                                        }
                                        metin = metin + pdfsatir[n].Trim() + " ";
                                    }
                                }
                                dr4["ADRES"] = metin;

                                for (int d = 13; d < pdfsatir.Length; d++)
                                {
                                    if (pdfsatir[d] == "Ana Vergi Kodu 0010")
                                    {
                                        dr4["ANAVKODU"] = pdfsatir[d].Trim().Substring(15);
                                    }
                                    if (pdfsatir[d] == "KURUMLAR VERGİSİ")
                                    {
                                        dr4["ANAVADI"] = pdfsatir[d].Trim();
                                    }

                                    if (pdfsatir[d].Length > 2 && pdfsatir[d].Substring(2, 1) == "/")
                                    {
                                        dr4["KABULT"] = pdfsatir[d].Trim().Substring(0, 10);
                                        dr4["DUZENT"] = pdfsatir[d].Trim().Substring(27);
                                        dr4["DÖNEMİ"] = pdfsatir[d].Trim().Substring(11, 15);
                                    }
                                    // The 0010 line is split the same way as the others, so its
                                    // amounts land in MATRAH through ÖDENECEK and the seventh
                                    // token onward in VADE.
                                    if (pdfsatir[d].StartsWith("0010"))
                                    {
                                        //bir string ifadeyi boşluk değerine göre ayırma
                                        int indx = pdfsatir[d].IndexOf(' ');
                                        int sayi1 = 0;
                                        int indx2 = 0;
                                        while (indx >= 0)
                                        {
                                            indx = pdfsatir[d].IndexOf(' ', indx + 1);
                                            sayi1++;
                                            if (sayi1 == 1)
                                            {
                                                dr4["TÜRÜ"] = pdfsatir[d].Trim().Substring(0, indx);
                                            }
                                            if (sayi1 == 2)
                                            {
                                                dr4["MATRAH"] = pdfsatir[d].Trim().Substring(indx2 + 1, (indx - (indx2 + 1)));
                                            }
                                            if (sayi1 == 3)
                                            {
                                                dr4["TAHAKKUK"] = pdfsatir[d].Trim().Substring(indx2 + 1, (indx - (indx2 + 1)));
                                            }
                                            if (sayi1 == 4)
                                            {
                                                dr4["MAHSUP"] = pdfsatir[d].Trim().Substring(indx2 + 1, (indx - (indx2 + 1)));
                                            }
                                            if (sayi1 == 5)
                                            {
                                                dr4["ÖDENECEK"] = pdfsatir[d].Trim().Substring(indx2 + 1, (indx - (indx2 + 1)));
                                            }
                                            if (sayi1 == 6)
                                            {
                                                dr4["VADE"] = pdfsatir[d].Trim().Substring(indx2 + 1);
                                            }
                                            indx2 = indx;
                                        }

                                    }
                                    if (pdfsatir[d].StartsWith("TOPLAM"))
                                    {
                                        dr4["TOPLAM"] = pdfsatir[d].Trim().Substring(7); //toplam 7. haneden sonuna kadar alınıyor
                                    }

                                    double sayi;
                                    if (pdfsatir[d].Trim().Length == 10 && double.TryParse(pdfsatir[d].Trim(), out sayi))
                                    {
                                        dr4["VKNNO"] = pdfsatir[d].Trim();
                                    }
                                    if (pdfsatir[d].StartsWith("YALNIZ"))
                                    {
                                        dr4["TPLYAZIYLA"] = pdfsatir[d].Trim();
                                    }
                                }
                                kurgelvergi.Rows.Add(dr4);
                            }                            
                    }
                //katma değer vergisi die versiyon 1 ibaresini arıyoruz. yoksa debug edilen pdf kontrolünde vs de hata veriyor, versiyon olmaması demek yükleme yapılmamış demektir.
                if (pdfsatir[a].Trim() == "KATMA DEĞER VERGİSİ BEYANNAMESİ" && pdfsatir[a + 1].Trim() == "1")
                    {
                            //önce mükerrer kontrolü
                            String mükerrer_kontrol = ""; //eğer mükerrer ise "mükerrer" olacak

                            // The heading must be followed directly by a line reading "1", read
                            // through pdfsatir[a + 1]. kurvergi has no THKNO column, so duplicates
                            // are found by ONAYT, taken from index 14 of trimmed pdfsatir[9]; two
                            // files with the same ONAYT text give one row even if their other
                            // fields differ.
                            foreach (DataRow kayit in kurvergi.Rows)
                            {
                                if (kayit["ONAYT"].ToString() == pdfsatir[9].Trim().Substring(14))
                                {
                                    mükerrer_kontrol = "mükerrer";
                                    break;
                                }
                            }

                            if (mükerrer_kontrol == "mükerrer")
                            {
                            }
                            else
                            {
                                sayac6 = sayac6 + 1;
                                dr5 = kurvergi.NewRow();
                                // TÜRÜ joins trimmed pdfsatir[2] and pdfsatir[3] with one space.
                                dr5["TÜRÜ"] = pdfsatir[2].Trim() + " " +  pdfsatir[3].Trim();
                                // The first space of pdfsatir[8] is found on the raw line but used
                                // on the trimmed one, so the line must not start with spaces and
                                // must contain a space. A first token of exactly "3" stores "3
                                // Aylık" and reads AY from index 22; any other first token stores
                                // "Aylık" and reads AY from index 9.
                                int indx = pdfsatir[8].IndexOf(" ", 0);
                                if (pdfsatir[8].Trim().Substring(0, indx) == "3")
                                {
                                    dr5["DÖNEMTİPİ"] = pdfsatir[8].Trim().Substring(0, indx) + " Aylık";
                                    dr5["AY"] = pdfsatir[8].Trim().Substring(22);
                                }
                                else
                                {
                                    dr5["DÖNEMTİPİ"] = "Aylık";
                                    dr5["AY"] = pdfsatir[8].Trim().Substring(9);
                                }                               
                                // YIL is the last four characters of trimmed pdfsatir[6]; a line
                                // shorter than four characters throws.
                                dr5["YIL"] = pdfsatir[6].Trim().Substring(pdfsatir[6].Trim().Length-4,4);
                                // Identity fields are found by label anywhere on the page, with
                                // the exact length telling the labels apart. Example: "Vergi
                                // Kimlik Numarası" has 21 characters, plus a space and a 10-digit
                                // number makes 32, and Substring(22) returns the number; the
                                // 36-character label ending in "(TC Kimlik No)" plus a space and
                                // 11 digits makes 48, read from index 37. The 32-length test keeps
                                // the shorter label from matching the longer line, since both
                                // start with the same 21 characters.
                                for (int jj = 0; jj < pdfsatir.Length; jj++)
                                {
                                    if (pdfsatir[jj].Trim().Length == 32 && pdfsatir[jj].Trim().Substring(0, 21) == "Vergi Kimlik Numarası")
                                    {                                        
                                        dr5["VKNNO"] = pdfsatir[jj].Trim().Substring(22);
                                    }
                                    if (pdfsatir[jj].Trim().Length == 48 && pdfsatir[jj].Trim().Substring(0, 36) == "Vergi Kimlik Numarası (TC Kimlik No)")
                                    {                                        
                                        dr5["TCNO"] = pdfsatir[jj].Trim().Substring(37);
                                    }
                                    // The Length > 15 and Length > 20 guards keep Substring(0, n)
                                    // from throwing on short lines; each value starts one
                                    // character past its label, at 16 and 21.
                                    if (pdfsatir[jj].Trim().Length > 15 && pdfsatir[jj].Trim().Substring(0, 15) == "Soyadı (Unvanı)")
                                    {                                        
                                        dr5["UNVAN/SOYAD"] = pdfsatir[jj].Trim().Substring(16);
                                    }
                                    if (pdfsatir[jj].Trim().Length > 20 && pdfsatir[jj].Trim().Substring(0, 20) == "Adı (Unvanın Devamı)")
                                    {                                        
                                        dr5["ADI"] = pdfsatir[jj].Trim().Substring(21);
                                    }                                    
                                }
                                // ONAYT is stored from the same cut the duplicate test used, so
                                // later files are compared against exactly this text.
                                dr5["ONAYT"] = pdfsatir[9].Trim().Substring(14);

                                // Amounts are searched from pdfsatir[50] on, so a page with fewer
                                // than 51 lines leaves both columns empty. The monthly label is 59
                                // characters and its value starts at 60; the cumulative label is
                                // 63 characters, its value starts at 64, and Length > 67 requires
                                // at least four characters there.
                                for (int ii = 50; ii < pdfsatir.Length; ii++)
                                {
                                    if (pdfsatir[ii].Trim().Length > 59 && pdfsatir[ii].Trim().Substring(0, 59) == "Teslim ve Hizmetlerin Karşılığını Teşkil Eden Bedel (aylık)")
                                    {
                                        dr5["AYTOPLAMI"] = pdfsatir[ii].Trim().Substring(60);
                                    }
                                    if (pdfsatir[ii].Trim().Length > 67 && pdfsatir[ii].Trim().Substring(0, 63) == "Teslim ve Hizmetlerin Karşılığını Teşkil Eden Bedel (kümülatif)")
                                    {
                                        dr5["KUMULATIF"] = pdfsatir[ii].Trim().Substring(64);
                                    }
                                }

                                kurvergi.Rows.Add(dr5);
                            }
                        }
                    }                    
               } //richTextbox tüm array bittiği yer
                                 
            }           
            sayacpg = sayacpg + sayac1 + sayac2 + sayac4 + sayac3 + sayac5 + sayac6;
            label32.Text = "Okunan Dosya " + sayacpg.ToString();
            
            // The counts are read from the grids bound to the six tables above, so they include
            // every row added in this scan.
            label2.Text = "Listelenen : " + dataGridView1.RowCount;
            label29.Text = "Listelenen : " + dataGridView5.RowCount;
            label16.Text = "Listelenen : " + dataGridView6.RowCount;
            label17.Text = "Listelenen : " + dataGridView7.RowCount;
            label30.Text = "Listelenen : " + dataGridView8.RowCount;
            label52.Text = "Listelenen : " + dataGridView10.RowCount;                       

            }
            else
            {
                // Only the scan is skipped for a missing folder; the saving, sorting and follow-up
                // steps below still run against whatever the grids already hold.
                MessageBox.Show("Geçerli bir klasör seçiniz!", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //cep telefonu kaydetme kodu, vergi no 10 haneli mi kontrolü
            if (checkBox2.Checked)
            {
                // Only rows of dataGridView1, the grid bound to kdv, become customers here; each
                // row is first copied into textBox2 to textBox5, and the checks below read those
                // boxes rather than the row.
                for (int a = 0; a < dataGridView1.RowCount; a++)
                {                  
                    // DBNull.ToString gives an empty string, so a row with no VKNNO copies "" and
                    // then fails the ten-character test below.
                    textBox2.Text = dataGridView1.Rows[a].Cells["VKNNO"].Value.ToString();
                    textBox3.Text = dataGridView1.Rows[a].Cells["TCNO"].Value.ToString();
                    textBox4.Text = dataGridView1.Rows[a].Cells["ADI"].Value.ToString();
                    textBox5.Text = dataGridView1.Rows[a].Cells["UNVAN/SOYAD"].Value.ToString();
                    Cursor.Current = Cursors.WaitCursor;
                    int durum = 0; //vergi noya göre tekrar kayıt edilmesin diye
                    string kont_vkn = ""; //10 haneli vergi noyu doğrulamak için ikinci bi değişken
                    // durum ends as one plus the index of the last row of dataGridView2 whose
                    // first cell equals the VKNNO, or 0 when none does; an empty VKNNO is never
                    // counted as found. Example: a match on row 3 gives durum 4 and the row is not
                    // saved. In the layout this handler writes, vknno is the first child of
                    // musteri and so the first column.
                    for( int rowgey = 0; rowgey < dataGridView2.RowCount; rowgey++)//tekrar kayıt kontrolü
                    {
                       if (textBox2.Text != "" && textBox2.Text == dataGridView2.Rows[rowgey].Cells[0].Value.ToString())
                       {
                         
                        durum = rowgey + 1;
                        }                       
                    }
                        //KAYIT İŞLEMİ BURASI
                        //10 HANELİ VERGİ NO KONTROLÜ

                    if (textBox2.Text.Length != 10)
                    {
                        // This message is shown once for each failing row, so a scan with several
                        // such rows opens several dialogs in turn.
                        MessageBox.Show("Vergi No 10 haneli olmalıdır!", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // A customer already listed, with durum above 0, is passed over without
                        // any message.
                        if(durum <= 0)
                        {
                            kont_vkn = textBox2.Text;
                            double kont_sayi;

                            if (double.TryParse(kont_vkn, out kont_sayi))
                            {
                                // Counts the lines of veri.xml: each pass reads one character with
                                // Read and the rest of that line with ReadLine, so an empty file
                                // gives 0. The count picks one of the three ways of writing the
                                // record below.
                                StreamReader okuma = new StreamReader("veri.xml");
                                int sayi1 = 0;
                                while (okuma.Read() > 0)
                                {
                                    okuma.ReadLine();
                                    sayi1++;
                                }
                                okuma.Close();

                                // An empty file has no root element, so the template with a sample
                                // musteri is written first to give XDocument a musteriler root to
                                // add to.
                                if (sayi1 == 0)
                                {
                                    StreamWriter yaz = new StreamWriter("veri.xml");
                                    yaz.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                                    yaz.WriteLine("    <musteriler>");
                                    yaz.WriteLine("      <musteri>");
                                    yaz.WriteLine("        <vknno>1234567890</vknno>");
                                    yaz.WriteLine("        <tcno>12345678901</tcno>");
                                    yaz.WriteLine("        <adi>Firma adı</adi>");
                                    yaz.WriteLine("        <unvan_soyad>Firma Unvan veya Soyad</unvan_soyad>");
                                    yaz.WriteLine("        <ceptel>5*********,5*********</ceptel>");
                                    yaz.WriteLine("      </musteri>");
                                    yaz.WriteLine("    </musteriler>");
                                    yaz.Close();

                                    // Loading the file just written and saving it again puts it in
                                    // XDocument's default indented layout: the declaration, then
                                    // the musteriler open tag, then each musteri as seven lines
                                    // made of its open tag, five children and close tag.
                                    XDocument xdoc = XDocument.Load("veri.xml");

                                    // <musteri> elementi oluşturalım.

                                    xdoc.Element("musteriler").Add(new XElement("musteri",
                                                              new XElement("vknno", textBox2.Text),
                                                              new XElement("tcno", textBox3.Text),
                                                              new XElement("adi", textBox4.Text),
                                                              new XElement("unvan_soyad", textBox5.Text),
                                                              new XElement("ceptel", "")
                                                              )
                                                   );

                                    // XDocument'ı kaydedelim.

                                    xdoc.Save("veri.xml");

                                    //örnek kaydı silmek için de aşağıdaki kodu yazalım.
                                    // The same relative name as above, so the sample is cut from
                                    // the file that was just written.
                                    string dosyayol = "veri.xml";

                                    // tüm satırları oku
                                    List<string> satirlar = new List<string>(File.ReadAllLines(dosyayol));

                                    //üstten 7 kere 3. satırı silelim.
                                    satirlar.RemoveAt(2);
                                    // The seven lines removed at index 2 are the sample musteri,
                                    // the first child; the new record then moves up to index 2.
                                    // Example: 17 lines after Save (declaration, root open tag, 7
                                    // sample lines, 7 new lines, root close tag) become 10.
                                    satirlar.RemoveAt(2);
                                    satirlar.RemoveAt(2);
                                    satirlar.RemoveAt(2);
                                    satirlar.RemoveAt(2);
                                    satirlar.RemoveAt(2);
                                    satirlar.RemoveAt(2);

                                    // satırları yazalım
                                    File.WriteAllLines(dosyayol, satirlar.ToArray());
                                }
                                else if (sayi1 == 2)
                                {
                                    // A two-line file is overwritten from the same template, so
                                    // anything it held is replaced. As in the branch above and the
                                    // next one, the phone is left empty: a return carries none.
                                    StreamWriter yaz = new StreamWriter("veri.xml");
                                    yaz.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                                    yaz.WriteLine("    <musteriler>");
                                    yaz.WriteLine("      <musteri>");
                                    yaz.WriteLine("        <vknno>1234567890</vknno>");
                                    yaz.WriteLine("        <tcno>12345678901</tcno>");
                                    yaz.WriteLine("        <adi>Firma Adı</adi>");
                                    yaz.WriteLine("        <unvan_soyad>Unvan veya Soyadı</unvan_soyad>");
                                    yaz.WriteLine("        <ceptel>5*********,5*********</ceptel>");
                                    yaz.WriteLine("      </musteri>");
                                    yaz.WriteLine("    </musteriler>");
                                    yaz.Close();

                                    XDocument xdoc = XDocument.Load("veri.xml");

                                    // <musteri> elementi oluşturalım.

                                    xdoc.Element("musteriler").Add(new XElement("musteri",
                                                              new XElement("vknno", textBox2.Text),
                                                              new XElement("tcno", textBox3.Text),
                                                              new XElement("adi", textBox4.Text),
                                                              new XElement("unvan_soyad", textBox5.Text),
                                                              new XElement("ceptel", "")
                                                              )
                                                   );

                                    // XDocument'ı kaydedelim.

                                    xdoc.Save("veri.xml");

                                    //örnek kaydı silmek için de aşağıdaki kodu yazalım.
                                    string dosyayol = "veri.xml";

                                    // tüm satırları oku
                                    List<string> satirlar = new List<string>(File.ReadAllLines(dosyayol));

                                    //üstten 7 kere 3. satırı silelim.
                                    satirlar.RemoveAt(2);
                                    // As in the empty-file branch, the seven lines cut at index 2
                                    // are the template record, leaving the new customer as the
                                    // only musteri.
                                    satirlar.RemoveAt(2);
                                    satirlar.RemoveAt(2);
                                    satirlar.RemoveAt(2);
                                    satirlar.RemoveAt(2);
                                    satirlar.RemoveAt(2);
                                    satirlar.RemoveAt(2);

                                    // satırları yazalım
                                    File.WriteAllLines(dosyayol, satirlar.ToArray());
                                }
                                else
                                {
                                    // With any other line count the existing file is loaded and
                                    // the record appended as the last child of musteriler; earlier
                                    // records are kept, and Save rewrites the whole file in
                                    // indented form.
                                    XDocument xdoc = XDocument.Load("veri.xml");

                                    // <musteri> elementi oluşturalım.

                                    xdoc.Element("musteriler").Add(new XElement("musteri",
                                                              new XElement("vknno", textBox2.Text),
                                                              new XElement("tcno", textBox3.Text),
                                                              new XElement("adi", textBox4.Text),
                                                              new XElement("unvan_soyad", textBox5.Text),
                                                              new XElement("ceptel", "")
                                                              )
                                                   );

                                    // XDocument'ı kaydedelim.

                                    xdoc.Save("veri.xml");

                                }
                                // Reloading after each write rebinds dataGridView2, so the
                                // duplicate test for the next row already sees the customer just
                                // added; two kdv rows with the same VKNNO in one scan therefore
                                // save it once.
                                yukle();
                            }
                            else
                            {
                                MessageBox.Show("Vergi no sayısal değerlerden oluşmalıdır!", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }                        
                    }
                }
                // The boxes used as scratch space for each record are emptied once, after the last
                // row has been handled.
                textBox2.Text = "";
                textBox3.Text = "";
                textBox4.Text = "";
                textBox5.Text = "";
                textBox6.Text = "";
            }
            
            if (checkBox5.Checked) //ad soyad düzeltme seçenği
            {
                // adsoyadduzelt runs after any customers have been saved and before the grids are
                // sorted.
                adsoyadduzelt();
            }
            if (dataGridView1.RowCount > 0)
            {
                // Each non-empty grid is sorted by ADI in ascending text order, and its top-left
                // cell becomes current and selected so the view opens at the first row; the
                // RowCount test keeps Rows[0] from being read on an empty grid.
                dataGridView1.Sort(dataGridView1.Columns["ADI"], ListSortDirection.Ascending);
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
                dataGridView1.CurrentCell.Selected = true;
            }
            if (dataGridView5.RowCount > 0)
            {
                // Same sort and selection for dataGridView5, bound to stopaj.
                dataGridView5.Sort(dataGridView5.Columns["ADI"], ListSortDirection.Ascending);
                dataGridView5.CurrentCell = dataGridView5.Rows[0].Cells[0];
                dataGridView5.CurrentCell.Selected = true;
            }

            if (dataGridView6.RowCount > 0)
            {
                dataGridView6.Sort(dataGridView6.Columns["ADI"], ListSortDirection.Ascending);
                dataGridView6.CurrentCell = dataGridView6.Rows[0].Cells[0];
                dataGridView6.CurrentCell.Selected = true;
            }

            if (dataGridView7.RowCount > 0)
            {
                dataGridView7.Sort(dataGridView7.Columns["ADI"], ListSortDirection.Ascending);
                dataGridView7.CurrentCell = dataGridView7.Rows[0].Cells[0];
                dataGridView7.CurrentCell.Selected = true;
            }

            if (dataGridView8.RowCount > 0)
            {
                dataGridView8.Sort(dataGridView8.Columns["ADI"], ListSortDirection.Ascending);
                dataGridView8.CurrentCell = dataGridView8.Rows[0].Cells[0];
                dataGridView8.CurrentCell.Selected = true;
            }

            if (dataGridView10.RowCount > 0)
            {
                // dataGridView10 is bound to kurvergi, whose ADI comes from the "Adı (Unvanın
                // Devamı)" label rather than from pdfsatir[12].
                dataGridView10.Sort(dataGridView10.Columns["ADI"], ListSortDirection.Ascending);
                dataGridView10.CurrentCell = dataGridView10.Rows[0].Cells[0];
                dataGridView10.CurrentCell.Selected = true;
            }

            // kdvdzlbeyanisilici is called last, after the grids are filled, saved from and
            // sorted, whether or not a folder was scanned on this click.
            kdvdzlbeyanisilici();
            
        }

    }

}
