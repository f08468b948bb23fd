/*
 * Exercises Form1's gateway, settings, startup-check, SMS and feedback features end to end. Each
 * test first builds state with FormTesti helpers: Ayarla saves an account before Ac opens the
 * form, and Musteriler writes customers to veri.xml. It then drives private controls by field name
 * through K and Tikla. It checks three outputs: message-box texts gathered in Kutular, request
 * lines the stub gateway writes to giden.jsonl (read by Giden), and mail subjects from the Maildir
 * (read by Konular). Settings are reset before every test, so a test that changes a setting
 * mid-run calls Yenile to bring back the configured addresses.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace ZalriTix.Tests
{
    public class SunucuTests : FormTesti
    {
        /// <summary>
        /// Text of the box shown after a successful send; the failure steps assert that Kutular
        /// still holds only this single entry.
        /// </summary>
        const string Basari = "Bildiri: Mesajınız başarıyla operatöre ulaştı!";

        /// <summary>
        /// Fills the boxes the form reads when it calls the gateway; unlike Ayarla, nothing is
        /// saved to settings.
        /// </summary>
        void HesapGir(string kullanici, string sifre)
        {
            K<TextBox>("textBox9").Text = kullanici;
            K<TextBox>("textBox11").Text = sifre;
        }

        /// <summary>Ağ geçidine doğrudan sorulan kalan kredi.</summary>
        static string Kredi()
        {
            // Queries the remaining credit directly, without the form, so the form's credit box
            // can be compared with the same answer; the gateway address comes from settings, so
            // this must run while that setting points at the stub.
            return new System.Net.WebClient().UploadString(Properties.Settings.Default.netgsmadres + "xmlpaketkampanya.asp",
                "<mainbody><header><usercode>8501234567</usercode><password>deneme123</password><stip>2</stip></header></mainbody>");
        }

        /// <summary>
        /// Runs four operator tests on one form: valid credentials give success and fill the
        /// credit; a wrong password gives the subscription error and empties textBox8; an
        /// unreachable gateway gives the connection error; a short user code is refused. The final
        /// count of 4 shows each click raised exactly one box.
        /// </summary>
        [Test]
        public void OperatorTestiKrediyiGosterirYaDaHatayiSoyler()
        {
            Ac();
            HesapGir("8501234567", "deneme123");
            Tikla("button14");
            Assert.AreEqual(new[] { "Bildiri: Operatör testiniz başarılı!" }, Kutular);
            Assert.AreEqual(Kredi(), K<TextBox>("textBox8").Text);

            HesapGir("8501234567", "yanlis");
            Tikla("button14");
            Assert.AreEqual("Hata: Abonelik bilgisine ulaşılamamıştır. Lütfen bilgilerinizi kontrol ediniz.", Kutular.Last());
            Assert.AreEqual("", K<TextBox>("textBox8").Text);

            // Pointing the gateway at a closed local port makes the request fail, and the form
            // must report this as a connection problem rather than bad credentials.
            Properties.Settings.Default["netgsmadres"] = "http://127.0.0.1:1/";
            Tikla("button14");
            // Yenile reloads settings and reapplies the configured addresses, so the following
            // click reaches the stub again.
            Yenile();
            Assert.AreEqual("Hata: Abonelik bilgisine ulaşılamamıştır. İnternet bağlantınızı kontrol ediniz.", Kutular.Last());

            // An eight-digit user code is rejected with its own message, distinct from the
            // wrong-password one.
            HesapGir("85012345", "deneme123");
            Tikla("button14");
            StringAssert.Contains("kullanıcı kodunuz test için uygun görünmüyor", Kutular.Last());
            Assert.AreEqual(4, Kutular.Count);
        }

        /// <summary>
        /// Clicking button13 must persist the credentials and the three sender titles. Disposing
        /// the form and reloading settings from disk before reopening shows the values come from
        /// saved settings, not from the old form.
        /// </summary>
        [Test]
        public void KaydedilenHesapYenidenAcilincaGelir()
        {
            Ac();
            HesapGir("8501234567", "deneme123");
            K<TextBox>("textBox12").Text = "MUHASEBE";
            K<TextBox>("textBox13").Text = "OFIS";
            K<TextBox>("textBox14").Text = "BURO";
            Tikla("button13");
            Assert.AreEqual(new[] { "Bildiri: Kaydınız başarıyla yapıldı!" }, Kutular);
            form.Dispose();
            Yenile();

            Ac();
            Assert.AreEqual(new[] { "8501234567", "deneme123", "MUHASEBE", "OFIS", "BURO" },
                new[] { "textBox9", "textBox11", "textBox12", "textBox13", "textBox14" }.Select(t => K<TextBox>(t).Text));
        }

        /// <summary>
        /// With an account saved and the credit-query option on, the form must query credit by
        /// itself at startup. The answer arrives later, so Bekle pumps messages until textBox8
        /// matches the direct query. Wrapping the wait in Kutulu closes and records any box raised
        /// in the meantime.
        /// </summary>
        [Test]
        public void AcilistaKrediKendiligindenSorgulanir()
        {
            Ayarla("8501234567", "deneme123", "OFIS");
            Properties.Settings.Default.kredisorgulama = true;
            Ac();
            Assert.IsTrue(K<CheckBox>("checkBox3").Checked);
            Kutulu(() => Assert.IsTrue(Bekle(() => K<TextBox>("textBox8").Text == Kredi())));
            Assert.IsEmpty(Kutular, "sürüm aynı olduğundan güncelleme sorulmaz");
        }

        /// <summary>
        /// Writing a higher version to surum.txt makes an update appear available. The finally
        /// block restores the file even if opening fails, because other tests rely on the current
        /// version Baslat wrote there. The box is answered Yes, and exactly one box may appear.
        /// </summary>
        [Test]
        public void YeniSurumVarsaIndirmeOnerilir()
        {
            string surum = Path.Combine(Hizmetler.SmsApp, "surum.txt");
            string eski = File.ReadAllText(surum);
            File.WriteAllText(surum, "9.9.9\n");
            try
            {
                Ayarla("8501234567", "deneme123", "OFIS");
                Ac();
                Kutulu(() => Bekle(() => Kutular.Count > 0), DialogResult.Yes);
            }
            finally { File.WriteAllText(surum, eski); }
            Assert.AreEqual(1, Kutular.Count);
            StringAssert.StartsWith("Güncelleme: Programın yeni sürümü (9.9.9)", Kutular[0]);
        }

        /// <summary>
        /// A block list that includes the local address makes startup refuse this machine: a single
        /// error box, and the form ends up hidden.
        /// </summary>
        [Test]
        public void YasakListesindekiAdresProgramiKapatir()
        {
            string liste = Path.Combine(Hizmetler.SmsApp, "ipbanlist.txt");
            string eski = File.ReadAllText(liste);
            File.WriteAllText(liste, "203.0.113.7\n127.0.0.1\n");
            try { Ac(); }
            finally { File.WriteAllText(liste, eski); }
            Assert.AreEqual(new[] { "Hata: Bu bilgisayarın programa erişimi engellenmiştir!" }, Kutular);
            Assert.IsFalse(form.Visible);
        }

        /// <summary>İki müşteri bir numarayı paylaşır: liste iki SMS paketine bölünür.</summary>
        void VergiListesi()
        {
            // The first customer has two numbers, and the second customer shares one of them.
            // After both receipts are scanned and listed, the loop leaves only rows with the
            // shared number checked, so the selected list covers two customers on one number.
            Musteriler(new[] { "1234567890", "", "ÖRNEK", Unvan, "5321112233,5334445566" },
                       new[] { "9876543210", "12345678901", "AYŞE", "YILMAZ", "5321112233" });
            Ayarla("8501234567", "deneme123", "OFIS");
            Ac();
            // Tara writes both receipts as PDFs into the test's temp folder and reads them;
            // Listele then filters the grid to KDV for the period both receipts share.
            Tara(Pdf.Fis(Kdv, "0015", "2024KDV0001", "1234567890", Unvan, "ÖRNEK", "01/2024-01/2024", "20.000,00"),
                 Pdf.Fis(Kdv, "0015", "2024KDV0002", "12345678901", "YILMAZ", "AYŞE", "01/2024-01/2024", "1.000,00", vkn: "9876543210"));
            Listele("KDV", "01/2024-01/2024");
            foreach (DataGridViewRow satir in K<DataGridView>("dataGridView3").Rows)
                satir.Cells["ColumnCheck"].Value = satir.Cells["CEPTEL"].Value.ToString() != "5334445566";
        }

        /// <summary>
        /// An immediate tax send must give one success box, two gateway requests with the sender
        /// title and no start date, and texts built from name, period, total, due date and accrual
        /// number. textBox18 gathers one ' &amp; ' segment per packet, each a 00 code with an id.
        /// </summary>
        [Test]
        public void VergiSmsleriHemenGonderilirVePostaGider()
        {
            VergiListesi();
            Tikla("button10");

            Assert.AreEqual(new[] { Basari }, Kutular);
            var giden = Giden();
            Assert.AreEqual(2, giden.Length);
            StringAssert.Contains("\"no\": \"905321112233\"", giden[0]);
            Assert.IsTrue(giden.Any(g => g.Contains("Sayın ÖRNEK TİCARET LTD. ŞTİ. ÖRNEK işletme yetkilisi, 01/2024-01/2024 dönemi KDV tahakkuk bilgileriniz şöyledir; toplam ödeme: 20.000,00 TL, vade tarihi: 26/03/2024 , tahakkuk no: 2024KDV0001")));
            Assert.IsTrue(giden.Any(g => g.Contains("Sayın AYŞE YILMAZ işletme yetkilisi")));
            Assert.IsTrue(giden.All(g => g.Contains("\"title\": \"OFIS\"") && g.Contains("\"startdate\": \"\"")));
            StringAssert.IsMatch(@"^   &   00 \d+   &   00 \d+$", K<TextBox>("textBox18").Text);
            var konular = Konular();
            Assert.AreEqual(1, konular.Length);
            // The mail subject carries the reply text, the account, the send count and the client
            // address; the credit field stays empty because no credit query ran in this test.
            StringAssert.Contains("Vip SMS Gonderildi. / ID: " + K<TextBox>("textBox18").Text + " / Cep No: 8501234567 / Kalan Kredisi:  / Gönderim Sayısı = 2 / Ip No: 127.0.0.1", konular[0]);

            // Ağ geçidi iki paketi de reddederse başarı bildirilmez, posta gitmez.
            K<TextBox>("textBox11").Text = "yanlis";
            Tikla("button10");
            // The second send overwrites textBox18 with one failure code per packet rather than
            // appending to the earlier ids.
            Assert.AreEqual("   &   30   &   30", K<TextBox>("textBox18").Text);
            Assert.AreEqual(new[] { Basari }, Kutular);
            Assert.AreEqual(1, Konular().Length);
        }

        /// <summary>
        /// Selecting radioButton2 enables the start and stop boxes for a scheduled send. Their text
        /// is sent with separators removed, so day, month, year, hour and minute run together as
        /// twelve digits in startdate and stopdate.
        /// </summary>
        [Test]
        public void VergiSmsleriIleriTariheKurulurGecersizKoddaGonderilmez()
        {
            VergiListesi();
            Tikla("radioButton2");
            Assert.IsTrue(K<RichTextBox>("richTextBox2").Enabled);
            K<RichTextBox>("richTextBox2").Text = "20-02-2025 09:30";
            K<RichTextBox>("richTextBox3").Text = "21-02-2025 18:00";
            Tikla("button10");

            Assert.AreEqual(new[] { Basari }, Kutular);
            Assert.AreEqual(2, Giden().Length);
            Assert.IsTrue(Giden().All(g => g.Contains("\"startdate\": \"200220250930\", \"stopdate\": \"210220251800\"")));

            // With a wrong password, both scheduled packets are refused, so neither a second
            // success box nor a second mail appears.
            K<TextBox>("textBox11").Text = "yanlis";
            Tikla("button10");
            Assert.AreEqual(new[] { Basari }, Kutular, "reddedilen paketler başarı sayılmaz");
            Assert.AreEqual(1, Konular().Length);

            // A five-digit user code is refused before any send: Giden still holds only the two
            // lines from the first send.
            K<TextBox>("textBox9").Text = "85012";
            Tikla("button10");
            StringAssert.Contains("kullanıcı kodunuz uygun görünmüyor", Kutular.Last());
            Assert.AreEqual(2, Giden().Length);
        }

        /// <summary>
        /// Three customers, with the first two sharing a number. Checking the first two grid rows,
        /// picking the third template and choosing the OFIS title prepares a general send.
        /// </summary>
        void GenelListe()
        {
            Musteriler(new[] { "1234567890", "", "ÖRNEK", Unvan, "5321112233,5334445566" },
                       new[] { "9876543210", "12345678901", "AYŞE", "YILMAZ", "5321112233" },
                       new[] { "4567890123", "", "DİĞER", "DİĞER LTD.", "5357778899" });
            Ayarla("8501234567", "deneme123", "MUHASEBE", "OFIS");
            Ac();
            // Sekme selects the grid's tab first, so the cells are edited the way a user would
            // edit them on the visible page.
            var liste = (DataGridView)Sekme("dataGridView4");
            liste.Rows[0].Cells[0].Value = true;
            liste.Rows[1].Cells[0].Value = true;
            K<ComboBox>("comboBox4").SelectedIndex = 2;
            K<ComboBox>("comboBox2").SelectedItem = "OFIS";
        }

        /// <summary>
        /// The two checked customers list three numbers, but the shared one counts once. So label18
        /// shows 2, and the gateway receives the two distinct numbers in order, each carrying the
        /// template text copied into textBox16.
        /// </summary>
        [Test]
        public void GenelSmsHerNumarayaBirKezGiderVePostaGider()
        {
            GenelListe();
            Assert.AreEqual("Gönderim Adedi : 2", K<Label>("label18").Text);
            Assert.AreEqual(K<ComboBox>("comboBox4").Items[2], K<TextBox>("textBox16").Text);

            Tikla("button16");

            Assert.AreEqual(new[] { Basari }, Kutular);
            var giden = Giden();
            Assert.AreEqual(new[] { "905321112233", "905334445566" }, giden.Select(g => System.Text.RegularExpressions.Regex.Match(g, "\"no\": \"(\\d+)\"").Groups[1].Value));
            Assert.IsTrue(giden.All(g => g.Contains("\"msg\": \"" + K<TextBox>("textBox16").Text + "\"") && g.Contains("\"title\": \"OFIS\"")));
            Assert.AreEqual(1, Konular().Length);
            StringAssert.Contains("Gönderim Sayısı = 2 / Ip No: 127.0.0.1", Konular()[0]);

            // Aynı oturumda reddedilen ikinci gönderim, önceki cevaba bakılarak başarı sayılmaz.
            K<TextBox>("textBox11").Text = "yanlis";
            Tikla("button16");
            Assert.AreEqual(new[] { Basari }, Kutular);
            Assert.AreEqual(1, Konular().Length);
        }

        /// <summary>
        /// A scheduled general send raises no box and sends no mail, yet still makes two gateway
        /// requests with the start time; textBox15 holds a single success reply.
        /// </summary>
        [Test]
        public void GenelSmsIleriTariheKurulurPostaGitmez()
        {
            GenelListe();
            Tikla("radioButton4");
            K<RichTextBox>("richTextBox4").Text = "20-02-2025 09:30";
            K<RichTextBox>("richTextBox5").Text = "21-02-2025 18:00";
            Tikla("button16");

            Assert.IsEmpty(Kutular);
            Assert.AreEqual(2, Giden().Length);
            Assert.IsTrue(Giden().All(g => g.Contains("\"startdate\": \"200220250930\"")));
            StringAssert.IsMatch(@"^   &   00 \d+$", K<TextBox>("textBox15").Text);
            Assert.IsEmpty(Konular());
        }

        /// <summary>
        /// Feedback needs real text: clicking with the default text and with an empty box both give
        /// the greeting box and send no mail. With real text and checkBox4 ticked, textBox19
        /// becomes visible, and its content ends up in the single mail subject after the client
        /// address.
        /// </summary>
        [Test]
        public void GeriBildirimYalnizGercekMetinlePostalanir()
        {
            Ac();
            Tikla("button17");
            K<TextBox>("textBox10").Text = "";
            Tikla("button17");
            Assert.AreEqual(2, Kutular.Count(k => k.StartsWith("Merhaba!: Merhaba! Bu bir denemeydi sanırım.")));
            Assert.IsEmpty(Konular());

            K<TextBox>("textBox10").Text = "Program çok işimize yarıyor.";
            K<CheckBox>("checkBox4").Checked = true;
            Assert.IsTrue(K<TextBox>("textBox19").Visible);
            K<TextBox>("textBox19").Text = "ali@ornek.example 5321112233";
            Tikla("button17");

            Assert.AreEqual("Merhaba!: Mesajınız iletildi!", Kutular.Last());
            Assert.AreEqual(new[] { "127.0.0.1 Vip SMS ali@ornek.example 5321112233" }, Konular());
        }

        /// <summary>
        /// Ticking checkBox3 alone, with no save click, must persist the option; the form is
        /// disposed and settings are reloaded from disk before reopening.
        /// </summary>
        [Test]
        public void KrediSorgulamaSecenegiHemenKaydedilir()
        {
            Ac();
            K<CheckBox>("checkBox3").Checked = true;
            form.Dispose();
            Yenile();
            Ac();
            Assert.IsTrue(K<CheckBox>("checkBox3").Checked);
        }
    }
}
