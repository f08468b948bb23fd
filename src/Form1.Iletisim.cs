/*
 * Handles the messaging tab of the main window: it sends XML requests to an SMS gateway over HTTP,
 * shows the replies in text boxes, and sends notices by SMTP mail. XMLPOST makes every gateway
 * call. The credit check (button14 and the background kredisorgula) and the bulk send (button16)
 * read the user code from textBox9 and the password from textBox11. The recipient list comes from
 * the checked rows of dataGridView4, built the same way for sending and for the count in label18.
 * Once textBox9 holds a valid code, timer1_Tick starts the credit query and a version check on
 * worker threads, and those threads touch controls only through Invoke. When the user closes the
 * window it is hidden to the tray icon; the other handlers style grids, toggle controls and open
 * web pages.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Threading;

namespace ZalriTix
{
    public partial class Form1 : Form
    {


        private void textBox7_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Tests the stored gateway account with the same request that kredisorgula sends. The user
        /// code must be exactly ten characters that double.TryParse accepts; otherwise no request
        /// is sent and an error box is shown. Replies are matched as exact text: "30" or "30 0"
        /// means the subscription was not found, "-1" is what XMLPOST returns when the request
        /// fails, and any other text counts as success and stays in textBox8.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {    // kredi kontrol

            double d;
            if (textBox9.Text.Length == 10 && double.TryParse(textBox9.Text, out d))
            {
                // The body differs from the one in kredisorgula only in how it is concatenated;
                // usercode and password are the only parts taken from the form.
                string sendpost = "";
                sendpost += "<?xml version='1.0'?>";
                 sendpost += "<mainbody>";
                sendpost += "<header>";
                sendpost += "<company>NETGSM</company>"; //             <! --oturumu başlat -->
                sendpost += "<usercode>" + textBox9.Text + "</usercode>";
                 sendpost += "<password>" + textBox11.Text + "</password>"; //                     <! --ŞİFRENİZ-->
                 sendpost += "<stip>2</stip>";
                sendpost += "</header>";
                sendpost += "</mainbody>";

                // Each address is the netgsmadres setting followed directly by the endpoint name,
                // so any separator the address needs must already be at the end of the setting.
                string cevaps = XMLPOST(Properties.Settings.Default.netgsmadres + "xmlpaketkampanya.asp", sendpost);

                textBox8.Text = XMLPOST(Properties.Settings.Default.netgsmadres + "xmlpaketkampanya.asp", sendpost);

                if (cevaps == "30" || cevaps == "30 0")
                {
                    MessageBox.Show("Abonelik bilgisine ulaşılamamıştır. Lütfen bilgilerinizi kontrol ediniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Clearing textBox8 on failure keeps an error code out of the box that the
                    // send mail later reports as remaining credit.
                    textBox8.Text = "";
                }
                else
                    if (cevaps == "-1")
                    {

                        MessageBox.Show("Abonelik bilgisine ulaşılamamıştır. İnternet bağlantınızı kontrol ediniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        textBox8.Text = "";
                    }
                    else
                    {
                        MessageBox.Show("Operatör testiniz başarılı!", "Bildiri", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    }
            }
            else
            {
                MessageBox.Show("SMS abonelik işlemlerini tamamladığınızdan emin olunuz, kullanıcı kodunuz test için uygun görünmüyor.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        // XML'i UTF-8 olarak adrese gönderir ve cevabı döndürür; bağlantı kurulamazsa "-1" döner.
        private string XMLPOST(string url, string xml)
        {
            // Each call creates a new WebClient and posts synchronously, so on the UI thread the
            // window does not respond until the gateway replies. Any exception, whether a network
            // failure or an HTTP error status, is turned into the text "-1", and callers test for
            // that value.
            try
            {
                WebClient istemci = new WebClient();
                istemci.Encoding = System.Text.Encoding.UTF8;
                istemci.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                return istemci.UploadString(url, xml);
            }
            catch (Exception)
            {
                return "-1";
            }
        }

        /// <summary>
        /// Copies the account fields and the three header texts into user settings. Save writes
        /// them to disk; without it the values would last only until the program exits.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {   // kaydet işlemi

            Properties.Settings.Default.smskulno = textBox9.Text;
            Properties.Settings.Default.smssifre = textBox11.Text;
            Properties.Settings.Default.smsbaslik1 = textBox12.Text;
            Properties.Settings.Default.smsbaslik2 = textBox13.Text;
            Properties.Settings.Default.smsbaslik3 = textBox14.Text;
            Properties.Settings.Default.Save();

            MessageBox.Show("Kaydınız başarıyla yapıldı!", "Bildiri", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        private void button15_Click(object sender, EventArgs e)
        {   // hepsini seç

            // Convert.ToBoolean returns false for a null cell value, so rows that were never
            // touched count as unchecked. Only a list that is already fully checked is cleared;
            // any other list becomes fully checked.
            bool hepsiSecili = dataGridView3.Rows.Cast<DataGridViewRow>().All(satir => Convert.ToBoolean(satir.Cells[0].Value));
            foreach (DataGridViewRow row in dataGridView3.Rows)
            {

                // The cast requires column 0 to be a checkbox column. For example, with values
                // true, null and true the list is not fully checked, so all three rows become
                // true, and a second click clears all three.
                DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)row.Cells[0];
                 if (hepsiSecili)
                 {
                    chk.Value = false;
                }
                 else
                 {
                    chk.Value = true;
                 }
            }

        }

        /// <summary>
        /// radioButton1 and radioButton2 turn richTextBox2 and richTextBox3 off and on together;
        /// each handler changes the boxes only when its own button is the checked one.
        /// </summary>
        private void radioButton1_Click(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                richTextBox2.Enabled = false;
                richTextBox3.Enabled = false;

                         }
        }

        private void radioButton2_Click(object sender, EventArgs e)
        {
            if (radioButton2.Checked)
            {
                richTextBox2.Enabled = true;
                richTextBox3.Enabled = true;
            }
        }

        private void dataGridView3_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            
        }

        private void dataGridView3_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs after every binding, so the styles are applied again whenever the grid is rebound.
        /// Columns[name] returns null for a missing column, so the bound data must contain TOPLAM,
        /// MATRAH, TAHAKKUK, MAHSUP and ÖDENECEK, or the alignment lines throw.
        /// </summary>
        private void dataGridView1_DataBindingComplete_1(object sender, DataGridViewBindingCompleteEventArgs e)
        {   // datgridview  tasarımı

            dataGridView1.ColumnHeadersDefaultCellStyle.Font = new Font("Calibri", 9);
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.RowsDefaultCellStyle.BackColor = Color.FromArgb(237, 239, 209);
             dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(217, 219, 185);
            dataGridView1.DefaultCellStyle.SelectionForeColor = Color.Black;
            dataGridView1.DefaultCellStyle.SelectionBackColor = Color.FromArgb(237, 197, 139);
            dataGridView1.RowsDefaultCellStyle.Font = new Font("Calibri", 9);
            dataGridView1.GridColor = Color.FromArgb(251, 251, 245);
            dataGridView1.EnableHeadersVisualStyles = false;
            dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(200, 211, 222);
             dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            dataGridView1.Columns["TOPLAM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["MATRAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["TAHAKKUK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["MAHSUP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["ÖDENECEK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Gives dataGridView5 the same look as dataGridView1, with the same five required columns
        /// right-aligned.
        /// </summary>
        private void dataGridView5_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // datgridview  tasarımı

            dataGridView5.ColumnHeadersDefaultCellStyle.Font = new Font("Calibri", 9);
            dataGridView5.RowHeadersVisible = false;
            dataGridView5.RowsDefaultCellStyle.BackColor = Color.FromArgb(237, 239, 209);
            dataGridView5.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(217, 219, 185);
            dataGridView5.DefaultCellStyle.SelectionForeColor = Color.Black;
            dataGridView5.DefaultCellStyle.SelectionBackColor = Color.FromArgb(237, 197, 139);
            dataGridView5.RowsDefaultCellStyle.Font = new Font("Calibri", 9);
            dataGridView5.GridColor = Color.FromArgb(251, 251, 245);
            dataGridView5.EnableHeadersVisualStyles = false;
            dataGridView5.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(200, 211, 222);
            dataGridView5.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            dataGridView5.Columns["TOPLAM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView5.Columns["MATRAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView5.Columns["TAHAKKUK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView5.Columns["MAHSUP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView5.Columns["ÖDENECEK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

        }

        private void label15_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Gives dataGridView6 the same look and the same five required right-aligned columns as
        /// dataGridView1.
        /// </summary>
        private void dataGridView6_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dataGridView6.ColumnHeadersDefaultCellStyle.Font = new Font("Calibri", 9);
            dataGridView6.RowHeadersVisible = false;
            dataGridView6.RowsDefaultCellStyle.BackColor = Color.FromArgb(237, 239, 209);
            dataGridView6.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(217, 219, 185);
            dataGridView6.DefaultCellStyle.SelectionForeColor = Color.Black;
            dataGridView6.DefaultCellStyle.SelectionBackColor = Color.FromArgb(237, 197, 139);
            dataGridView6.RowsDefaultCellStyle.Font = new Font("Calibri", 9);
            dataGridView6.GridColor = Color.FromArgb(251, 251, 245);
            dataGridView6.EnableHeadersVisualStyles = false;
            dataGridView6.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(200, 211, 222);
            dataGridView6.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            dataGridView6.Columns["TOPLAM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView6.Columns["MATRAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView6.Columns["TAHAKKUK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView6.Columns["MAHSUP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView6.Columns["ÖDENECEK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

      

        /// <summary>
        /// Gives dataGridView7 the same look and the same five required right-aligned columns as
        /// dataGridView1.
        /// </summary>
        private void dataGridView7_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dataGridView7.ColumnHeadersDefaultCellStyle.Font = new Font("Calibri", 9);
            dataGridView7.RowHeadersVisible = false;
            dataGridView7.RowsDefaultCellStyle.BackColor = Color.FromArgb(237, 239, 209);
            dataGridView7.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(217, 219, 185);
            dataGridView7.DefaultCellStyle.SelectionForeColor = Color.Black;
            dataGridView7.DefaultCellStyle.SelectionBackColor = Color.FromArgb(237, 197, 139);
            dataGridView7.RowsDefaultCellStyle.Font = new Font("Calibri", 9);
            dataGridView7.GridColor = Color.FromArgb(251, 251, 245);
            dataGridView7.EnableHeadersVisualStyles = false;
            dataGridView7.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(200, 211, 222);
            dataGridView7.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            dataGridView7.Columns["TOPLAM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView7.Columns["MATRAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView7.Columns["TAHAKKUK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView7.Columns["MAHSUP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView7.Columns["ÖDENECEK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Gives dataGridView8 the same look and the same five required right-aligned columns as
        /// dataGridView1.
        /// </summary>
        private void dataGridView8_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dataGridView8.ColumnHeadersDefaultCellStyle.Font = new Font("Calibri", 9);
            dataGridView8.RowHeadersVisible = false;
            dataGridView8.RowsDefaultCellStyle.BackColor = Color.FromArgb(237, 239, 209);
            dataGridView8.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(217, 219, 185);
            dataGridView8.DefaultCellStyle.SelectionForeColor = Color.Black;
            dataGridView8.DefaultCellStyle.SelectionBackColor = Color.FromArgb(237, 197, 139);
            dataGridView8.RowsDefaultCellStyle.Font = new Font("Calibri", 9);
            dataGridView8.GridColor = Color.FromArgb(251, 251, 245);
            dataGridView8.EnableHeadersVisualStyles = false;
            dataGridView8.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(200, 211, 222);
            dataGridView8.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            dataGridView8.Columns["TOPLAM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView8.Columns["MATRAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView8.Columns["TAHAKKUK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView8.Columns["MAHSUP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView8.Columns["ÖDENECEK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // textBox16 holds the message text that button16 puts in every recipient's msg
            // element, so choosing an item here replaces any message already typed.
            textBox16.Text = comboBox4.SelectedItem.ToString();
        }



        private void comboBox4_Click(object sender, EventArgs e)
        {
            // Opening the list on any click lets the user choose without hitting the arrow.
            comboBox4.DroppedDown = true;
        }



        private void radioButton3_Click(object sender, EventArgs e)
        {
            // button16 sends at once only while radioButton3 is checked. Choosing radioButton4
            // enables the start and stop boxes that the scheduled branch reads.
            if (radioButton3.Checked)
            {
                richTextBox4.Enabled = false;
                richTextBox5.Enabled = false;

            }

        }
        private void radioButton4_Click(object sender, EventArgs e)
        {
            if (radioButton4.Checked)
            {
                richTextBox4.Enabled = true;
                richTextBox5.Enabled = true;
            }

        }

        private void dataGridView4_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {

        }

        /// <summary>
        /// Sends textBox16 to each distinct number from the checked rows of dataGridView4. It sends
        /// at once when radioButton3 is checked, and otherwise between the times in richTextBox4
        /// and richTextBox5. Gateway replies pile up in textBox15 across sends. comboBox2 must have
        /// a selected header, because its SelectedItem is read directly.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {//   // sms gönder


            if (dataGridView4.RowCount > 0)
            {

                // A comma follows each checked CEPTEL value, so the text always ends with a comma.
                string SelectIDs = string.Empty;





                foreach (DataGridViewRow row in dataGridView4.Rows)
                {

                    if (Convert.ToBoolean(row.Cells[0].Value) == true)
                    {
                        SelectIDs = SelectIDs + row.Cells["CEPTEL"].Value.ToString() + ",";

                    }
                }





                // Splitting adds an empty item after that final comma, and Distinct keeps the
                // first occurrence of each value in order. For checked numbers A, A, B the text
                // "A,A,B," splits into A, A, B and an empty item, and Distinct leaves A, B and the
                // empty item: three entries.
                string[] numbers = SelectIDs.Split(',');

                string[] result = numbers.Distinct().ToArray();


                if (radioButton3.Checked) //hemen gönder

                {
                    string gsmno = "";
                    string body = "";
                    string baslik = "";
                    baslik = comboBox2.SelectedItem.ToString();

                    body += "<?xml version='1.0' encoding='UTF-8'?>";
                    body += "<mainbody>";
                    body += "<header>";
                    body += "<company>Netgsm</company>";
                    body += "<usercode>" + textBox9.Text + " </usercode>";
                    body += "<password>" + textBox11.Text + "</password>";
                    body += "<type>n:n</type>";
                    body += "<msgheader>" + baslik + "</msgheader>";
                    body += "</header>";
                    body += "<body>";

                    // Stopping at Length - 1 leaves out the trailing empty item, so A and B above
                    // produce two mp elements. When nothing is checked, result holds only the
                    // empty item, and the request is still posted with no recipients.
                    for (int i = 0; i < result.Length - 1; i++)
                    {





                        gsmno = result[i];
                        // The message is wrapped in CDATA so that characters such as < and & in it
                        // need no escaping. Each number is sent with 90 in front of it, exactly as
                        // entered in CEPTEL.
                        body += "<mp><msg><![CDATA[" + textBox16.Text + "]]></msg><no>90" + gsmno + "</no></mp>";


                    }
                    body += "</body>";
                    body += "</mainbody>";
                    string cevap = XMLPOST(Properties.Settings.Default.netgsmadres + "xmlbulkhttppost.asp", body);
                    textBox15.Text = textBox15.Text + "   &   " + cevap;
                    // Each send appends the 7-character separator plus the gateway reply to
                    // textBox15. Only this send's reply is judged: the gateway accepts with "00"
                    // and a job number, and rejects with a bare two-character code ("-1" when it
                    // cannot be reached).
                    if (cevap.Length > 3)
                    {
                        MessageBox.Show("Mesajınız başarıyla operatöre ulaştı!", "Bildiri", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        //MAİL   start

                        MailAddress from2 = new MailAddress("sms.sender@mail.example", "Vip SMS Kullanıcısı");
                        MailAddress to2 = new MailAddress("feedback@mail.example", "Sayın ....");
                        // The count in the subject is the number of distinct numbers sent, as in
                        // label18. richTextBox6 must hold at least one line, or Lines[0] throws.
                        string Konu2 = " Vip SMS Gonderildi. / ID: " + textBox15.Text + " / Cep No: " + textBox9.Text + " / Kalan Kredisi: " + textBox8.Text + " / Gönderim Sayısı = " + (result.Length - 1) + " / Ip No: " + richTextBox6.Lines[0];
                        string mesaj = textBox10.Text;
                        // The client is created per send and disposed by the using block after its
                        // single Send. An exception from Send leaves the click handler after the
                        // success box has already been shown.
                        SmtpClient client2 = new SmtpClient();
                        client2.Host = Properties.Settings.Default.smtpadres;
                        client2.Port = 587;
                        client2.EnableSsl = true;
                        client2.DeliveryMethod = SmtpDeliveryMethod.Network;
                        client2.UseDefaultCredentials = false;
                        client2.Credentials = new NetworkCredential(from2.Address, "SMTP_PASSWORD");

                        using (client2)
                        using (var message = new MailMessage(from2, to2)
                        {
                            Subject = Konu2,
                            Body = mesaj


                        })
                            client2.Send(message);

                        //END MAİL

                    }
                    body = "";

                }

                else //ileri tarihli gönder


                {
                    string gsmno = "";
                    string body = "";
                    string baslik = "";

                    // The start and stop texts are sent as typed, minus separators, so the gateway
                    // receives the digits in the order the user wrote them.
                    string startdate = richTextBox4.Text;

                    string stopdate = richTextBox5.Text;

                    // For example, 11-22-3333 44:55 becomes 112233334455. TrimEnd then strips any
                    // trailing whitespace that is not a space, such as a final newline from the
                    // rich text box.
                    startdate = startdate.Replace("-", "").Replace(":", "").Replace(" ", "");
                    startdate = startdate.TrimEnd();

                    stopdate = stopdate.Replace("-", "").Replace(":", "").Replace(" ", "");
                    stopdate = stopdate.TrimEnd();



                    baslik = comboBox2.SelectedItem.ToString();

                    body += "<?xml version='1.0' encoding='UTF-8'?>";
                    body += "<mainbody>";
                    body += "<header>";
                    body += "<company>Netgsm</company>";
                    body += "<usercode>" + textBox9.Text + " </usercode>";
                    body += "<password>" + textBox11.Text + "</password>";

                    body += "<startdate>" + startdate + "</startdate>";
                    body += "<stopdate>" + stopdate + "</stopdate>";

                    body += "<type>n:n</type>";
                    body += "<msgheader>" + baslik + "</msgheader>";
                    body += "</header>";
                    body += "<body>";



                    for (int i = 0; i < result.Length - 1; i++)
                    {

                        gsmno = result[i];
                        body += "<mp><msg><![CDATA[" + textBox16.Text + "]]></msg><no>90" + gsmno + "</no></mp>";


                    }

                    


                    body += "</body>";
                    body += "</mainbody>";
                    // The scheduled branch shows no message box and sends no mail; its reply is
                    // only appended to textBox15.
                    textBox15.Text = textBox15.Text + "   &   " + XMLPOST(Properties.Settings.Default.netgsmadres + "xmlbulkhttppost.asp", body);

                    body = "";


                }

            }
        }

        private void dataGridView4_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ticking a checkbox changes only the cell's edit value until the edit is committed.
            // Calling EndEdit here commits it at once, so CellValueChanged fires and label18
            // updates on every click rather than when the cell loses focus.
            if (dataGridView4.CurrentCell.GetType() == typeof(DataGridViewCheckBoxCell))
            {
                if (dataGridView4.CurrentCell.IsInEditMode)
                {
                    if (dataGridView4.IsCurrentCellDirty)
                    {
                        dataGridView4.EndEdit();//<-------------commits the changes in the cell to underlying datasource

                    }
                }
            }
        }

        private void dataGridView4_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Builds the list exactly as button16 does, so label18 shows how many numbers a send
            // would reach: the distinct count minus the trailing empty item, which is 0 when
            // nothing is checked.
            if (dataGridView4.RowCount > 0)
            {

                string SelectIDs = string.Empty;



                foreach (DataGridViewRow row in dataGridView4.Rows)
                {

                    if (Convert.ToBoolean(row.Cells[0].Value) == true)
                    {

                        SelectIDs = SelectIDs + row.Cells["CEPTEL"].Value.ToString() + ",";

                    }
                }



                string[] numbers = SelectIDs.Split(',');

                string[] result = numbers.Distinct().ToArray();

                label18.Text = "Gönderim Adedi : " + (result.Length - 1).ToString();


            }
        }

        private void tabPage4_Click(object sender, EventArgs e)
        {

        }


        private void timer1_Tick(object sender, EventArgs e)
        {


            double d;
            // The timer keeps firing until textBox9 holds a ten-character numeric code, then turns
            // itself off so the background checks start only once per run.
            if (textBox9.Text.Length == 10 && double.TryParse(textBox9.Text, out d))
            {
                timer1.Enabled = false;

                // The credit query runs only when the kredisorgulama setting, which checkBox3
                // controls, is on; the version check always runs.
                if (Properties.Settings.Default.kredisorgulama)
                {
                    Thread krediThread = new Thread(kredisorgula);
                    krediThread.Start();

                }


                Thread updateThread = new Thread(UpdateKontrol);
                updateThread.Start();

            }
        }




        // Açılışta kalan krediyi sorgular (timer1_Tick ayrı bir iş parçacığında başlatır).
        private void kredisorgula()
        {
            string kullanici = "";
            string sifre = "";
            try
            {
                // This method runs off the UI thread, so control values are read through Invoke,
                // which fills the captured locals before the request is built.
                Invoke((MethodInvoker)delegate { kullanici = textBox9.Text; sifre = textBox11.Text; });
                string sendpost = "<?xml version='1.0'?><mainbody><header><company>NETGSM</company>";
                sendpost += "<usercode>" + kullanici + "</usercode><password>" + sifre + "</password>";
                sendpost += "<stip>2</stip></header></mainbody>";
                string cevap = XMLPOST(Properties.Settings.Default.netgsmadres + "xmlpaketkampanya.asp", sendpost);
                // Error replies become an empty string, so textBox8 is cleared instead of showing
                // a code.
                if (cevap == "30" || cevap == "30 0" || cevap == "-1")
                {
                    cevap = "";
                }
                Invoke((MethodInvoker)delegate { textBox8.Text = cevap; });
            }
            catch (InvalidOperationException)
            {
                // Form kapanmışsa yazılacak yer kalmamıştır.
            }
        }

        // Sitedeki son sürüm numarası bu sürümden farklıysa indirme sayfasını açmayı önerir.
        private void UpdateKontrol()
        {
            try
            {
                string surum = new WebClient().DownloadString("http://www.smsapp.example/surum.txt").Trim();
                // This is a plain text comparison. Any difference prompts the user, whether the
                // remote version is newer, older or written with a different number of parts.
                if (surum != Application.ProductVersion)
                {
                    // The prompt runs on the UI thread through Invoke, with the form as its owner
                    // so the box appears above it.
                    Invoke((MethodInvoker)delegate
                    {
                        if (MessageBox.Show(this, "Programın yeni sürümü (" + surum + ") yayınlandı. İndirme sayfasını açmak ister misiniz?", "Güncelleme", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start("http://www.smsapp.example");
                        }
                    });
                }
            }
            catch (Exception)
            {
                // İndirilemeyen sürüm bilgisi yok sayılır.
            }
        }

        // Bu bilgisayarın IP adresi yasak listesindeyse programı kapatır.
        private void ipbanlistcontrol()
        {
            // Called on the UI thread from richTextBox6_TextChanged, so the window waits for the
            // download on every change to that box. Only WebException is caught; if the list
            // cannot be fetched, the check is skipped and the program keeps running.
            string liste;
            try
            {
                liste = new WebClient().DownloadString("http://www.smsapp.example/ipbanlist.txt");
            }
            catch (WebException)
            {
                return;
            }
            // The first line of richTextBox6 is taken as this machine's address. Every list line
            // is trimmed before the exact comparison, so lists with CRLF line endings still match.
            string ip = richTextBox6.Text.Split('\n')[0].Trim();
            if (liste.Split('\n').Any(satir => satir.Trim() == ip))
            {
                MessageBox.Show("Bu bilgisayarın programa erişimi engellenmiştir!", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Application.Exit closes the form with CloseReason.ApplicationExitCall, which
                // Form1_FormClosing does not cancel.
                Application.Exit();
            }
        }

        private void button17_Click(object sender, EventArgs e)
        {
            // The button stays disabled after a successful send, so feedback goes out once per
            // run. Text equal to the placeholder, or empty text, counts as no message and enables
            // the button again.
            button17.Enabled = false;
            if (textBox10.Text == "Bize bir şeyler yaz..." | textBox10.Text == "")
            {
                MessageBox.Show("Merhaba! Bu bir denemeydi sanırım. Şimdi bir yorum, eleştiri, öneri yazın lütfen...", "Merhaba!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                // Uyarıdan sonra kullanıcı metnini yazıp yeniden gönderebilsin.
                button17.Enabled = true;

            }
            else
            {
                MailAddress from = new MailAddress("sms.sender@mail.example", "Vip SMS Kullanıcısı");
                MailAddress to = new MailAddress("feedback@mail.example", "Sayın ....");
                // The subject joins the first line of richTextBox6 with textBox19. textBox19 is
                // included even while checkBox4 keeps it hidden.
                string Konu = richTextBox6.Lines[0] + " Vip SMS " + textBox19.Text;
                string mesaj = textBox10.Text;
                SmtpClient client = new SmtpClient();
                client.Host = Properties.Settings.Default.smtpadres;
                client.Port = 587;
                client.EnableSsl = true;
                client.DeliveryMethod = SmtpDeliveryMethod.Network;
                client.UseDefaultCredentials = false;
                client.Credentials = new NetworkCredential(from.Address, "SMTP_PASSWORD");

                using (client)
                using (var message = new MailMessage(from, to)
                {
                    Subject = Konu,
                    Body = mesaj

                })
                    client.Send(message);
                MessageBox.Show("Mesajınız iletildi!", "Merhaba!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

            }
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox3.Checked)
            {
                // The setting is saved at once, so the choice takes effect at the next start, when
                // timer1_Tick decides whether to query credit.
                Properties.Settings.Default.kredisorgulama = true;

            }
            else
            {
                Properties.Settings.Default.kredisorgulama = false;
            }
            Properties.Settings.Default.Save();
        }

        private void label15_Click_1(object sender, EventArgs e)
        {

        }

        private void Form1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void Form1_Resize(object sender, EventArgs e)
        {
          
        }

        private void gösterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Show();
        }

        private void gizleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void çıkışToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit closes with a reason other than UserClosing, so Form1_FormClosing
            // lets the form close instead of hiding it.
            Application.Exit();
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Show();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user, such as the title-bar button, is cancelled and
            // turned into hiding to the tray. Closes from Application.Exit or a Windows shutdown
            // go ahead.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
                notifyIcon1.Visible = true;
                // 2000 is the balloon's display time in milliseconds.
                notifyIcon1.ShowBalloonTip(2000, "Vip SMS", "Programınız simge dumunda küçülmüştür", ToolTipIcon.Info);
            }
        }

        private void button18_Click(object sender, EventArgs e)
        {
        }

        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.smsapp.example");
        }


        /// <summary>
        /// Returns the text of the second download as it is, without trimming. On any exception it
        /// returns the four-letter string "null", not a null reference.
        /// </summary>
        public static string Getpublicip()
        {
            try
            {

                var request = WebRequest.Create("http://icanhazip.com.ipaddress.com/");

                var response = request.GetResponse();

                string streamet = new StreamReader(response.GetResponseStream()).ReadToEnd();
                response.Close();

                return new WebClient().DownloadString("http://icanhazip.com");


            }
            catch (Exception)
            {
               
                return "null";
            }
        }

        private void button19_Click(object sender, EventArgs e)
        {
           
            
        }

        private void richTextBox6_TextChanged(object sender, EventArgs e)
        {
            // Each text change runs the ban check again against the new first line.
            ipbanlistcontrol();

        }

        private void richTextBox6_BindingContextChanged(object sender, EventArgs e)
        {
        }

        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Process.Start with only an address opens it with the shell's default handler.
            System.Diagnostics.Process.Start("www.smsapp.example");
        }

        private void linkLabel1_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void linkLabel1_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        private void linkLabel1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.smsapp.example");
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox4.Checked)
            {
                // textBox19 is visible only while the box is checked, but button17 reads it either
                // way.
                textBox19.Visible = true;
            }
            else
            {
                textBox19.Visible = false;
            }
        }

        private void label38_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label38_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        private void label38_Click(object sender, EventArgs e)
        {

            // Opens the subscription page, then mails a notice whose subject ends with the first
            // line of richTextBox6. That box needs at least one line, or Lines[0] throws.
            System.Diagnostics.Process.Start("www.smsapp.example/netgsmaboneol.html");
            //MAİL   start

            MailAddress from2 = new MailAddress("sms.sender@mail.example", "Vip SMS Kullanıcısı");
            MailAddress to2 = new MailAddress("feedback@mail.example", "Sayın ....");
            string Konu2 = " Vip SMS Abone Adayı " + richTextBox6.Lines[0];
            string mesaj = "Biri Abone ol yazısına tıkladı";
            SmtpClient client2 = new SmtpClient();
            client2.Host = Properties.Settings.Default.smtpadres;
            client2.Port = 587;
            client2.EnableSsl = true;
            client2.DeliveryMethod = SmtpDeliveryMethod.Network;
            client2.UseDefaultCredentials = false;
            client2.Credentials = new NetworkCredential(from2.Address, "SMTP_PASSWORD");

            using (client2)
            using (var message = new MailMessage(from2, to2)
            {
                Subject = Konu2,
                Body = mesaj


            })
                client2.Send(message);

            //END MAİL
        }

        private void pictureBox1_MouseHover_1(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label40_Click(object sender, EventArgs e)
        {

            // label40 and label41 open the same page as label38 but send no mail.
            System.Diagnostics.Process.Start("www.smsapp.example/netgsmaboneol.html");
        }

        private void label40_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label40_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        private void label41_Click(object sender, EventArgs e)
        {

            System.Diagnostics.Process.Start("www.smsapp.example/netgsmaboneol.html");

        }

        private void label41_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label41_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }



    }





}
