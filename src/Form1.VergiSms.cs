/*
 * Sends bulk SMS messages to an HTTP gateway as XML, built from the checked rows of dataGridView3,
 * and then mails a short report of the run. After the user code is checked, the rows are grouped
 * by the number in their SMSPAKET column, and each group becomes one XML package that XMLPOST
 * sends. The text for each row is composed in textBox17 according to the type chosen in comboBox1
 * and then copied into the package. textBox17 is therefore only a scratch area that every row
 * overwrites. Each gateway reply is appended to textBox18, which then feeds the mail subject.
 * radioButton1 chooses between sending at once and a scheduled send that adds start and stop times
 * to each package header.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

namespace ZalriTix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs the whole send in one pass on the UI thread: validate, find the highest package
        /// number, post packages 0 through that number in order, then show the success box and send
        /// the mail. Each step blocks until it finishes. The two branches differ only in the
        /// startdate and stopdate header elements. A missing selection in comboBox1 or comboBox3,
        /// or a null cell in a read column, throws out of the handler, and packages posted before
        /// that point stay sent.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            double tmp;
            // Both tests must pass: exactly ten characters, and the text must parse as a double in
            // the current culture. A ten-character text such as "-123456789" also passes, because
            // only the length and the parse are checked, not that every character is a digit.
            if (textBox9.Text.Length == 10 && double.TryParse(textBox9.Text, out tmp))
            {
                // Cleared before the first package so that the replies collected below belong only
                // to this run.
                textBox18.Text = "";
                // Messages in the packages that the gateway accepted; a package answered with an
                // error code adds none.
                int gonderilen = 0;
                // ORs TLS 1.2 into the process-wide protocol set while keeping the protocols
                // already enabled. The setting is static, so it also holds for every later
                // connection the process opens, including the gateway posts below.
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                // Copied once before anything is sent. It is used only in the mail subject at the
                // end.
                string textboxkredi = textBox8.Text;
                int enbuyuk;
                // Checked means the packages are sent at once. Otherwise the else branch sends the
                // same packages with a start and a stop time in each header.
                if (radioButton1.Checked)
                {
                    string smsBaslik;
                    // Starts at 0, so with no rows, or only zero or negative package numbers, the
                    // loop below still runs once and posts package 0.
                    enbuyuk = 0;
                    for (int u = 0; u < dataGridView3.Rows.Count; u++)
                    {
                        // Each SMSPAKET cell is parsed as a 16-bit integer. Non-numeric text
                        // throws FormatException, a value above 32767 throws OverflowException,
                        // and a null cell value throws when ToString is called on it.
                        if (Convert.ToInt16(dataGridView3.Rows[u].Cells["SMSPAKET"].Value.ToString()) > enbuyuk)
                        {
                            enbuyuk = Convert.ToInt16(dataGridView3.Rows[u].Cells["SMSPAKET"].Value.ToString());

                        }

                    }
                    // The upper bound is inclusive. With package numbers 0, 1 and 2 this makes
                    // three posts. A number with no checked rows, for example 1 when only 0 and 2
                    // occur, is still posted with an empty body.
                    for (int t = 0; t < enbuyuk + 1; t++)
                    {
                            string devreden;
                            string tcno;
                            string ceptel;
                            string unvan;
                            string adi;
                            string vade;
                            string tur;
                            string fark;
                            string toplam;
                            string smspaket;
                            string donemi;
                            string thkno;
                            string aytoplami;
                            string akumuleTutar;
                            string url;
                            string my_data = "";
                            // Read again for every package, and it throws if nothing is selected
                            // in comboBox3. The selected text becomes the msgheader element.
                            smsBaslik = comboBox3.SelectedItem.ToString();
                            my_data += "<?xml version='1.0' encoding='UTF-8'?>";
                            my_data += "<mainbody>";
                            my_data += "<header>";
                            my_data += "<company>Netgsm</company>";
                            my_data += "<usercode>" + textBox9.Text + " </usercode>";
                            my_data += "<password>" + textBox11.Text + "</password>";
                            // Every package uses the type "n:n", and each mp element below carries
                            // its own message text together with its own number.
                            my_data += "<type>" + "n:n" + "</type>";
                            my_data += "<msgheader>" + smsBaslik + "</msgheader>";
                            my_data += "</header>";
                            my_data += "<body>";

                        // Every row is scanned again for each package, so the work grows with the
                        // number of rows times the number of packages.
                        for (int i = 0; i < dataGridView3.Rows.Count; i++)
                        {
                            DataGridViewRow row = dataGridView3.Rows[i];

                            smspaket = dataGridView3.Rows[row.Index].Cells["SMSPAKET"].Value.ToString();

                            // The match is a string comparison with t's decimal form. A cell
                            // holding "01" therefore counts as 1 for the maximum above but never
                            // joins package 1. Cells[0] is the tick column, chosen by position.
                            // Convert.ToBoolean returns false for a null value, so an untouched
                            // tick cell leaves the row out.
                            if (smspaket == t.ToString() && Convert.ToBoolean(dataGridView3.Rows[row.Index].Cells[0].Value))
                            {
                                // These five types share one template: the amount, due date and
                                // accrual number from the row, plus the type name itself. Any
                                // comboBox1 text that none of the three branches matches adds no
                                // mp element, and the package is then posted with an empty body.
                                if (comboBox1.SelectedItem.ToString() == "KDV" || comboBox1.SelectedItem.ToString() == "MUHTASAR" || comboBox1.SelectedItem.ToString() == "GEÇİCİ" || comboBox1.SelectedItem.ToString() == "YGV" || comboBox1.SelectedItem.ToString() == "KV")
                                {
                                    ceptel = dataGridView3.Rows[row.Index].Cells["CEPTEL"].Value.ToString();
                                    tcno = dataGridView3.Rows[row.Index].Cells["TCNO"].Value.ToString();
                                    adi = dataGridView3.Rows[row.Index].Cells["ADI"].Value.ToString();
                                    unvan = dataGridView3.Rows[row.Index].Cells["UNVAN/SOYAD"].Value.ToString();
                                    vade = dataGridView3.Rows[row.Index].Cells["VADE"].Value.ToString();
                                    donemi = dataGridView3.Rows[row.Index].Cells["DÖNEMİ"].Value.ToString();
                                    toplam = dataGridView3.Rows[row.Index].Cells["TOPLAM"].Value.ToString();
                                    thkno = dataGridView3.Rows[row.Index].Cells["THKNO"].Value.ToString();
                                    tur = comboBox1.SelectedItem.ToString();
                                    // An empty TCNO puts UNVAN/SOYAD before ADI. A non-empty TCNO
                                    // reverses the order. The same switch decides the name order
                                    // in every template below.
                                    if (tcno == "")
                                    {
                                        textBox17.Text = "Sayın " + unvan + " " + adi + " işletme yetkilisi, " + donemi + " dönemi " + tur + " tahakkuk bilgileriniz şöyledir; toplam ödeme: " + toplam + " TL, vade tarihi: " + vade + " , tahakkuk no: " + thkno + " Hatırlatır iyi çalışmalar dileriz.";
                                    }
                                    else
                                    {
                                        textBox17.Text = "Sayın " + adi + " " + unvan + " işletme yetkilisi, " + donemi + " dönemi " + tur + " tahakkuk bilgileriniz şöyledir; toplam ödeme: " + toplam + " TL, vade tarihi: " + vade + " , tahakkuk no: " + thkno + " Hatırlatır iyi çalışmalar dileriz.";
                                    }
                                    // The message is wrapped in CDATA, so characters such as & or
                                    // < in names need no escaping. The number is CEPTEL exactly as
                                    // stored, written after the fixed prefix 90, with no trimming
                                    // or format check.
                                    my_data += "<mp><msg><![CDATA[" + textBox17.Text + "]]></msg><no>90" + ceptel + "</no></mp>";
                                }
                                else if (comboBox1.SelectedItem.ToString() == "DEVREDEN KDV")
                                {
                                    // Uses ÖDENECEK and DEVREDEN in place of the due date, total
                                    // and accrual number read by the branch above.
                                    ceptel = dataGridView3.Rows[row.Index].Cells["CEPTEL"].Value.ToString();
                                    tcno = dataGridView3.Rows[row.Index].Cells["TCNO"].Value.ToString();
                                    adi = dataGridView3.Rows[row.Index].Cells["ADI"].Value.ToString();
                                    unvan = dataGridView3.Rows[row.Index].Cells["UNVAN/SOYAD"].Value.ToString();
                                    fark = dataGridView3.Rows[row.Index].Cells["ÖDENECEK"].Value.ToString();
                                    donemi = dataGridView3.Rows[row.Index].Cells["DÖNEMİ"].Value.ToString();
                                    devreden = dataGridView3.Rows[row.Index].Cells["DEVREDEN"].Value.ToString();
                                    tur = comboBox1.SelectedItem.ToString();
                                    if (tcno == "")
                                    {
                                        textBox17.Text = "Sayın " + unvan + " " + adi + " işletmesi yetkilisine, " + donemi + " dönemi KDV beyannamenizde devreden KDV: " + devreden + " TL. şeklinde beyan edilmiştir.(Ödeme: " + fark + " TL.) İyi çalışmalar dileriz.";
                                    }
                                    else
                                    {
                                        textBox17.Text = "Sayın " + adi + " " + unvan + " işletmesi yetkilisine, " + donemi + " dönemi KDV beyannamenizde devreden KDV: " + devreden + " TL. şeklinde beyan edilmiştir.(Ödeme: " + fark + " TL.) İyi çalışmalar dileriz.";
                                    }
                                    my_data += "<mp><msg><![CDATA[" + textBox17.Text + "]]></msg><no>90" + ceptel + "</no></mp>";

                                }
                                else if (comboBox1.SelectedItem.ToString() == "AYLIK CİRO (KDV Beyanından)")
                                {

                                    // This branch reads ten columns. The grid must contain all of
                                    // them when this type is chosen, or the named cell lookup
                                    // throws.
                                    tcno = dataGridView3.Rows[row.Index].Cells["TCNO"].Value.ToString();
                                    adi = dataGridView3.Rows[row.Index].Cells["ADI"].Value.ToString();
                                    unvan = dataGridView3.Rows[row.Index].Cells["UNVAN/SOYAD"].Value.ToString();
                                    ceptel = dataGridView3.Rows[row.Index].Cells["CEPTEL"].Value.ToString();
                                    string yil = dataGridView3.Rows[row.Index].Cells["YIL"].Value.ToString();
                                    string ay = dataGridView3.Rows[row.Index].Cells["AY"].Value.ToString();
                                    aytoplami = dataGridView3.Rows[row.Index].Cells["AYTOPLAMI"].Value.ToString();
                                    akumuleTutar = dataGridView3.Rows[row.Index].Cells["KUMULATIF"].Value.ToString();
                                    string ayartis = dataGridView3.Rows[row.Index].Cells["AYARTIS-%"].Value.ToString();
                                    string yilartis = dataGridView3.Rows[row.Index].Cells["YILARTIS-%"].Value.ToString();

                                    // The three radio buttons are tested independently, and a
                                    // later match overwrites textBox17. If none of them is
                                    // checked, the text appended below is whatever textBox17 still
                                    // holds from earlier.
                                    if (radioButton5.Checked)
                                    {
                                        if (tcno == "" && radioButton5.Checked)
                                        {
                                            textBox17.Text = "Sayın " + unvan + " " + adi + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplami + " TL dir. İyi çalışmalar dileriz.";
                                        }
                                        else if (tcno != "" && radioButton5.Checked)
                                        {

                                            textBox17.Text = "Sayın " + adi + " " + unvan + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplami + " TL dir. İyi çalışmalar dileriz.";
                                        }
                                    }
                                    // Adds the rise over the same month of the previous year only
                                    // when AYARTIS-% is non-empty. An empty value falls back to
                                    // the plain turnover text.
                                    if (radioButton6.Checked)
                                    {
                                        if (tcno == "" && radioButton6.Checked)
                                        {
                                            if (ayartis != "")
                                            {
                                                textBox17.Text = "Sayın " + unvan + " " + adi + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplami + " TL dir.  Geçen yılın aynı ayına göre artış oranı %" + ayartis + "dir. İyi çalışmalar dileriz.";
                                            }
                                            else
                                            {
                                                textBox17.Text = "Sayın " + unvan + " " + adi + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplami + " TL dir. İyi çalışmalar dileriz.";
                                            }
                                        }
                                        else if (tcno != "" && radioButton6.Checked)
                                        {
                                            if (ayartis != "")
                                            {
                                                textBox17.Text = "Sayın " + adi + " " + unvan + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplami + " TL dir.  Geçen yılın aynı ayına göre artış oranı %" + ayartis + "dir. İyi çalışmalar dileriz.";
                                            }
                                            else
                                            {
                                                textBox17.Text = "Sayın " + adi + " " + unvan + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplami + " TL dir. İyi çalışmalar dileriz.";
                                            }
                                        }
                                    }
                                    // The choice depends only on YILARTIS-%. The long text also
                                    // inserts AYARTIS-% and KUMULATIF exactly as they are, so an
                                    // empty AYARTIS-% appears as a bare "% ".
                                    if (radioButton7.Checked)
                                    {
                                        if (tcno == "" && radioButton7.Checked)
                                        {
                                            if (yilartis != "")
                                            {
                                                textBox17.Text = "Sayın " + unvan + " " + adi + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplami + " TL, bu yıl toplam ciro KDV hariç = " + akumuleTutar + " TL dir.  Geçen yılın aynı ayına göre artış oranı % " + ayartis + ", yıllık artış oranı % " + yilartis + " dir. İyi çalışmalar dileriz.";
                                            }
                                            else
                                            {
                                                textBox17.Text = "Sayın " + unvan + " " + adi + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplami + " TL dir. İyi çalışmalar dileriz.";
                                            }
                                        }
                                        else if (tcno != "" && radioButton7.Checked)
                                        {
                                            if (yilartis != "")
                                            {
                                                textBox17.Text = "Sayın " + adi + " " + unvan + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplami + " TL, bu yıl toplam ciro KDV hariç = " + akumuleTutar + " TL dir.  Geçen yılın aynı ayına göre artış oranı % " + ayartis + ", yıllık artış oranı % " + yilartis + " dir. İyi çalışmalar dileriz.";
                                            }
                                            else
                                            {
                                                textBox17.Text = "Sayın " + adi + " " + unvan + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplami + " TL dir. İyi çalışmalar dileriz.";
                                            }
                                        }

                                    }
                                    // Placed after all three radio tests, so it copies whichever
                                    // text the last matching test wrote.
                                    my_data += "<mp><msg><![CDATA[" + textBox17.Text + "]]></msg><no>90" + ceptel + "</no></mp>";

                                }
                            
                        }

                        }

                            // Closed only after every row has been scanned, so each package is one
                            // complete XML document.
                            my_data += "</body>";
                            my_data += "</mainbody>";

                            // The netgsmadres setting supplies the base address, and the fixed
                            // script name is appended directly. The setting must therefore end
                            // with the separator the address needs.
                            url = Properties.Settings.Default.netgsmadres + "xmlbulkhttppost.asp";


                            // Each gateway reply is appended after a 7-character "   &   "
                            // separator. textBox18 ends up listing one reply per package, in
                            // package order. An accepted package is answered with "00" and its
                            // job number, a rejected one (or a failed connection, "-1") with a
                            // bare code of two characters.
                            string cevap = XMLPOST(url, my_data);
                            textBox18.Text = textBox18.Text + "   &   " + cevap;
                            // A reply longer than three characters counts as accepted. The
                            // messages are then counted by splitting the package on "<mp>": three
                            // messages give four parts, so 3 is added. An empty package adds 0
                            // whatever the reply.
                            if (cevap.Length > 3) gonderilen += my_data.Split(new[] { "<mp>" }, StringSplitOptions.None).Length - 1;
                            // my_data is declared inside the loop, so each package starts empty
                            // whatever this line does.
                            my_data = "";

                    }

                    // The success message needs at least one package that the gateway accepted.
                    if (gonderilen > 0)
                    {
                        // Shown once, after all packages, if any package was accepted. Packages
                        // that were rejected in the same run produce no separate warning here.
                        MessageBox.Show("Mesajınız başarıyla operatöre ulaştı!", "Bildiri", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // The same maximum search as in the immediate branch, with the same exceptions
                    // for bad or null SMSPAKET cells.
                    int enbuyuk1 = 0;
                    for (int u = 0; u < dataGridView3.Rows.Count; u++)
                    {
                        if (Convert.ToInt16(dataGridView3.Rows[u].Cells["SMSPAKET"].Value.ToString()) > enbuyuk1)
                        {
                            enbuyuk1 = Convert.ToInt16(dataGridView3.Rows[u].Cells["SMSPAKET"].Value.ToString());

                        }

                    }
                    int t;
                    // Iterates packages 0 through enbuyuk1 inclusive, exactly like the immediate
                    // branch.
                    for (t = 0; t < enbuyuk1 + 1; t++)
                    {
                        string devreden;
                        string tcno;
                        string ceptel;
                        string unvan;
                        string adi;
                        string vade;
                        string tur;
                        string fark;
                        string toplam;
                        string smspaket;
                        string donemi;
                        string thkno;
                        string aytoplami;
                        string akumuleTutar;
                        string url;
                        string my_data = "";
                        // The schedule is read from the two rich text boxes for every package, so
                        // all packages in a run share the same start and stop values.
                        string startdate = richTextBox2.Text;
                        string stopdate = richTextBox3.Text;
                        // Removes dashes, colons and spaces, so "12-34 56:78" becomes "12345678".
                        // Any other separator stays in place.
                        startdate = startdate.Replace("-","").Replace(":", "").Replace(" ", "");
                        // An empty char array makes TrimEnd remove trailing white-space. Spaces
                        // are already gone by this point, so this mainly strips a trailing line
                        // break or tab from the rich text box.
                        startdate = startdate.TrimEnd(new char[] { });
                        stopdate = stopdate.Replace("-","").Replace(":", "").Replace(" ", "");
                        stopdate = stopdate.TrimEnd(new char[] { });
                        string smsBaslik = comboBox3.SelectedItem.ToString();
                        my_data += "<?xml version='1.0' encoding='UTF-8'?>";
                        my_data += "<mainbody>";
                        my_data += "<header>";
                        my_data += "<company>Netgsm</company>";
                        my_data += "<usercode>" + textBox9.Text + " </usercode>";
                        my_data += "<password>" + textBox11.Text + "</password>";
                        // The start and stop elements are the only header difference from the
                        // immediate branch, and they come before type and msgheader.
                        my_data += "<startdate>" + startdate + "</startdate>";
                        my_data += "<stopdate>" + stopdate + "</stopdate>";
                        my_data += "<type>" + "n:n" + "</type>";
                        my_data += "<msgheader>" + smsBaslik + "</msgheader>";
                        my_data += "</header>";
                        my_data += "<body>";

                        for (int i = 0; i < dataGridView3.Rows.Count; i++)
                        {
                            DataGridViewRow row = dataGridView3.Rows[i];

                            smspaket = dataGridView3.Rows[row.Index].Cells["SMSPAKET"].Value.ToString();

                            // Same rule as the immediate branch: the exact string match with the
                            // package number plus a ticked first cell.
                            if (smspaket == t.ToString() && Convert.ToBoolean(dataGridView3.Rows[row.Index].Cells[0].Value))
                            {
                                if (comboBox1.SelectedItem.ToString() == "KDV" || comboBox1.SelectedItem.ToString() == "MUHTASAR" || comboBox1.SelectedItem.ToString() == "GEÇİCİ" || comboBox1.SelectedItem.ToString() == "YGV" || comboBox1.SelectedItem.ToString() == "KV")
                                {
                                    ceptel = dataGridView3.Rows[row.Index].Cells["CEPTEL"].Value.ToString();
                                    tcno = dataGridView3.Rows[row.Index].Cells["TCNO"].Value.ToString();
                                    adi = dataGridView3.Rows[row.Index].Cells["ADI"].Value.ToString();
                                    unvan = dataGridView3.Rows[row.Index].Cells["UNVAN/SOYAD"].Value.ToString();
                                    vade = dataGridView3.Rows[row.Index].Cells["VADE"].Value.ToString();
                                    donemi = dataGridView3.Rows[row.Index].Cells["DÖNEMİ"].Value.ToString();
                                    toplam = dataGridView3.Rows[row.Index].Cells["TOPLAM"].Value.ToString();
                                    thkno = dataGridView3.Rows[row.Index].Cells["THKNO"].Value.ToString();
                                    tur = comboBox1.SelectedItem.ToString();
                                    if (tcno == "")
                                    {
                                        textBox17.Text = "Sayın " + unvan + " " + adi + " işletme yetkilisi, " + donemi + " dönemi " + tur + " tahakkuk bilgileriniz şöyledir; toplam ödeme: " + toplam + " TL, vade tarihi: " + vade + " , tahakkuk no: " + thkno + " Hatırlatır iyi çalışmalar dileriz.";
                                    }
                                    else
                                    {
                                        textBox17.Text = "Sayın " + adi + " " + unvan + " işletme yetkilisi, " + donemi + " dönemi " + tur + " tahakkuk bilgileriniz şöyledir; toplam ödeme: " + toplam + " TL, vade tarihi: " + vade + " , tahakkuk no: " + thkno + " Hatırlatır iyi çalışmalar dileriz.";
                                    }
                                    // Uses the same CDATA wrapping and the same 90 prefix as the
                                    // immediate branch.
                                    my_data += "<mp><msg><![CDATA[" + textBox17.Text + "]]></msg><no>90" + ceptel + "</no></mp>";
                                }
                                else if (comboBox1.SelectedItem.ToString() == "DEVREDEN KDV")
                                {
                                    ceptel = dataGridView3.Rows[row.Index].Cells["CEPTEL"].Value.ToString();
                                    tcno = dataGridView3.Rows[row.Index].Cells["TCNO"].Value.ToString();
                                    adi = dataGridView3.Rows[row.Index].Cells["ADI"].Value.ToString();
                                    unvan = dataGridView3.Rows[row.Index].Cells["UNVAN/SOYAD"].Value.ToString();
                                    fark = dataGridView3.Rows[row.Index].Cells["ÖDENECEK"].Value.ToString();
                                    donemi = dataGridView3.Rows[row.Index].Cells["DÖNEMİ"].Value.ToString();
                                    devreden = dataGridView3.Rows[row.Index].Cells["DEVREDEN"].Value.ToString();
                                    tur = comboBox1.SelectedItem.ToString();
                                    if (tcno == "")
                                    {
                                        textBox17.Text = "Sayın " + unvan + " " + adi + " işletmesi yetkilisine, " + donemi + " dönemi KDV beyannamenizde devreden KDV: " + devreden + " TL. şeklinde beyan edilmiştir.(Ödeme: " + fark + " TL.) İyi çalışmalar dileriz.";
                                    }
                                    else
                                    {
                                        textBox17.Text = "Sayın " + adi + " " + unvan + " işletmesi yetkilisine, " + donemi + " dönemi KDV beyannamenizde devreden KDV: " + devreden + " TL. şeklinde beyan edilmiştir.(Ödeme: " + fark + " TL.) İyi çalışmalar dileriz.";
                                    }
                                    // The carried-forward template is identical to the one used
                                    // for immediate sending.
                                    my_data += "<mp><msg><![CDATA[" + textBox17.Text + "]]></msg><no>90" + ceptel + "</no></mp>";
                                }
                                else if (comboBox1.SelectedItem.ToString() == "AYLIK CİRO (KDV Beyanından)")
                                {

                                    tcno = dataGridView3.Rows[row.Index].Cells["TCNO"].Value.ToString();
                                    adi = dataGridView3.Rows[row.Index].Cells["ADI"].Value.ToString();
                                    unvan = dataGridView3.Rows[row.Index].Cells["UNVAN/SOYAD"].Value.ToString();
                                    ceptel = dataGridView3.Rows[row.Index].Cells["CEPTEL"].Value.ToString();
                                    string yil = dataGridView3.Rows[row.Index].Cells["YIL"].Value.ToString();
                                    string ay = dataGridView3.Rows[row.Index].Cells["AY"].Value.ToString();
                                    aytoplami = dataGridView3.Rows[row.Index].Cells["AYTOPLAMI"].Value.ToString();
                                    akumuleTutar = dataGridView3.Rows[row.Index].Cells["KUMULATIF"].Value.ToString();
                                    string ayartis = dataGridView3.Rows[row.Index].Cells["AYARTIS-%"].Value.ToString();
                                    string yilartis = dataGridView3.Rows[row.Index].Cells["YILARTIS-%"].Value.ToString();

                                    // As in the immediate branch, the three radio tests run
                                    // independently, and with none of them checked textBox17 keeps
                                    // its previous text.
                                    if (radioButton5.Checked)
                                    {
                                        if (tcno == "" && radioButton5.Checked)
                                        {
                                            textBox17.Text = "Sayın " + unvan + " " + adi + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplami + " TL dir. İyi çalışmalar dileriz.";
                                        }
                                        else if (tcno != "" && radioButton5.Checked)
                                        {

                                            textBox17.Text = "Sayın " + adi + " " + unvan + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplami + " TL dir. İyi çalışmalar dileriz.";
                                        }
                                    }
                                    if (radioButton6.Checked)
                                    {
                                        if (tcno == "" && radioButton6.Checked)
                                        {
                                            if (ayartis != "")
                                            {
                                                textBox17.Text = "Sayın " + unvan + " " + adi + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplami + " TL dir.  Geçen yılın aynı ayına göre artış oranı %" + ayartis + "dir. İyi çalışmalar dileriz.";
                                            }
                                            else
                                            {
                                                textBox17.Text = "Sayın " + unvan + " " + adi + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplami + " TL dir. İyi çalışmalar dileriz.";
                                            }
                                        }
                                        else if (tcno != "" && radioButton6.Checked)
                                        {
                                            if (ayartis != "")
                                            {
                                                textBox17.Text = "Sayın " + adi + " " + unvan + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplami + " TL dir.  Geçen yılın aynı ayına göre artış oranı %" + ayartis + "dir. İyi çalışmalar dileriz.";
                                            }
                                            else
                                            {
                                                textBox17.Text = "Sayın " + adi + " " + unvan + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplami + " TL dir. İyi çalışmalar dileriz.";
                                            }
                                        }
                                    }
                                    if (radioButton7.Checked)
                                    {
                                        if (tcno == "" && radioButton7.Checked)
                                        {
                                            if (yilartis != "")
                                            {
                                                textBox17.Text = "Sayın " + unvan + " " + adi + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplami + " TL, bu yıl toplam ciro KDV hariç = " + akumuleTutar + " TL dir.  Geçen yılın aynı ayına göre artış oranı % " + ayartis + ", yıllık artış oranı % " + yilartis + " dir. İyi çalışmalar dileriz.";
                                            }
                                            else
                                            {
                                                textBox17.Text = "Sayın " + unvan + " " + adi + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplami + " TL dir. İyi çalışmalar dileriz.";
                                            }
                                        }
                                        else if (tcno != "" && radioButton7.Checked)
                                        {
                                            if (yilartis != "")
                                            {
                                                textBox17.Text = "Sayın " + adi + " " + unvan + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplami + " TL, bu yıl toplam ciro KDV hariç = " + akumuleTutar + " TL dir.  Geçen yılın aynı ayına göre artış oranı % " + ayartis + ", yıllık artış oranı % " + yilartis + " dir. İyi çalışmalar dileriz.";
                                            }
                                            else
                                            {
                                                textBox17.Text = "Sayın " + adi + " " + unvan + " işletmesi yetkilisine, işletmenizin " + yil + "-" + ay + " ayı cirosu KDV hariç: " + aytoplami + " TL dir. İyi çalışmalar dileriz.";
                                            }
                                        }

                                    }

                                    // Appended once per matching row, using whatever text the
                                    // radio tests above left in textBox17.
                                    my_data += "<mp><msg><![CDATA[" + textBox17.Text + "]]></msg><no>90" + ceptel + "</no></mp>";

                                }
                            }
                        }

                        my_data += "</body>";
                        my_data += "</mainbody>";

                        url = Properties.Settings.Default.netgsmadres + "xmlbulkhttppost.asp";


                        // The post for each package is sent in order and blocks until XMLPOST
                        // returns. The reply is then logged and counted exactly as in the
                        // immediate branch.
                        string cevap = XMLPOST(url, my_data);
                        textBox18.Text = textBox18.Text + "   &   " + cevap;
                        if (cevap.Length > 3) gonderilen += my_data.Split(new[] { "<mp>" }, StringSplitOptions.None).Length - 1;
                        my_data = "";
                    }
                    // Uses the same success rule as the immediate branch: at least one accepted
                    // package.
                    if (gonderilen > 0)
                    {
                        MessageBox.Show("Mesajınız başarıyla operatöre ulaştı!", "Bildiri", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }


                // The notification mail is sent only when at least one package was accepted, the
                // same test as the success messages.
                if (gonderilen > 0)
                {
                    // from.Address also serves as the SMTP user name in the credentials below.
                    MailAddress from = new MailAddress("sms-notify@mail.example", "Vip SMS Kullanıcısı");
                    MailAddress to = new MailAddress("sms-reports@mail.example", "Sayın ....");
                    // The subject holds every collected reply, the user code, the credit read
                    // before sending, and the number of messages in the accepted packages.
                    // richTextBox6 must contain at least one line or Lines[0] throws.
                    string Konu = " Vip SMS Gonderildi. / ID: " + textBox18.Text + " / Cep No: " + textBox9.Text + " / Kalan Kredisi: " + textboxkredi + " / Gönderim Sayısı = " + gonderilen + " / Ip No: " + richTextBox6.Lines[0];
                    // The mail body is textBox10's text as it is. Only the subject carries details
                    // of the run.
                    string Mesaj = textBox10.Text;

                    // The host comes from the smtpadres setting. Port 587 with EnableSsl makes
                    // SmtpClient upgrade the connection through STARTTLS. UseDefaultCredentials
                    // must stay false so that the explicit credentials are used.
                    SmtpClient smtp = new SmtpClient
                    {
                        Host = Properties.Settings.Default.smtpadres,
                        Port = 587,
                        EnableSsl = true,
                        DeliveryMethod = SmtpDeliveryMethod.Network,
                        UseDefaultCredentials = false,
                        Credentials = new NetworkCredential(from.Address, "YOUR_SMTP_PASSWORD")
                    };

                    // Send blocks until the server answers, and a failure throws out of this
                    // handler. By that point all SMS packages have already been posted. The using
                    // blocks dispose the client and the message after Send returns.
                    using (smtp)
                    using (var message = new MailMessage(from, to)
                    {
                        Subject = Konu,
                        Body = Mesaj
                    })
                    smtp.Send(message);


                }
            }
            else
            {
                // Reached when the user code check fails. Nothing is posted, and textBox18 keeps
                // its earlier contents.
                MessageBox.Show("SMS için abonelik işlemlerini tamamladığınızdan emin olunuz, kullanıcı kodunuz uygun görünmüyor.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Has no body, so in virtual mode any value the grid pushes for dataGridView2 is not
        /// stored by this handler.
        /// </summary>
        private void dataGridView2_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
        }
    }
}
