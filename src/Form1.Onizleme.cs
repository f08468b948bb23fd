/*
 * Composes preview messages and maintains the data behind several grids. Clicking a row in
 * dataGridView3, or changing radioButton5–7, builds a Turkish text into textBox17 from that row's
 * cells. The wording depends on comboBox1's selected item and on which radio button is checked.
 * The radio buttons and check boxes also store their state in user settings. dataGridView10 is
 * restyled after each binding and is used in three ways: kdvdzlbeyanisilici removes duplicate
 * rows, keeping the one with the latest ONAYT date; adsoyadduzelt copies names from it into
 * matching musteri elements of veri.xml; and two buttons compare the ONAYT dates of its first two
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Diagnostics;

namespace ZalriTix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the message for the current row of dataGridView3. The branch depends on
        /// comboBox1's text: "DEVREDEN KDV", "AYLIK CİRO (KDV Beyanından)", or any other item. Each
        /// branch reads only the columns it uses, so the grid must carry those column names for the
        /// selected item, or the Cells lookup throws. An empty grid leaves textBox17 untouched.
        /// </summary>
        private void dataGridView3_Click(object sender, EventArgs e)
        {
            if (dataGridView3.RowCount > 0)
            {
                if (comboBox1.SelectedItem.ToString() == "DEVREDEN KDV")
                {
                    // TCNO only decides the name order in the text. When it is empty, UNVAN/SOYAD
                    // comes before ADI; when it is filled, ADI comes first.
                    string tc = dataGridView3.CurrentRow.Cells["TCNO"].Value.ToString();
                    string adi = dataGridView3.CurrentRow.Cells["ADI"].Value.ToString();
                    string unvan = dataGridView3.CurrentRow.Cells["UNVAN/SOYAD"].Value.ToString();
                    string odenecek = dataGridView3.CurrentRow.Cells["ÖDENECEK"].Value.ToString();
                    string donem = dataGridView3.CurrentRow.Cells["DÖNEMİ"].Value.ToString();
                    string devreden = dataGridView3.CurrentRow.Cells["DEVREDEN"].Value.ToString();
                    string baslik = comboBox1.SelectedItem.ToString();
                    // Example: with TCNO empty, UNVAN/SOYAD "X" and ADI "Y", the text starts
                    // "Sayın X Y işletmesi yetkilisine". With any TCNO, the same row gives "Sayın
                    // Y X işletmesi yetkilisine".
                    if (tc == "")
                    {
                        textBox17.Text = "Sayın " + unvan + " " + adi + " işletmesi yetkilisine, " + donem + " dönemi KDV beyannamenizde devreden KDV: " + devreden + " TL. şeklinde beyan edilmiştir.(Ödeme: " + odenecek + " TL.) İyi çalışmalar dileriz.";
                    }

                    else if (tc != "")
                    {
                        textBox17.Text = "Sayın " + adi + " " + unvan + " işletmesi yetkilisine, " + donem + " dönemi KDV beyannamenizde devreden KDV: " + devreden + " TL. şeklinde beyan edilmiştir.(Ödeme: " + odenecek + " TL.) İyi çalışmalar dileriz.";
                    }

                }

                else if (comboBox1.SelectedItem.ToString() == "AYLIK CİRO (KDV Beyanından)")
                {
                    // All the monthly columns are read up front. Which of them reach the text
                    // depends on the radio button checked below. KUMULATIF and YILARTIS-% are used
                    // only by the radioButton7 sentence.
                    string tc = dataGridView3.CurrentRow.Cells["TCNO"].Value.ToString();
                    string adi = dataGridView3.CurrentRow.Cells["ADI"].Value.ToString();
                    string unvan = dataGridView3.CurrentRow.Cells["UNVAN/SOYAD"].Value.ToString();
                    string cepTel = dataGridView3.CurrentRow.Cells["CEPTEL"].Value.ToString();
                    string yil = dataGridView3.CurrentRow.Cells["YIL"].Value.ToString();
                    string ay = dataGridView3.CurrentRow.Cells["AY"].Value.ToString();
                    string aytoplam = dataGridView3.CurrentRow.Cells["AYTOPLAMI"].Value.ToString();
                    string kumulatif = dataGridView3.CurrentRow.Cells["KUMULATIF"].Value.ToString();
                    string ayartis = dataGridView3.CurrentRow.Cells["AYARTIS-%"].Value.ToString();
                    string yilartis = dataGridView3.CurrentRow.Cells["YILARTIS-%"].Value.ToString();
                    
                    // radioButton5 prints only AYTOPLAMI. radioButton6 adds AYARTIS-%.
                    // radioButton7 adds KUMULATIF and both rates. The three checks are separate
                    // ifs, and each one that passes overwrites textBox17.
                    if (radioButton5.Checked)
                    {
                        if (tc == "" && radioButton5.Checked)
                        {
                            textBox17.Text = "Sayın " + unvan + " " + adi + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplam + " TL dir. İyi çalışmalar dileriz.";
                        }

                        else if (tc != "" && radioButton5.Checked)
                        {                           
                            textBox17.Text = "Sayın " + adi + " " + unvan + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplam + " TL dir. İyi çalışmalar dileriz.";
                        }
                    }

                    // The rate sentence is added only when AYARTIS-% has text. An empty cell falls
                    // back to the plain AYTOPLAMI sentence.
                    if (radioButton6.Checked)
                    {
                        if (tc == "" && radioButton6.Checked)
                        {
                            if (ayartis != "")
                            {
                                textBox17.Text = "Sayın " + unvan + " " + adi + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplam + " TL dir.  Geçen yılın aynı ayına göre artış oranı %" + ayartis + "dir. İyi çalışmalar dileriz.";
                            }

                            else
                            {
                                textBox17.Text = "Sayın " + unvan + " " + adi + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplam + " TL dir. İyi çalışmalar dileriz.";
                            }
                        }

                        else if (tc != "" && radioButton6.Checked)
                        {
                            if (ayartis != "")
                            {
                                textBox17.Text = "Sayın " + adi + " " + unvan + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplam + " TL dir.  Geçen yılın aynı ayına göre artış oranı %" + ayartis + "dir. İyi çalışmalar dileriz.";
                            }

                            else
                            {
                                textBox17.Text = "Sayın " + adi + " " + unvan + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplam + " TL dir. İyi çalışmalar dileriz.";
                            }
                        }
                    }

                    // This fallback looks only at YILARTIS-%. When that cell has text, AYARTIS-%
                    // is inserted as it stands, even if it is empty.
                    if (radioButton7.Checked)
                    {
                        if (tc == "" && radioButton7.Checked)
                        {
                            if (yilartis != "")
                            {
                                textBox17.Text = "Sayın " + unvan + " " + adi + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplam + " TL, bu yıl toplam ciro KDV hariç = " + kumulatif + " TL dir.  Geçen yılın aynı ayına göre artış oranı % " + ayartis + ", yıllık artış oranı % " + yilartis + " dir. İyi çalışmalar dileriz.";
                            }

                            else
                            {
                                textBox17.Text = "Sayın " + unvan + " " + adi + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplam + " TL dir. İyi çalışmalar dileriz.";
                            }
                        }

                        else if (tc != "" && radioButton7.Checked)
                        {
                            if (yilartis != "")
                            {
                                textBox17.Text = "Sayın " + adi + " " + unvan + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplam + " TL, bu yıl toplam ciro KDV hariç = " + kumulatif + " TL dir.  Geçen yılın aynı ayına göre artış oranı % " + ayartis + ", yıllık artış oranı % " + yilartis + " dir. İyi çalışmalar dileriz.";
                            }

                            else
                            {
                                textBox17.Text = "Sayın " + adi + " " + unvan + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplam + " TL dir. İyi çalışmalar dileriz.";
                            }
                        }
                    }
                }

                else
                {
                    // Any other comboBox1 item gives the tahakkuk text. The item's own text is
                    // inserted as the title, together with DÖNEMİ, TOPLAM, VADE and THKNO.
                    string tc = dataGridView3.CurrentRow.Cells["TCNO"].Value.ToString();
                    string adi = dataGridView3.CurrentRow.Cells["ADI"].Value.ToString();
                    string unvan = dataGridView3.CurrentRow.Cells["UNVAN/SOYAD"].Value.ToString();
                    string vadeTarihi = dataGridView3.CurrentRow.Cells["VADE"].Value.ToString();
                    string donem = dataGridView3.CurrentRow.Cells["DÖNEMİ"].Value.ToString();
                    string toplam = dataGridView3.CurrentRow.Cells["TOPLAM"].Value.ToString();
                    string tahakkukNo = dataGridView3.CurrentRow.Cells["THKNO"].Value.ToString();
                    string baslik = comboBox1.SelectedItem.ToString();

                    if (tc == "")
                    {
                        textBox17.Text = "Sayın " + unvan + " " + adi + " işletmesi yetkilisine, " + donem + " dönemi " + baslik + " tahakkuk bilgileriniz şöyledir; toplam ödeme: " + toplam + " TL, vade tarihi: " + vadeTarihi + " , tahakkuk no: " + tahakkukNo + " Hatırlatır iyi çalışmalar dileriz.";
                    }


                    else if (tc != "")
                    {
                        textBox17.Text = "Sayın " + adi + " " + unvan + " işletmesi yetkilisine, " + donem + " dönemi " + baslik + " tahakkuk bilgileriniz şöyledir; toplam ödeme: " + toplam + " TL, vade tarihi: " + vadeTarihi + " , tahakkuk no: " + tahakkukNo + " Hatırlatır iyi çalışmalar dileriz.";
                    }
                }
            }
        }

        /// <summary>
        /// Opens a fixed web page through the shell's default handler for the address.
        /// </summary>
        private void label42_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.netgsm.com.tr/fiyatlandirma/fiyatlandirma.php");
        }

        /// <summary>
        /// The hand cursor is set on the whole form, not only on the label; MouseLeave puts the
        /// arrow back.
        /// </summary>
        private void label42_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label42_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }
        private void tabPage10_Click(object sender, EventArgs e)
        {

        }
        private void textBox24_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox25_TextChanged(object sender, EventArgs e)
        {

        }

        private void dataGridView9_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void textBox26_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Application.Exit closes every open form and ends the message loop. So closing this form
        /// ends the program even while other windows are open.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
              Application.Exit();
        }

        /// <summary>
        /// Reapplies the grid's look each time a binding completes, so a new data source keeps the
        /// same fonts, colours and full-row selection. EnableHeadersVisualStyles is turned off so
        /// that the header back colour set after it is actually shown. AYTOPLAMI and KUMULATIF must
        /// exist in the bound data, or the Columns lookup throws.
        /// </summary>
        private void dataGridView10_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dataGridView10.ColumnHeadersDefaultCellStyle.Font = new Font("Calibri", 9);
            dataGridView10.RowHeadersVisible = false;
            dataGridView10.RowsDefaultCellStyle.BackColor = Color.FromArgb(237, 239, 209);
            dataGridView10.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(217, 219, 185);
            dataGridView10.DefaultCellStyle.SelectionForeColor = Color.Black;
            dataGridView10.DefaultCellStyle.SelectionBackColor = Color.FromArgb(237, 197, 139);
            dataGridView10.RowsDefaultCellStyle.Font = new Font("Calibri", 9);
            dataGridView10.GridColor = Color.FromArgb(251, 251, 245);
            dataGridView10.EnableHeadersVisualStyles = false;
            dataGridView10.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(200, 211, 222);
            dataGridView10.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView10.Columns["AYTOPLAMI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView10.Columns["KUMULATIF"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Copies the check box state into the kartoto user setting. Saving at once keeps the
        /// choice across restarts.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
            {
                Properties.Settings.Default.kartoto = true;
            }

            else
            {
                Properties.Settings.Default.kartoto = false;
            }

            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// For every row of dataGridView2, searches dataGridView10 for rows with the same VKNNO or
        /// the same TCNO. Each match's ADI and UNVAN/SOYAD are written into the matching musteri
        /// element of veri.xml. Nothing runs when dataGridView10 is empty. The work grows with the
        /// product of the two row counts, and every successful update loads the file, saves it and
        /// calls yukle.
        /// </summary>
        private void adsoyadduzelt()
        {
            int i;
            int j;

            if(dataGridView10.RowCount > 0)
            {
                for (j = 0; j < dataGridView2.RowCount; j++)
                {
                    for (i = 0; i < dataGridView10.RowCount; i++)
                    {

                        // A match on either number is enough, and both cells are compared as plain
                        // strings.
                        if (dataGridView2.Rows[j].Cells["VKNNO"].Value.ToString() == dataGridView10.Rows[i].Cells["VKNNO"].Value.ToString() || dataGridView2.Rows[j].Cells["TCNO"].Value.ToString() == dataGridView10.Rows[i].Cells["TCNO"].Value.ToString())
                        {
                            string adi = dataGridView10.Rows[i].Cells["ADI"].Value.ToString();
                            string unvansoyad = dataGridView10.Rows[i].Cells["UNVAN/SOYAD"].Value.ToString();

                            // Rows with an empty VKNNO are looked up in the file by tcno, the rest
                            // by vknno. The file's value is trimmed before the comparison; the
                            // grid's value is used as it stands.
                            if (dataGridView10.Rows[i].Cells["VKNNO"].Value.ToString() == "")
                            {
                                // The file is loaded again for every match, so each update starts
                                // from what the previous one saved.
                                XDocument xdoc = XDocument.Load("veri.xml");
                                var Tcnosu = xdoc.Element("musteriler").Elements("musteri").FirstOrDefault(a => a.Element("tcno").Value.Trim() == dataGridView10.Rows[i].Cells["TCNO"].Value.ToString());
                                // When no musteri carries the number, the file is not saved and
                                // yukle is not called.
                                if (Tcnosu != null)
                                {
                                    // SetElementValue replaces the text of the adi child, or adds
                                    // the child if the element lacks it.
                                    Tcnosu.SetElementValue("adi", adi);
                                    Tcnosu.SetElementValue("unvan_soyad", unvansoyad);
                                    xdoc.Save("veri.xml");

                                    yukle();
                                }
                                
                            }

                            else
                            {
                                XDocument xdoc1 = XDocument.Load("veri.xml");
                                var Vknosu = xdoc1.Element("musteriler").Elements("musteri").FirstOrDefault(a => a.Element("vknno").Value.Trim() == dataGridView10.Rows[i].Cells["VKNNO"].Value.ToString());
                                if (Vknosu != null)
                                {
                                    Vknosu.SetElementValue("adi", adi);
                                    Vknosu.SetElementValue("unvan_soyad", unvansoyad);
                                    xdoc1.Save("veri.xml");

                                    yukle();
                                }
                                
                            }
                        }
                    }
                }
            }
            
        }

        private void button19_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the check box state into the adsoychkbx user setting and saves it right away.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox5.Checked)
            {
                Properties.Settings.Default.adsoychkbx = true;
            }

            else
            {
                Properties.Settings.Default.adsoychkbx = false;
            }

            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Compares the ONAYT values of dataGridView10's first two rows, so the grid needs at least
        /// two rows or Rows[1] throws. Dashes are removed and the rest is parsed with the current
        /// culture. A parsed date goes into dateTimePicker3 or dateTimePicker4. A failed parse
        /// writes "Uyumsuz" into textBox31 or textBox30 and leaves that picker's earlier value in
        /// place.
        /// </summary>
        private void button26_Click(object sender, EventArgs e)
        {
           
                textBox32.Text = dataGridView10.Rows[0].Cells["ONAYT"].Value.ToString();
                textBox32.Text = textBox32.Text.Replace("-", "");

            if (DateTime.TryParse(textBox32.Text, out DateTime result))
                    dateTimePicker3.Value = result;
                else
                {
                    textBox31.Text = "Uyumsuz";
                }
                                         
           
         
                textBox33.Text = dataGridView10.Rows[1].Cells["ONAYT"].Value.ToString();
                textBox33.Text = textBox33.Text.Replace("-", "");
                if (DateTime.TryParse(textBox33.Text, out DateTime result1))
                    dateTimePicker4.Value = result1;
                else
                {
                    textBox30.Text = "Uyumsuz";
                }

            
                // textBox31 gets "Ben büyüğüm" only when dateTimePicker4 is strictly later;
                // otherwise textBox30 gets it, which includes equal dates. Neither box is cleared
                // first, so text from earlier clicks can remain.
                if (dateTimePicker4.Value > dateTimePicker3.Value)
            {
                textBox31.Text = "Ben büyüğüm";
            }

            else
            {
                textBox30.Text = "Ben büyüğüm";
            }

        

        }

        /// <summary>
        /// Repeats the second half of button26: only row 1's ONAYT is parsed, into dateTimePicker4.
        /// It is then compared with whatever dateTimePicker3 already holds.
        /// </summary>
        private void button27_Click(object sender, EventArgs e)
        {

            string str1 = dataGridView10.Rows[0].Cells["ONAYT"].Value.ToString();
            str1 = str1.Replace("-", "");

            textBox33.Text = dataGridView10.Rows[1].Cells["ONAYT"].Value.ToString();
            textBox33.Text = textBox33.Text.Replace("-", "");
            if (DateTime.TryParse(textBox33.Text, out DateTime result))
                dateTimePicker4.Value = result;
            else
            {
                textBox30.Text = "Uyumsuz";
            }
            if (dateTimePicker4.Value > dateTimePicker3.Value)
            {
                textBox31.Text = "Ben büyüğüm";
            }

            else
            {
                textBox30.Text = "Ben büyüğüm";
            }
        }

        private void button28_Click(object sender, EventArgs e)
        {
            
         
        }


        /// <summary>
        /// Deletes duplicate rows from dataGridView10's bound data, keeping the one with the latest
        /// ONAYT date. Every pair of rows is compared once, so the work grows with the square of
        /// the row count. Each row's DataBoundItem is cast to DataRowView, so the grid must be
        /// bound to a DataTable or DataView.
        /// </summary>
        private void kdvdzlbeyanisilici()
        {
            // This one-column table collects the index of every row that lost a comparison. The
            // same index can be added several times.
            DataTable dt = new DataTable();
            dt.Columns.Add("silinecek", typeof(int));
            for (int a = 0; a < dataGridView10.Rows.Count; a++)
            {
                
                // The seven fields are joined with no separator, so two rows count as duplicates
                // when the joined text is equal.
                string first = dataGridView10.Rows[a].Cells["VKNNO"].Value.ToString() 
                    + dataGridView10.Rows[a].Cells["TCNO"].Value.ToString() 
                    + dataGridView10.Rows[a].Cells["ADI"].Value.ToString() 
                    + dataGridView10.Rows[a].Cells["UNVAN/SOYAD"].Value.ToString()
                    + dataGridView10.Rows[a].Cells["DÖNEMTİPİ"].Value.ToString() 
                    + dataGridView10.Rows[a].Cells["YIL"].Value.ToString()
                    + dataGridView10.Rows[a].Cells["AY"].Value.ToString();
                
                for (int b = a + 1; b < dataGridView10.Rows.Count; b++)
                {

                    string second = dataGridView10.Rows[b].Cells["VKNNO"].Value.ToString() 
                        + dataGridView10.Rows[b].Cells["TCNO"].Value.ToString()
                        + dataGridView10.Rows[b].Cells["ADI"].Value.ToString() 
                        + dataGridView10.Rows[b].Cells["UNVAN/SOYAD"].Value.ToString() 
                        + dataGridView10.Rows[b].Cells["DÖNEMTİPİ"].Value.ToString() 
                        + dataGridView10.Rows[b].Cells["YIL"].Value.ToString()
                        + dataGridView10.Rows[b].Cells["AY"].Value.ToString();
                    
                    
                    if (first == second)
                    {
                        string str1 = dataGridView10.Rows[a].Cells["ONAYT"].Value.ToString();
                        string str2 = dataGridView10.Rows[b].Cells["ONAYT"].Value.ToString();

                        // Dashes are stripped before Convert.ToDateTime, which throws if the
                        // remaining text is not a date in the current culture.
                        str1 = str1.Replace("-", "");
                        str2 = str2.Replace("-", "");

                        DateTime date1 = Convert.ToDateTime(str1);
                        DateTime date2 = Convert.ToDateTime(str2);

                        // The later date survives; on equal dates row a is marked, so the higher
                        // index stays. Example with three matching rows: dates d0<d1<d2 mark 0, 0
                        // and 1, leaving row 2. Dates d0>d1>d2 mark 1, 2 and 2, leaving row 0.
                        if (date1 > date2)
                        {
                            dt.Rows.Add(new object[] { b });
                        }

                        else 
                        {                            
                            dt.Rows.Add(new object[] { a });
                        }
                    }
                }
            }

            // Repeated marks are reduced to a list of distinct row indexes.
            List<int> silinecekler = new List<int>();
            for (int c = 0; c < dt.Rows.Count; c++)
            {
                int satir = Convert.ToInt32(dt.Rows[c]["silinecek"]);
                if (!silinecekler.Contains(satir))
                {
                    silinecekler.Add(satir);
                }
            }

            // Deleting from the highest index down means that removing a row cannot shift the
            // index of a row still waiting to be deleted.
            silinecekler.Sort();
            silinecekler.Reverse();
            foreach (int satir in silinecekler)
            {
                ((DataRowView)dataGridView10.Rows[satir].DataBoundItem).Delete();
            }
        }
        /// <summary>
        /// Writes the AYTOPLAMI-only sentence for the current dataGridView3 row, the same text
        /// dataGridView3_Click writes for this option. It does not look at comboBox1, so whenever
        /// the grid has rows it must hold YIL, AY, AYTOPLAMI, KUMULATIF and both rate columns.
        /// CheckedChanged also fires when the button is cleared; then no text is written, but the
        /// flags below are still set and saved.
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (dataGridView3.RowCount > 0)
            {
                string tc = dataGridView3.CurrentRow.Cells["TCNO"].Value.ToString();
                string adi = dataGridView3.CurrentRow.Cells["ADI"].Value.ToString();
                string unvan = dataGridView3.CurrentRow.Cells["UNVAN/SOYAD"].Value.ToString();
                string yil = dataGridView3.CurrentRow.Cells["YIL"].Value.ToString();
                string ay = dataGridView3.CurrentRow.Cells["AY"].Value.ToString();
                string aytoplam = dataGridView3.CurrentRow.Cells["AYTOPLAMI"].Value.ToString();
                string kumulatif = dataGridView3.CurrentRow.Cells["KUMULATIF"].Value.ToString();
                string ayartis = dataGridView3.CurrentRow.Cells["AYARTIS-%"].Value.ToString();
                string yilartis = dataGridView3.CurrentRow.Cells["YILARTIS-%"].Value.ToString();

                if (tc == "" && radioButton5.Checked)
                {
                    textBox17.Text = "Sayın " + unvan + " " + adi + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplam + " TL dir. İyi çalışmalar dileriz.";
                }

                else if (tc != "" && radioButton5.Checked)
                {
                    textBox17.Text = "Sayın " + adi + " " + unvan + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplam + " TL dir. İyi çalışmalar dileriz.";

                }
            }

            // Stores this option as the only true flag of the three and saves it at once.
            Properties.Settings.Default.ciroay = true;
            Properties.Settings.Default.ciroayoran = false;
            Properties.Settings.Default.ciroayyiloran = false;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Same pattern as radioButton5, for the sentence that adds AYARTIS-% when that cell has
        /// text. Afterwards ciroayoran is stored as the only true flag.
        /// </summary>
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (dataGridView3.RowCount > 0)
            {
                string tc = dataGridView3.CurrentRow.Cells["TCNO"].Value.ToString();
                string adi = dataGridView3.CurrentRow.Cells["ADI"].Value.ToString();
                string unvan = dataGridView3.CurrentRow.Cells["UNVAN/SOYAD"].Value.ToString();
                string yil = dataGridView3.CurrentRow.Cells["YIL"].Value.ToString();
                string ay = dataGridView3.CurrentRow.Cells["AY"].Value.ToString();
                string aytoplam = dataGridView3.CurrentRow.Cells["AYTOPLAMI"].Value.ToString();
                string kumulatif = dataGridView3.CurrentRow.Cells["KUMULATIF"].Value.ToString();
                string ayartis = dataGridView3.CurrentRow.Cells["AYARTIS-%"].Value.ToString();
                string yilartis = dataGridView3.CurrentRow.Cells["YILARTIS-%"].Value.ToString();
                if (tc == "" && radioButton6.Checked)
                {
                    if (ayartis != "")
                    {
                        textBox17.Text = "Sayın " + unvan + " " + adi + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplam + " TL dir.  Geçen yılın aynı ayına göre artış oranı %" + ayartis + "dir. İyi çalışmalar dileriz.";
                    }

                    else
                    {
                        textBox17.Text = "Sayın " + unvan + " " + adi + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplam + " TL dir. İyi çalışmalar dileriz.";
                    }
                }

                else if (tc != "" && radioButton6.Checked)
                {
                    if (ayartis != "")
                    {
                        textBox17.Text = "Sayın " + adi + " " + unvan + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplam + " TL dir.  Geçen yılın aynı ayına göre artış oranı %" + ayartis + "dir. İyi çalışmalar dileriz.";
                    }

                    else
                    {
                        textBox17.Text = "Sayın " + adi + " " + unvan + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplam + " TL dir. İyi çalışmalar dileriz.";
                    }
                }
            }

            Properties.Settings.Default.ciroay = false;
            Properties.Settings.Default.ciroayoran = true;
            Properties.Settings.Default.ciroayyiloran = false;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Same pattern for the sentence with KUMULATIF and both rates. ciroayyiloran is set once
        /// inside the row check and again below, where all three flags are written and saved.
        /// </summary>
        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            if (dataGridView3.RowCount > 0)
            {
                string tc = dataGridView3.CurrentRow.Cells["TCNO"].Value.ToString();
                string adi = dataGridView3.CurrentRow.Cells["ADI"].Value.ToString();
                string unvan = dataGridView3.CurrentRow.Cells["UNVAN/SOYAD"].Value.ToString();
                string yil = dataGridView3.CurrentRow.Cells["YIL"].Value.ToString();
                string ay = dataGridView3.CurrentRow.Cells["AY"].Value.ToString();
                string aytoplam = dataGridView3.CurrentRow.Cells["AYTOPLAMI"].Value.ToString();
                string kumulatif = dataGridView3.CurrentRow.Cells["KUMULATIF"].Value.ToString();
                string ayartis = dataGridView3.CurrentRow.Cells["AYARTIS-%"].Value.ToString();
                string yilartis = dataGridView3.CurrentRow.Cells["YILARTIS-%"].Value.ToString();
                Properties.Settings.Default.ciroayyiloran = true;

                if (tc == "" && radioButton7.Checked)
                {
                    if (yilartis != "")
                    {
                        textBox17.Text = "Sayın " + unvan + " " + adi + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplam + " TL, bu yıl toplam ciro KDV hariç = " + kumulatif + " TL dir.  Geçen yılın aynı ayına göre artış oranı % " + ayartis + ", yıllık artış oranı % " + yilartis + " dir. İyi çalışmalar dileriz.";
                    }

                    else
                    {
                        textBox17.Text = "Sayın " + unvan + " " + adi + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplam + " TL dir. İyi çalışmalar dileriz.";
                    }
                }

                else if (tc != "" && radioButton7.Checked)
                {
                    if (yilartis != "")
                    {
                        textBox17.Text = "Sayın " + adi + " " + unvan + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplam + " TL, bu yıl toplam ciro KDV hariç = " + kumulatif + " TL dir.  Geçen yılın aynı ayına göre artış oranı % " + ayartis + ", yıllık artış oranı % " + yilartis + " dir. İyi çalışmalar dileriz.";
                    }

                    else
                    {
                        textBox17.Text = "Sayın " + adi + " " + unvan + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplam + " TL dir. İyi çalışmalar dileriz.";
                    }
                }
            }

            Properties.Settings.Default.ciroay = false;
            Properties.Settings.Default.ciroayoran = false;
            Properties.Settings.Default.ciroayyiloran = true;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Standard dispose pattern. The designer's components container is disposed only on an
        /// explicit Dispose, not from the finalizer; the Form base class then releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
