/*
 * Checks that settings stored before the form starts are restored into its controls at startup.
 */
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace ZalriTix.Tests
{
    public class BaslangicTests : FormTesti
    {
        [Test]
        public void KayitliAyarlarAcilistaGeriGelir()
        {
            Ayarla("8501234567", "deneme123", "MUHASEBE", "OFIS", "BURO");
            var ayar = Properties.Settings.Default;
            ayar.kartoto = true;
            ayar.adsoychkbx = true;
            ayar.ciroay = false;
            ayar.ciroayoran = true;
            // Saving and then reloading makes the form read these values back from the stored
            // settings rather than from unsaved memory.
            ayar.Save();
            ayar.Reload();

            Ac();

            Assert.AreEqual("8501234567", K<TextBox>("textBox9").Text);
            Assert.AreEqual("deneme123", K<TextBox>("textBox11").Text);
            Assert.AreEqual(new[] { "MUHASEBE", "OFIS", "BURO" },
                new[] { K<TextBox>("textBox12").Text, K<TextBox>("textBox13").Text, K<TextBox>("textBox14").Text });
            // Both combo boxes list the three saved names in order, and comboBox3 preselects the
            // first one.
            Assert.AreEqual(new[] { "MUHASEBE", "OFIS", "BURO" }, K<ComboBox>("comboBox3").Items.Cast<string>());
            Assert.AreEqual(new[] { "MUHASEBE", "OFIS", "BURO" }, K<ComboBox>("comboBox2").Items.Cast<string>());
            Assert.AreEqual("MUHASEBE", K<ComboBox>("comboBox3").SelectedItem);
            Assert.IsTrue(K<CheckBox>("checkBox2").Checked);
            Assert.IsTrue(K<CheckBox>("checkBox5").Checked);
            // ciroay false leaves checkBox3 clear, while ciroayoran true selects radioButton6 over
            // radioButton5, and loading does not reset that setting.
            Assert.IsFalse(K<CheckBox>("checkBox3").Checked);
            Assert.IsTrue(K<RadioButton>("radioButton6").Checked);
            Assert.IsFalse(K<RadioButton>("radioButton5").Checked);
            Assert.IsTrue(Properties.Settings.Default.ciroayoran);
            // Startup also writes an address to the first line of richTextBox6; because that
            // address is not on the block list, the form stays visible and nothing is recorded in
            // Kutular.
            Assert.AreEqual("127.0.0.1", K<RichTextBox>("richTextBox6").Lines[0], "web yerine geçeninin gördüğü adres");
            Assert.IsTrue(form.Visible, "yasak listesinde olmayan adres programı kapatmaz");
            Assert.IsEmpty(Kutular);
        }
    }
}
