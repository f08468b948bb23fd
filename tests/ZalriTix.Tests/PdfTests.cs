/*
 * Drives the form end to end with generated tahakkuk fişi and KDV beyannamesi PDFs. Files written
 * with Pdf are scanned into per-type grids, then filtered by type and period into dataGridView3,
 * whose rows become message previews in textBox17. Customers stored in veri.xml are matched to the
 * scanned documents by tax or TC number, and each number in a customer's comma-separated phone
 * list yields its own list row. Checkbox settings change the side effects of a scan, and the texts
 * collected in Kutular show which inputs are rejected.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using NUnit.Framework;

namespace ZalriTix.Tests
{
    public class PdfTests : FormTesti
    {
        [Test]
        public void PdfleriTurlerineGoreTablolaraOkur()
        {
            // Both KDV fişleri carry the same THKNO, so the second must be skipped. The muhtasar
            // fiş sits in a subfolder, and bozuk.pdf is plain text, which makes nine files in all,
            // one of them unreadable.
            Pdf.Yaz(Path.Combine(klasor, "kdv.pdf"), Pdf.Fis(Kdv, "0015", "2024KDV0001", "1234567890", Unvan, "ÖRNEK", "01/2024-01/2024", "20.000,00"));
            Pdf.Yaz(Path.Combine(klasor, "kdv-tekrar.pdf"), Pdf.Fis(Kdv, "0015", "2024KDV0001", "1234567890", Unvan, "ÖRNEK", "01/2024-01/2024", "20.000,00"));
            Directory.CreateDirectory(Path.Combine(klasor, "alt"));
            Pdf.Yaz(Path.Combine(klasor, "alt", "muhtasar.pdf"), Pdf.Fis("GELİR VERGİSİ S. (MUHTASAR)", "0003", "2024MUH0001", "1234567890", Unvan, "ÖRNEK", "01/2024-01/2024", "5.000,00"));
            Pdf.Yaz(Path.Combine(klasor, "kgecici.pdf"), Pdf.Fis("KURUM GEÇİCİ VERGİ", "0033", "2024KGV0001", "1234567890", Unvan, "ÖRNEK", "01/2024-03/2024", "7.500,00"));
            // For individuals the kimlik is the 11-digit TC number, and the vkn argument fills the
            // trailing line, which ends up as the separate VKNNO.
            Pdf.Yaz(Path.Combine(klasor, "ggecici.pdf"), Pdf.Fis("GELİR GEÇİCİ VERGİ", "0032", "2024GGV0001", "12345678901", "YILMAZ", "AYŞE", "01/2024-03/2024", "1.250,00", vkn: "9876543210"));
            Pdf.Yaz(Path.Combine(klasor, "ygv.pdf"), Pdf.Fis("YILLIK GELİR VERGİSİ", "0001", "2024YGV0001", "12345678901", "YILMAZ", "AYŞE", "01/2023-12/2023", "3.000,00", vkn: "9876543210"));
            Pdf.Yaz(Path.Combine(klasor, "kv.pdf"), Pdf.Fis("KURUMLAR VERGİSİ", "0010", "2024KV00001", "1234567890", Unvan, "ÖRNEK", "01/2023-12/2023", "40.000,00"));
            Pdf.Yaz(Path.Combine(klasor, "beyan.pdf"), Pdf.Beyan("1234567890", null, Unvan, "ÖRNEK", "2024", "Ocak", "16.02.2024 14:35:12", "150.000,00", "150.000,00"));
            File.WriteAllText(Path.Combine(klasor, "bozuk.pdf"), "PDF değil");
            Ac();
            // With checkBox1 checked, the scan reaches the subfolder file, and both it and
            // bozuk.pdf count toward the 9 / 9 progress total.
            K<CheckBox>("checkBox1").Checked = true;

            Oku();

            // The unreadable file is counted but raises no dialog.
            Assert.IsEmpty(Kutular);
            Assert.AreEqual(1, K<DataGridView>("dataGridView1").RowCount, "aynı THKNO ikinci kez eklenmez");
            var kdv = K<DataGridView>("dataGridView1").Rows[0];
            // In dataGridView1 the 10-digit kimlik fills the first column and leaves TCNO empty.
            // The tax office line is split into code and name, and the two address lines are
            // joined with a trailing space. The vergi kodu row is split into code plus word,
            // followed by matrah, tahakkuk, mahsup and ödenecek.
            var beklenen = new[] { "1234567890", "", "ÖRNEK", Unvan, "26/03/2024", Kdv, "01/2024-01/2024", "20.000,00", "2024KDV0001", "034252", "KOZYATAĞI VD.", "ATATÜRK CAD. NO:1 KADIKÖY İSTANBUL ", "0015", "16/02/2024", "16/02/2024", "0015 VERGİ", "100.000,00", "20.000,00", "0,00", "20.000,00", "YALNIZ YİRMİBİN TÜRK LİRASI" };
            Assert.AreEqual(beklenen, Enumerable.Range(0, 21).Select(i => kdv.Cells[i].Value.ToString()));
            Assert.AreEqual("2024MUH0001", Hucre("dataGridView5", 0, "THKNO"));
            // Corporate and income geçici fişleri share dataGridView6; OrderBy removes any
            // dependence on file order.
            Assert.AreEqual(new[] { "2024GGV0001", "2024KGV0001" }, new[] { 0, 1 }.Select(i => Hucre("dataGridView6", i, "THKNO")).OrderBy(s => s));
            Assert.AreEqual(new[] { "9876543210", "12345678901", "AYŞE", "YILMAZ" }, new[] { "VKNNO", "TCNO", "ADI", "UNVAN/SOYAD" }.Select(s => Hucre("dataGridView7", 0, s)));
            Assert.AreEqual("40.000,00", Hucre("dataGridView8", 0, "TOPLAM"));
            Assert.AreEqual(new[] { "1234567890", "ÖRNEK", Unvan, "Aylık", "2024", "Ocak", "16.02.2024 14:35:12", "Normal Beyanname", "150.000,00", "150.000,00" },
                new[] { "VKNNO", "ADI", "UNVAN/SOYAD", "DÖNEMTİPİ", "YIL", "AY", "ONAYT", "TÜRÜ", "AYTOPLAMI", "KUMULATIF" }.Select(s => Hucre("dataGridView10", 0, s)));
            // There is one count label per grid, in the order KDV, muhtasar, geçici, yıllık gelir,
            // kurumlar and beyan; only the geçici grid holds two rows.
            Assert.AreEqual(new[] { "Listelenen : 1", "Listelenen : 1", "Listelenen : 2", "Listelenen : 1", "Listelenen : 1", "Listelenen : 1" },
                new[] { "label2", "label29", "label16", "label17", "label30", "label52" }.Select(l => K<Label>(l).Text));
            Assert.AreEqual("Taranan Dosya 9 / 9", K<Label>("label31").Text);
            Assert.AreEqual("% 100", K<Label>("label33").Text);
            Assert.AreEqual(100, K<ProgressBar>("progressBar1").Value);
        }

        [Test]
        public void GecersizKlasorUyarir()
        {
            Ac();
            // A folder that does not exist makes button3 stop with exactly one error text and
            // nothing else.
            K<TextBox>("textBox1").Text = Path.Combine(klasor, "yok");
            Tikla("button3");
            Assert.AreEqual(new[] { "Hata: Geçerli bir klasör seçiniz!" }, Kutular);
        }

        [Test]
        public void AyniAyinBeyanlarindanSonOnaylananKalir()
        {
            // The company has two comma-separated phones, while the individual has an empty VKN
            // and can be matched by TC number only.
            Musteriler(new[] { "1234567890", "", "ÖRNEK", Unvan, "5321112233,5334445566" },
                       new[] { "", "12345678901", "ZEYNEP", "YILMAZ", "5357778899" });
            Ac();
            // Okuma sırası ADI sırasına uymaz; ADI'ya göre sonda kalan mükellefin beyanı da silinmemeli.
            Tara(Pdf.Beyan(null, "12345678901", "YILMAZ", "ZEYNEP", "2026", "Ekim", "24.11.2026 10:00:00", "50.000,00", "500.000,00"),
                 Pdf.Beyan("1234567890", null, Unvan, "ÖRNEK", "2026", "Ekim", "25.11.2026 09:00:00", "240.000,00", "2.400.000,00"),
                 Pdf.Beyan("1234567890", null, Unvan, "ÖRNEK", "2025", "Ekim", "20.11.2025 09:00:00", "200.000,00", "2.000.000,00"),
                 Pdf.Beyan("1234567890", null, Unvan, "ÖRNEK", "2026", "Ekim", "20.11.2026 14:35:12", "230.000,00", "2.300.000,00"));

            // Duplicates are judged per taxpayer, year and month. Of the company's two beyans for
            // the same month, the one with the later approval time stays even though it is read
            // first. The beyan from the other year is untouched.
            var satirlar = K<DataGridView>("dataGridView10").Rows.Cast<DataGridViewRow>();
            Assert.AreEqual(new[] { "ÖRNEK 2025 20.11.2025 09:00:00", "ÖRNEK 2026 25.11.2026 09:00:00", "ZEYNEP 2026 24.11.2026 10:00:00" },
                satirlar.Select(r => r.Cells["ADI"].Value + " " + r.Cells["YIL"].Value + " " + r.Cells["ONAYT"].Value).OrderBy(x => x));

            // The aylık ciro list repeats the kept beyan's monthly total on one row per phone
            // number, so both of the company's phones show 240.000,00.
            Listele("AYLIK CİRO (KDV Beyanından)", "10/2026-10/2026");
            Assert.AreEqual(new[] { "5321112233 240.000,00", "5334445566 240.000,00", "5357778899 50.000,00" },
                K<DataGridView>("dataGridView3").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CEPTEL"].Value + " " + r.Cells["AYTOPLAMI"].Value).OrderBy(x => x));
        }

        [Test]
        public void KdvMukellefleriMusteriListesineBirKezEklenir()
        {
            Ac();
            // With checkBox2 checked, a scan adds KDV payers that are missing from veri.xml to the
            // customer list.
            K<CheckBox>("checkBox2").Checked = true;
            Tara(Pdf.Fis(Kdv, "0015", "2024KDV0001", "4567890123", Unvan, "ÖRNEK", "01/2024-01/2024", "20.000,00"),
                 Pdf.Fis(Kdv, "0015", "2024KDV0002", "12345678901", "YILMAZ", "AYŞE", "01/2024-01/2024", "1.000,00"));
            // Scanning the same files again must not add the company a second time. The
            // individual's fiş ends with an 11-digit number, so each scan rejects it with the
            // 10-digit error, which gives two texts in total.
            Tikla("button3");

            Assert.AreEqual(new[] { "Hata: Vergi No 10 haneli olmalıdır!", "Hata: Vergi No 10 haneli olmalıdır!" }, Kutular);
            var musteriler = XDocument.Load("veri.xml").Root.Elements("musteri").ToList();
            Assert.AreEqual(1, musteriler.Count);
            // A new record holds VKN, an empty TC number, name, title and an empty phone list, in
            // that element order.
            Assert.AreEqual(new[] { "4567890123", "", "ÖRNEK", Unvan, "" }, musteriler[0].Elements().Select(e => e.Value));
            Assert.AreEqual(1, K<DataGridView>("dataGridView2").RowCount);
            Assert.AreEqual("4567890123", K<DataGridView>("dataGridView2").Rows[0].Cells[0].Value);
        }

        [Test]
        public void AdlarKdvBeyanindanDuzeltilir()
        {
            Musteriler(new[] { "1234567890", "", "ESKİ AD", "ESKİ UNVAN", "5321112233" });
            Ac();
            // With checkBox5 checked, a beyan overwrites the stored name and title of the customer
            // with the same VKN, and the phone list is kept.
            K<CheckBox>("checkBox5").Checked = true;
            Tara(Pdf.Beyan("1234567890", null, Unvan, "ÖRNEK", "2024", "Ocak", "16.02.2024 14:35:12", "150.000,00", "150.000,00"));

            var musteri = XDocument.Load("veri.xml").Root.Element("musteri");
            Assert.AreEqual(new[] { "ÖRNEK", Unvan, "5321112233" }, new[] { "adi", "unvan_soyad", "ceptel" }.Select(e => musteri.Element(e).Value));
            Assert.AreEqual("ÖRNEK", K<DataGridView>("dataGridView2").Rows[0].Cells["adi"].Value);
        }

        [Test]
        public void ElleEklenenMusteriYenileyinceGorunur()
        {
            Ac();
            // veri.xml is written only after the form has loaded, so the grid starts empty and
            // shows the record only once button11 reloads it.
            Assert.AreEqual(0, K<DataGridView>("dataGridView2").RowCount);
            Musteriler(new[] { "1234567890", "", "ÖRNEK", Unvan, "5321112233,5334445566" });
            Tikla("button11");
            var satir = K<DataGridView>("dataGridView2").Rows[0];
            Assert.AreEqual(new[] { "1234567890", "", "ÖRNEK", Unvan, "5321112233,5334445566" }, Enumerable.Range(0, 5).Select(i => satir.Cells[i].Value.ToString()));
            // dataGridView4 gets one row per customer, not one per phone number.
            Assert.AreEqual(1, K<DataGridView>("dataGridView4").RowCount);
        }

        [Test]
        public void HerTurIcinDonemeUyanMusteriNumaralariListelenir()
        {
            // One phone number belongs to both customers, so its rows can be told apart only by
            // THKNO.
            Musteriler(new[] { "1234567890", "", "ÖRNEK", Unvan, "5321112233,5334445566" },
                       new[] { "9876543210", "12345678901", "AYŞE", "YILMAZ", "5321112233" });
            Ac();
            // The individual is matched through the VKN on the fiş's trailing line. The February
            // fiş falls outside the January period and must not be listed.
            Tara(Pdf.Fis(Kdv, "0015", "2024KDV0001", "1234567890", Unvan, "ÖRNEK", "01/2024-01/2024", "20.000,00"),
                 Pdf.Fis(Kdv, "0015", "2024KDV0002", "12345678901", "YILMAZ", "AYŞE", "01/2024-01/2024", "1.000,00", vkn: "9876543210"),
                 Pdf.Fis(Kdv, "0015", "2024KDV0003", "1234567890", Unvan, "ÖRNEK", "02/2024-02/2024", "9.000,00"),
                 Pdf.Fis("GELİR VERGİSİ S. (MUHTASAR)", "0003", "2024MUH0001", "1234567890", Unvan, "ÖRNEK", "01/2024-01/2024", "5.000,00"),
                 Pdf.Fis("KURUM GEÇİCİ VERGİ", "0033", "2024KGV0001", "1234567890", Unvan, "ÖRNEK", "01/2024-03/2024", "7.500,00"),
                 Pdf.Fis("YILLIK GELİR VERGİSİ", "0001", "2024YGV0001", "12345678901", "YILMAZ", "AYŞE", "01/2023-12/2023", "3.000,00", vkn: "9876543210"),
                 Pdf.Fis("KURUMLAR VERGİSİ", "0010", "2024KV00001", "1234567890", Unvan, "ÖRNEK", "01/2023-12/2023", "40.000,00"));
            var liste = K<DataGridView>("dataGridView3");

            Listele("KDV", "01/2024-01/2024");
            var satirlar = liste.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CEPTEL"].Value + " " + r.Cells["SMSPAKET"].Value + " " + r.Cells["THKNO"].Value).OrderBy(x => x);
            // There are two rows for the company's two phones and one for the individual; SMSPAKET
            // is 0 on the company rows and 1 on the individual's.
            Assert.AreEqual(new[] { "5321112233 0 2024KDV0001", "5321112233 1 2024KDV0002", "5334445566 0 2024KDV0001" }.OrderBy(x => x), satirlar);
            Assert.AreEqual("16/02/2024", liste.Rows[0].Cells["BEYAN_TARİHİ"].Value);
            // FormattedValue is compared so that each check box must be displayed as ticked, not
            // merely hold a value.
            Assert.IsTrue(liste.Rows.Cast<DataGridViewRow>().All(r => true.Equals(r.Cells["ColumnCheck"].FormattedValue)), "satırlar işaretli görünür");

            // Each entry gives type, period, expected THKNO and expected row count. The count
            // equals the matched customer's phone count, 2 for the company and 1 for the
            // individual, and GEÇİCİ is fed only by the corporate geçici fiş.
            foreach (var tur in new[] { new[] { "MUHTASAR", "01/2024-01/2024", "2024MUH0001", "2" }, new[] { "GEÇİCİ", "01/2024-03/2024", "2024KGV0001", "2" },
                                        new[] { "YGV", "01/2023-12/2023", "2024YGV0001", "1" }, new[] { "KV", "01/2023-12/2023", "2024KV00001", "2" } })
            {
                Listele(tur[0], tur[1]);
                Assert.AreEqual(int.Parse(tur[3]), liste.RowCount, tur[0]);
                Assert.AreEqual(tur[2], liste.Rows[0].Cells["THKNO"].Value, tur[0]);
                // TÜRÜ shows the type name exactly as it was chosen in the filter.
                Assert.AreEqual(tur[0], liste.Rows[0].Cells["TÜRÜ"].Value);
            }
            Assert.IsEmpty(Kutular);
        }

        [Test]
        public void DevredenKdvMahsuptanTahakkukDusulerekBulunur()
        {
            Musteriler(new[] { "1234567890", "", "ÖRNEK", Unvan, "5321112233" });
            Ac();
            // This fiş pays nothing and offsets 25.000,00 against the fixed 20.000,00 tahakkuk.
            Tara(Pdf.Fis(Kdv, "0015", "2024KDV0001", "1234567890", Unvan, "ÖRNEK", "01/2024-01/2024", "0,00", mahsup: "25.000,00"));

            Listele("DEVREDEN KDV", "01/2024-01/2024");

            // DEVREDEN = mahsup − tahakkuk = 25000 − 20000 = 5000, written without a thousands
            // separator or decimals.
            Assert.AreEqual("5000", K<DataGridView>("dataGridView3").Rows[0].Cells["DEVREDEN"].Value);
            // Clicking the row builds the message preview, which quotes the same figure.
            GridTikla();
            StringAssert.Contains("devreden KDV: 5000 TL.", K<TextBox>("textBox17").Text);
        }

        [Test]
        public void AylikCiroGecenYilaGoreArtisiHesaplarVeMesajiSecenegeGoreYazar()
        {
            Musteriler(new[] { "1234567890", "", "ÖRNEK", Unvan, "5321112233" });
            Ac();
            // The prior year's beyan for the same month fills the comparison columns instead of
            // becoming a second row.
            Tara(Pdf.Beyan("1234567890", null, Unvan, "ÖRNEK", "2024", "Ocak", "16.02.2024 14:35:12", "150.000,00", "150.000,00"),
                 Pdf.Beyan("1234567890", null, Unvan, "ÖRNEK", "2023", "Ocak", "15.02.2023 11:00:00", "120.000,00", "100.000,00"));

            Listele("AYLIK CİRO (KDV Beyanından)", "01/2024-01/2024");

            var satir = K<DataGridView>("dataGridView3").Rows[0];
            Assert.AreEqual(1, K<DataGridView>("dataGridView3").RowCount);
            // The rates trace as (150 − 120) / 120 = 25 % against the prior year's same month and
            // (150 − 100) / 100 = 50 % against the prior year's cumulative total.
            Assert.AreEqual(new[] { "2024", "Ocak", "120.000,00", "100.000,00", "25", "50" },
                new[] { "YIL", "AY", "GECENYILAYTOPLAMI", "GECENYILKUMULATIF", "AYARTIS-%", "YILARTIS-%" }.Select(c => satir.Cells[c].Value.ToString()));
            GridTikla();
            // By default the message states only the month's turnover.
            Assert.AreEqual("Sayın ÖRNEK TİCARET LTD. ŞTİ. ÖRNEK işletmesi yetkilisine, işletmenizin 2024-Ocak ayı cirosu KDV hariç: 150.000,00 TL dir. İyi çalışmalar dileriz.", K<TextBox>("textBox17").Text);
            // Choosing radioButton7 rewrites textBox17 at once with the cumulative total and both
            // rates, and stores the choice in the ciroayyiloran setting.
            K<RadioButton>("radioButton7").Checked = true;
            Assert.AreEqual("Sayın ÖRNEK TİCARET LTD. ŞTİ. ÖRNEK işletmesi yetkilisine, işletmenizin 2024-Ocak ayı cirosu KDV hariç: 150.000,00 TL, bu yıl toplam ciro KDV hariç = 150.000,00 TL dir.  Geçen yılın aynı ayına göre artış oranı % 25, yıllık artış oranı % 50 dir. İyi çalışmalar dileriz.", K<TextBox>("textBox17").Text);
            Assert.IsTrue(Properties.Settings.Default.ciroayyiloran);
        }

        [Test]
        public void BosTurIcinKayitYokUyarisi()
        {
            Ac();
            // With no type chosen, button12 lists nothing and records no text.
            Tikla("button12");
            Assert.IsEmpty(Kutular, "tür seçilmeden liste boş kalır");
            // A chosen type without any matching fiş gives one text saying no record was found,
            // and the list stays empty.
            Listele("MUHTASAR", "01/2024-01/2024");
            Assert.AreEqual(1, Kutular.Count);
            StringAssert.Contains("Herhangi bir kayıt bulunamadı!", Kutular[0]);
            Assert.AreEqual(0, K<DataGridView>("dataGridView3").RowCount);
        }

        [Test]
        public void MesajOnizlemesiAdSirasiniTcnoyaGoreKurar()
        {
            Musteriler(new[] { "1234567890", "", "ÖRNEK", Unvan, "5321112233" },
                       new[] { "9876543210", "12345678901", "AYŞE", "YILMAZ", "5334445566" });
            Ac();
            // The individual has a TC number and the company does not, which decides the greeting
            // order below.
            Tara(Pdf.Fis(Kdv, "0015", "2024KDV0001", "1234567890", Unvan, "ÖRNEK", "01/2024-01/2024", "20.000,00"),
                 Pdf.Fis(Kdv, "0015", "2024KDV0002", "12345678901", "YILMAZ", "AYŞE", "01/2024-01/2024", "1.000,00", vkn: "9876543210"));
            Listele("KDV", "01/2024-01/2024");
            var liste = K<DataGridView>("dataGridView3");
            var metinler = liste.Rows.Cast<DataGridViewRow>().Select(r =>
            {
                // CurrentCell is moved to the row's ADI cell before each click so that the preview
                // is built from that row.
                liste.CurrentCell = r.Cells["ADI"];
                GridTikla();
                return K<TextBox>("textBox17").Text;
            }).OrderBy(x => x);

            // When a TC number is present, the first name comes before the surname; without one,
            // the title comes before the name. The amount, due date and THKNO are taken from the
            // fiş.
            Assert.AreEqual(new[] {
                "Sayın AYŞE YILMAZ işletmesi yetkilisine, 01/2024-01/2024 dönemi KDV tahakkuk bilgileriniz şöyledir; toplam ödeme: 1.000,00 TL, vade tarihi: 26/03/2024 , tahakkuk no: 2024KDV0002 Hatırlatır iyi çalışmalar dileriz.",
                "Sayın ÖRNEK TİCARET LTD. ŞTİ. ÖRNEK işletmesi yetkilisine, 01/2024-01/2024 dönemi KDV tahakkuk bilgileriniz şöyledir; toplam ödeme: 20.000,00 TL, vade tarihi: 26/03/2024 , tahakkuk no: 2024KDV0001 Hatırlatır iyi çalışmalar dileriz." }, metinler);
        }

        [Test]
        public void HepsiniSecKarisikListeyiTamamenIsaretler()
        {
            // Three phone numbers give three rows for the single fiş.
            Musteriler(new[] { "1234567890", "", "ÖRNEK", Unvan, "5321112233,5334445566,5357778899" });
            Ac();
            Tara(Pdf.Fis(Kdv, "0015", "2024KDV0001", "1234567890", Unvan, "ÖRNEK", "01/2024-01/2024", "20.000,00"));
            Listele("KDV", "01/2024-01/2024");
            var satirlar = K<DataGridView>("dataGridView3").Rows.Cast<DataGridViewRow>().ToList();
            // The mixed states show that button15 sets every box rather than inverting each one;
            // Convert.ToBoolean reads the object cell values.
            satirlar[0].Cells[0].Value = true;
            satirlar[1].Cells[0].Value = false;
            satirlar[2].Cells[0].Value = true;

            Tikla("button15");

            Assert.AreEqual(new[] { true, true, true }, satirlar.Select(r => Convert.ToBoolean(r.Cells[0].Value)));
        }

        [Test]
        public void OnayZamanlariKarsilastirilir()
        {
            Ac();
            // The first beyan has the earlier approval time.
            Tara(Pdf.Beyan("1234567890", null, "AAA", "BİR", "2024", "Ocak", "16.02.2024 14:35:12", "1,00", "1,00"),
                 Pdf.Beyan("4567890123", null, "BBB", "İKİ", "2024", "Ocak", "17.02.2024 09:00:00", "1,00", "1,00"));
            // Both result boxes are joined with a separator so that one assertion checks that
            // textBox30 stays empty and textBox31 holds the text.
            var sonuc = new Func<string>(() => K<TextBox>("textBox30").Text + "|" + K<TextBox>("textBox31").Text);

            Tikla("button26");
            // button26 copies the earlier approval time into textBox32 and writes the comparison
            // result into textBox31.
            Assert.AreEqual("16.02.2024 14:35:12", K<TextBox>("textBox32").Text);
            Assert.AreEqual("|Ben büyüğüm", sonuc());
            // Clearing textBox31 first proves that button27 writes the result itself rather than
            // leaving the old text in place.
            K<TextBox>("textBox31").Text = "";
            Tikla("button27");
            Assert.AreEqual("|Ben büyüğüm", sonuc());
        }
    }
}
