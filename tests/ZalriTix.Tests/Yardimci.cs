/*
 * Shared scaffolding for every fixture. Hizmetler runs once around the whole run: it routes HTTP
 * through a local proxy, writes the version and block-list files, and starts and stops the
 * stub-services script. FormTesti resets per-test state (veri.xml, the gateway log, the Maildir,
 * settings and a fresh temp folder). It opens Form1, reaches its private controls by reflection,
 * and answers message boxes from a timer that records their texts. The remaining helpers seed
 * customers and saved settings and read back what the stubs received.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using NUnit.Framework;

[assembly: Apartment(ApartmentState.STA)]

namespace ZalriTix.Tests
{
    /// <summary>Yerine geçen sunucuları (stubs/hizmetler.sh) bütün testlerin çevresinde çalıştırır.</summary>
    [SetUpFixture]
    public class Hizmetler
    {
        /// <summary>
        /// Working folder shared with the stub script; giden.jsonl and Maildir/new live under it.
        /// </summary>
        public static string Calisma;
        /// <summary>
        /// Folder under Calisma that holds surum.txt and ipbanlist.txt, which the startup tests
        /// rewrite and restore.
        /// </summary>
        public static string SmsApp;

        [OneTimeSetUp]
        public void Baslat()
        {
            // Set before the script starts, so HTTP requests from this process go to the local
            // proxy port.
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:18081");
            Calisma = Path.Combine(TestContext.CurrentContext.TestDirectory, "calisma");
            SmsApp = Path.Combine(Calisma, "smsapp");
            Directory.CreateDirectory(SmsApp);
            // Writes the running product version, so no newer version is seen unless a test
            // overwrites the file.
            File.WriteAllText(Path.Combine(SmsApp, "surum.txt"), Application.ProductVersion + "\n");
            // The default block list leaves out the local address, so the form opens normally.
            File.WriteAllText(Path.Combine(SmsApp, "ipbanlist.txt"), "203.0.113.7\n");
            Betik("start");
        }

        [OneTimeTearDown]
        public void Durdur()
        {
            Betik("stop");
        }

        static void Betik(string komut)
        {
            string kok = TestContext.CurrentContext.TestDirectory;
            while (!File.Exists(Path.Combine(kok, "ZalriTix.sln"))) kok = Path.GetDirectoryName(kok);
            // The command and both folders are passed as quoted arguments; WaitForExit makes start
            // finish before any test runs.
            var bilgi = new ProcessStartInfo("bash", $"\"{kok}/stubs/hizmetler.sh\" {komut} \"{Calisma}\" \"{SmsApp}\"") { UseShellExecute = false };
            Process.Start(bilgi).WaitForExit();
        }
    }

    /// <summary>Form1'i programın kurduğu gibi açar; mesaj kutularını kapatıp metinlerini toplar.</summary>
    public abstract class FormTesti
    {
        protected Form1 form;
        /// <summary>
        /// Texts of every box closed by Kutulu, each as 'title: text', cleared before each test.
        /// </summary>
        protected List<string> Kutular = new List<string>();
        /// <summary>
        /// Per-test temp folder where Tara writes PDFs; a fresh folder per test keeps earlier PDFs
        /// out of the scan.
        /// </summary>
        protected string klasor;

        [SetUp]
        public void Hazirla()
        {
            // Program veri.xml'i hem çalışma klasöründen hem de exe'nin klasöründen okur.
            Environment.CurrentDirectory = Path.GetDirectoryName(Application.ExecutablePath);
            File.WriteAllText("veri.xml", "");
            File.WriteAllText(Path.Combine(Hizmetler.Calisma, "giden.jsonl"), "");
            foreach (string posta in Directory.GetFiles(Path.Combine(Hizmetler.Calisma, "Maildir", "new"))) File.Delete(posta);
            // Reset drops saved settings, including the gateway addresses, so Adresler puts the
            // configured ones back right after.
            Properties.Settings.Default.Reset();
            Adresler();
            Kutular.Clear();
            klasor = Path.Combine(Path.GetTempPath(), "zalritix-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(klasor);
        }

        [TearDown]
        public void Kapat()
        {
            form?.Dispose();
            form = null;
            Directory.Delete(klasor, true);
        }

        protected void Ac()
        {
            // Construction and Show run inside Kutulu because startup can raise boxes (update
            // offer, block error); DoEvents lets the startup handlers run before the test
            // continues.
            Kutulu(() =>
            {
                form = new Form1();
                form.Show();
                Application.DoEvents();
            });
        }

        /// <summary>Okunacak PDF'lerin klasörünü seçip PDF'leri Oku'ya basar.</summary>
        protected void Oku()
        {
            K<TextBox>("textBox1").Text = klasor;
            Tikla("button3");
        }

        protected string Hucre(string tablo, int satir, string sutun)
        {
            // Throws if the cell value is null.
            return K<DataGridView>(tablo).Rows[satir].Cells[sutun].Value.ToString();
        }

        protected const string Kdv = "GERÇEK USULDE KATMA DEĞER VERGİSİ";
        protected const string Unvan = "ÖRNEK TİCARET LTD. ŞTİ.";

        protected void Tara(params string[][] belgeler)
        {
            for (int i = 0; i < belgeler.Length; i++)
                Pdf.Yaz(Path.Combine(klasor, "belge" + i + ".pdf"), belgeler[i]);
            Oku();
        }

        protected void Listele(string tur, string donem)
        {
            K<ComboBox>("comboBox1").SelectedItem = tur;
            K<TextBox>("textBox7").Text = donem;
            Tikla("button12");
        }

        protected void GridTikla()
        {
            // Control.OnClick is protected, so reflection is used to raise the grid's Click event
            // as a user click would.
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(K<DataGridView>("dataGridView3"), new object[] { EventArgs.Empty });
        }

        protected T K<T>(string ad)
        {
            // Controls are private Form1 fields; a wrong name makes GetField return null, and
            // GetValue then throws.
            return (T)typeof(Form1).GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Düğmenin sekmesini seçip tıklar, açılan kutuları cevaplar.</summary>
        protected void Tikla(string dugme, DialogResult cevap = DialogResult.OK)
        {
            Control b = Sekme(dugme);
            // PerformClick is looked up on the runtime type because Control does not declare it,
            // which lets buttons and radio buttons share this path.
            Kutulu(() => b.GetType().GetMethod("PerformClick").Invoke(b, null), cevap);
        }

        /// <summary>Denetimin bulunduğu sekmeleri seçer, kullanıcının ona gidişi gibi.</summary>
        protected Control Sekme(string ad)
        {
            Control denetim = K<Control>(ad);
            // Walks up the parents and selects every enclosing tab page, so nested tabs are all
            // opened.
            for (Control c = denetim; c != null; c = c.Parent)
                if (c is TabPage sayfa) ((TabControl)sayfa.Parent).SelectedTab = sayfa;
            return denetim;
        }

        protected void Kutulu(Action is_, DialogResult cevap = DialogResult.OK)
        {
            // A WinForms timer ticks only while messages are pumped, for example in a modal box's
            // loop or in DoEvents. That lets it close boxes opened by is_ on the same thread.
            var zamanlayici = new System.Windows.Forms.Timer { Interval = 100 };
            zamanlayici.Tick += (s, e) =>
            {
                // Every open form other than Form1 counts as a box; when its type lacks
                // msgbox_text, the part after the colon is empty.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1)).ToList())
                {
                    var metin = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Kutular.Add(f.Text + ": " + metin?.GetValue(f));
                    // Setting DialogResult before Close returns the chosen answer to whoever
                    // opened the box.
                    f.DialogResult = cevap;
                    f.Close();
                }
            };
            zamanlayici.Start();
            // Disposing in finally stops the timer even when the action throws.
            try { is_(); }
            finally { zamanlayici.Dispose(); }
        }

        /// <summary>Bir koşul gerçekleşene dek mesajları işler (arka plan iş parçacıkları için).</summary>
        protected bool Bekle(Func<bool> kosul, int ms = 10000)
        {
            var sure = Stopwatch.StartNew();
            // Returns the condition's final value, so a timeout (ten seconds by default) yields
            // false rather than throwing.
            while (!kosul() && sure.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return kosul();
        }

        /// <summary>veri.xml'e elle girilmiş gibi müşteriler yazar: vkn, tc, adı, unvan, cep.</summary>
        protected void Musteriler(params string[][] musteriler)
        {
            // Saves to the current directory, which Hazirla set to the exe folder.
            new XDocument(new XElement("musteriler", musteriler.Select(m => new XElement("musteri",
                new XElement("vknno", m[0]), new XElement("tcno", m[1]), new XElement("adi", m[2]),
                new XElement("unvan_soyad", m[3]), new XElement("ceptel", m[4]))))).Save("veri.xml");
        }

        /// <summary>Mono uygulama kapsamlı ayarları çalıştırıcının exe.config'inden okur; test App.config'indeki
        /// iki adres bellekteki ayarlara buradan yazılır.</summary>
        protected static void Adresler()
        {
            // Each configured value is copied as text into the in-memory settings, overriding
            // their defaults.
            var bolum = (System.Configuration.ClientSettingsSection)System.Configuration.ConfigurationManager.GetSection("applicationSettings/ZalriTix.Properties.Settings");
            foreach (System.Configuration.SettingElement ayar in bolum.Settings)
                Properties.Settings.Default[ayar.Name] = ayar.Value.ValueXml.InnerText;
        }

        protected static void Yenile()
        {
            // Reload brings back the values saved on disk and discards unsaved changes, including
            // the addresses, which Adresler then reapplies.
            Properties.Settings.Default.Reload();
            Adresler();
        }

        protected string[] Giden()
        {
            return File.ReadAllLines(Path.Combine(Hizmetler.Calisma, "giden.jsonl"));
        }

        /// <summary>Maildir'e düşen postaların konuları, kodlanmış kelimeler çözülmüş olarak.</summary>
        protected string[] Konular()
        {
            string klasor = Path.Combine(Hizmetler.Calisma, "Maildir", "new");
            // Sorted by write time, so the first mail sent comes first.
            return Directory.GetFiles(klasor).OrderBy(File.GetLastWriteTime).Select(dosya =>
            {
                // The header ends at the first blank line; folded continuation lines are joined so
                // a wrapped Subject becomes one line.
                string baslik = File.ReadAllText(dosya).Split(new[] { "\n\n", "\r\n\r\n" }, 2, StringSplitOptions.None)[0];
                baslik = Regex.Replace(baslik, "\r?\n[ \t]+", " ");
                string konu = Regex.Match(baslik, "^Subject: (.*)$", RegexOptions.Multiline).Groups[1].Value.TrimEnd('\r');
                // Decodes UTF-8 encoded words: B is base64, while Q turns underscores into spaces
                // and =XX into bytes. Whitespace after each word is dropped so adjacent words
                // join.
                return Regex.Replace(konu, @"=\?utf-8\?([BQ])\?([^?]*)\?=\s*", m => System.Text.Encoding.UTF8.GetString(m.Groups[1].Value.ToUpper() == "B"
                    ? Convert.FromBase64String(m.Groups[2].Value)
                    : Regex.Matches(m.Groups[2].Value.Replace('_', ' '), "=([0-9A-F]{2})|.").Cast<Match>()
                        .Select(k => k.Groups[1].Success ? Convert.ToByte(k.Groups[1].Value, 16) : (byte)k.Value[0]).ToArray()), RegexOptions.IgnoreCase);
            }).ToArray();
        }

        protected void Ayarla(string kullanici, string sifre, params string[] basliklar)
        {
            var ayar = Properties.Settings.Default;
            ayar.smskulno = kullanici;
            ayar.smssifre = sifre;
            // Missing titles become empty strings; Save persists them so the form reads them when
            // it opens.
            ayar.smsbaslik1 = basliklar.ElementAtOrDefault(0) ?? "";
            ayar.smsbaslik2 = basliklar.ElementAtOrDefault(1) ?? "";
            ayar.smsbaslik3 = basliklar.ElementAtOrDefault(2) ?? "";
            ayar.Save();
        }
    }
}
