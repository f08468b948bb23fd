namespace ZalriTix
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.label60 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button3 = new System.Windows.Forms.Button();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.dataGridView5 = new System.Windows.Forms.DataGridView();
            this.label29 = new System.Windows.Forms.Label();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.dataGridView6 = new System.Windows.Forms.DataGridView();
            this.label16 = new System.Windows.Forms.Label();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.dataGridView7 = new System.Windows.Forms.DataGridView();
            this.label17 = new System.Windows.Forms.Label();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.dataGridView8 = new System.Windows.Forms.DataGridView();
            this.label30 = new System.Windows.Forms.Label();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.dataGridView10 = new System.Windows.Forms.DataGridView();
            this.label52 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.label66 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.button12 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.button10 = new System.Windows.Forms.Button();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.richTextBox5 = new System.Windows.Forms.RichTextBox();
            this.button16 = new System.Windows.Forms.Button();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.label80 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.button17 = new System.Windows.Forms.Button();
            this.label81 = new System.Windows.Forms.Label();
            this.richTextBox6 = new System.Windows.Forms.RichTextBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label15 = new System.Windows.Forms.Label();
            this.button26 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.textBox32 = new System.Windows.Forms.TextBox();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker4 = new System.Windows.Forms.DateTimePicker();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.button18 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button28 = new System.Windows.Forms.Button();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.dataGridView9 = new System.Windows.Forms.DataGridView();
            this.ColumnCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gösterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gizleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.çıkışToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView9)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(1200, 730);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label60);
            this.tabPage1.Controls.Add(this.textBox1);
            this.tabPage1.Controls.Add(this.checkBox1);
            this.tabPage1.Controls.Add(this.button3);
            this.tabPage1.Controls.Add(this.checkBox2);
            this.tabPage1.Controls.Add(this.checkBox5);
            this.tabPage1.Controls.Add(this.progressBar1);
            this.tabPage1.Controls.Add(this.label31);
            this.tabPage1.Controls.Add(this.label32);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.tabControl2);
            this.tabPage1.Controls.Add(this.richTextBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1192, 704);
            this.tabPage1.Text = "PDF Okuma İşlemleri";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label61);
            this.tabPage2.Controls.Add(this.textBox2);
            this.tabPage2.Controls.Add(this.label62);
            this.tabPage2.Controls.Add(this.textBox3);
            this.tabPage2.Controls.Add(this.label63);
            this.tabPage2.Controls.Add(this.textBox4);
            this.tabPage2.Controls.Add(this.label64);
            this.tabPage2.Controls.Add(this.textBox5);
            this.tabPage2.Controls.Add(this.label65);
            this.tabPage2.Controls.Add(this.textBox6);
            this.tabPage2.Controls.Add(this.dataGridView2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1192, 704);
            this.tabPage2.Text = "Müşteriler";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label66);
            this.tabPage3.Controls.Add(this.comboBox1);
            this.tabPage3.Controls.Add(this.label67);
            this.tabPage3.Controls.Add(this.textBox7);
            this.tabPage3.Controls.Add(this.button12);
            this.tabPage3.Controls.Add(this.button11);
            this.tabPage3.Controls.Add(this.button15);
            this.tabPage3.Controls.Add(this.dataGridView3);
            this.tabPage3.Controls.Add(this.textBox17);
            this.tabPage3.Controls.Add(this.textBox18);
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(this.label68);
            this.tabPage3.Controls.Add(this.comboBox3);
            this.tabPage3.Controls.Add(this.button10);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1192, 704);
            this.tabPage3.Text = "Vergi SMS";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dataGridView4);
            this.tabPage4.Controls.Add(this.label18);
            this.tabPage4.Controls.Add(this.comboBox4);
            this.tabPage4.Controls.Add(this.textBox16);
            this.tabPage4.Controls.Add(this.label71);
            this.tabPage4.Controls.Add(this.comboBox2);
            this.tabPage4.Controls.Add(this.groupBox3);
            this.tabPage4.Controls.Add(this.button16);
            this.tabPage4.Controls.Add(this.textBox15);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1192, 704);
            this.tabPage4.Text = "Genel SMS";
            this.tabPage4.Click += new System.EventHandler(this.tabPage4_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label75);
            this.tabPage5.Controls.Add(this.textBox9);
            this.tabPage5.Controls.Add(this.label76);
            this.tabPage5.Controls.Add(this.textBox11);
            this.tabPage5.Controls.Add(this.label77);
            this.tabPage5.Controls.Add(this.textBox12);
            this.tabPage5.Controls.Add(this.label78);
            this.tabPage5.Controls.Add(this.textBox13);
            this.tabPage5.Controls.Add(this.label79);
            this.tabPage5.Controls.Add(this.textBox14);
            this.tabPage5.Controls.Add(this.button13);
            this.tabPage5.Controls.Add(this.button14);
            this.tabPage5.Controls.Add(this.label80);
            this.tabPage5.Controls.Add(this.textBox8);
            this.tabPage5.Controls.Add(this.checkBox3);
            this.tabPage5.Controls.Add(this.label38);
            this.tabPage5.Controls.Add(this.label40);
            this.tabPage5.Controls.Add(this.label41);
            this.tabPage5.Controls.Add(this.label42);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1192, 704);
            this.tabPage5.Text = "Ayarlar";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.textBox10);
            this.tabPage6.Controls.Add(this.checkBox4);
            this.tabPage6.Controls.Add(this.textBox19);
            this.tabPage6.Controls.Add(this.button17);
            this.tabPage6.Controls.Add(this.label81);
            this.tabPage6.Controls.Add(this.richTextBox6);
            this.tabPage6.Controls.Add(this.linkLabel1);
            this.tabPage6.Controls.Add(this.pictureBox1);
            this.tabPage6.Controls.Add(this.label15);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1192, 704);
            this.tabPage6.Text = "Bize Yazın";
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.button26);
            this.tabPage10.Controls.Add(this.button27);
            this.tabPage10.Controls.Add(this.textBox32);
            this.tabPage10.Controls.Add(this.textBox33);
            this.tabPage10.Controls.Add(this.dateTimePicker3);
            this.tabPage10.Controls.Add(this.dateTimePicker4);
            this.tabPage10.Controls.Add(this.textBox30);
            this.tabPage10.Controls.Add(this.textBox31);
            this.tabPage10.Controls.Add(this.button18);
            this.tabPage10.Controls.Add(this.button19);
            this.tabPage10.Controls.Add(this.button28);
            this.tabPage10.Controls.Add(this.textBox24);
            this.tabPage10.Controls.Add(this.textBox25);
            this.tabPage10.Controls.Add(this.textBox26);
            this.tabPage10.Controls.Add(this.dataGridView9);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(1192, 704);
            this.tabPage10.Text = "Kontrol";
            this.tabPage10.Click += new System.EventHandler(this.tabPage10_Click);
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(10, 13);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(60, 20);
            this.label60.Text = "Klasör :";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(75, 10);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(520, 20);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(610, 10);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(200, 22);
            this.checkBox1.Text = "Alt klasörleri de tara";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(1010, 8);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(150, 27);
            this.button3.Text = "PDF'leri Oku";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(10, 40);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(380, 22);
            this.checkBox2.Text = "KDV mükelleflerini müşteri listesine kaydet";
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox5
            // 
            this.checkBox5.Location = new System.Drawing.Point(400, 40);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(380, 22);
            this.checkBox5.Text = "Ad/unvanları KDV beyanından düzelt";
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(10, 70);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(560, 20);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(590, 72);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(200, 20);
            this.label31.Text = "Taranan Dosya";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(800, 72);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(180, 20);
            this.label32.Text = "Okunan Dosya";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(990, 72);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(100, 20);
            this.label33.Text = "%";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Controls.Add(this.tabPage9);
            this.tabControl2.Controls.Add(this.tabPage11);
            this.tabControl2.Controls.Add(this.tabPage12);
            this.tabControl2.Controls.Add(this.tabPage13);
            this.tabControl2.Location = new System.Drawing.Point(10, 100);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.Size = new System.Drawing.Size(1160, 520);
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.dataGridView1);
            this.tabPage7.Controls.Add(this.label2);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(1152, 494);
            this.tabPage7.Text = "KDV";
            // 
            // dataGridView1
            // 
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete_1);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 20);
            this.label2.Text = "Listelenen : 0";
            this.label2.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.dataGridView5);
            this.tabPage8.Controls.Add(this.label29);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(1152, 494);
            this.tabPage8.Text = "MUHTASAR";
            // 
            // dataGridView5
            // 
            this.dataGridView5.Name = "dataGridView5";
            this.dataGridView5.AllowUserToAddRows = false;
            this.dataGridView5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView5.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView5_DataBindingComplete);
            // 
            // label29
            // 
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(200, 20);
            this.label29.Text = "Listelenen : 0";
            this.label29.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.dataGridView6);
            this.tabPage9.Controls.Add(this.label16);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(1152, 494);
            this.tabPage9.Text = "GEÇİCİ";
            // 
            // dataGridView6
            // 
            this.dataGridView6.Name = "dataGridView6";
            this.dataGridView6.AllowUserToAddRows = false;
            this.dataGridView6.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView6.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView6_DataBindingComplete);
            // 
            // label16
            // 
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(200, 20);
            this.label16.Text = "Listelenen : 0";
            this.label16.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.dataGridView7);
            this.tabPage11.Controls.Add(this.label17);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Size = new System.Drawing.Size(1152, 494);
            this.tabPage11.Text = "YGV";
            // 
            // dataGridView7
            // 
            this.dataGridView7.Name = "dataGridView7";
            this.dataGridView7.AllowUserToAddRows = false;
            this.dataGridView7.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView7.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView7_DataBindingComplete);
            // 
            // label17
            // 
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(200, 20);
            this.label17.Text = "Listelenen : 0";
            this.label17.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.dataGridView8);
            this.tabPage12.Controls.Add(this.label30);
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Size = new System.Drawing.Size(1152, 494);
            this.tabPage12.Text = "KV";
            // 
            // dataGridView8
            // 
            this.dataGridView8.Name = "dataGridView8";
            this.dataGridView8.AllowUserToAddRows = false;
            this.dataGridView8.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView8.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView8_DataBindingComplete);
            // 
            // label30
            // 
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(200, 20);
            this.label30.Text = "Listelenen : 0";
            this.label30.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.dataGridView10);
            this.tabPage13.Controls.Add(this.label52);
            this.tabPage13.Location = new System.Drawing.Point(4, 22);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Size = new System.Drawing.Size(1152, 494);
            this.tabPage13.Text = "KDV Beyanı (Aylık Ciro)";
            // 
            // dataGridView10
            // 
            this.dataGridView10.Name = "dataGridView10";
            this.dataGridView10.AllowUserToAddRows = false;
            this.dataGridView10.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView10.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView10_DataBindingComplete);
            // 
            // label52
            // 
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(200, 20);
            this.label52.Text = "Listelenen : 0";
            this.label52.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(10, 628);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(1160, 40);
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(10, 8);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(220, 18);
            this.label61.Text = "VKN";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(10, 28);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(220, 20);
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(240, 8);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(220, 18);
            this.label62.Text = "TCKN";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(240, 28);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(220, 20);
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(470, 8);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(220, 18);
            this.label63.Text = "Adı";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(470, 28);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(220, 20);
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(700, 8);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(220, 18);
            this.label64.Text = "Unvan/Soyad";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(700, 28);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(220, 20);
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(930, 8);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(220, 18);
            this.label65.Text = "Cep Tel";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(930, 28);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(220, 20);
            // 
            // dataGridView2
            // 
            this.dataGridView2.Location = new System.Drawing.Point(10, 60);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(1160, 610);
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView2.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dataGridView2_CellValuePushed);
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(10, 13);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(45, 20);
            this.label66.Text = "Tür :";
            // 
            // comboBox1
            // 
            this.comboBox1.Location = new System.Drawing.Point(60, 10);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(240, 21);
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "KDV",
            "MUHTASAR",
            "GEÇİCİ",
            "YGV",
            "KV",
            "DEVREDEN KDV",
            "AYLIK CİRO (KDV Beyanından)"});
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(315, 13);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(60, 20);
            this.label67.Text = "Dönem :";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(380, 10);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(160, 20);
            this.textBox7.TextChanged += new System.EventHandler(this.textBox7_TextChanged);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(560, 8);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(100, 27);
            this.button12.Text = "Listele";
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(670, 8);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(150, 27);
            this.button11.Text = "Müşterileri Yenile";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(830, 8);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(120, 27);
            this.button15.Text = "Hepsini Seç";
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // dataGridView3
            // 
            this.dataGridView3.Location = new System.Drawing.Point(10, 45);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.Size = new System.Drawing.Size(1160, 380);
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnCheck});
            this.dataGridView3.Click += new System.EventHandler(this.dataGridView3_Click);
            this.dataGridView3.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView3_CellClick);
            this.dataGridView3.SelectionChanged += new System.EventHandler(this.dataGridView3_SelectionChanged);
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(10, 435);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(560, 130);
            this.textBox17.Multiline = true;
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(10, 575);
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(560, 60);
            this.textBox18.Multiline = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton5);
            this.groupBox1.Controls.Add(this.radioButton6);
            this.groupBox1.Controls.Add(this.radioButton7);
            this.groupBox1.Location = new System.Drawing.Point(580, 430);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(280, 105);
            this.groupBox1.Text = "Ciro mesajı";
            // 
            // radioButton5
            // 
            this.radioButton5.Location = new System.Drawing.Point(10, 20);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(260, 22);
            this.radioButton5.Text = "Aylık ciro";
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton6
            // 
            this.radioButton6.Location = new System.Drawing.Point(10, 45);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(260, 22);
            this.radioButton6.Text = "Ciro ve aylık artış";
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            // 
            // radioButton7
            // 
            this.radioButton7.Location = new System.Drawing.Point(10, 70);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(260, 22);
            this.radioButton7.Text = "Ciro, kümülatif ve artışlar";
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Controls.Add(this.label69);
            this.groupBox2.Controls.Add(this.label70);
            this.groupBox2.Controls.Add(this.richTextBox2);
            this.groupBox2.Controls.Add(this.richTextBox3);
            this.groupBox2.Location = new System.Drawing.Point(580, 540);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(280, 125);
            this.groupBox2.Text = "Gönderim";
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(10, 20);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(260, 22);
            this.radioButton1.Text = "Hemen gönder";
            this.radioButton1.Checked = true;
            this.radioButton1.Click += new System.EventHandler(this.radioButton1_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(10, 45);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(260, 22);
            this.radioButton2.Text = "İleri tarihli gönder";
            this.radioButton2.Click += new System.EventHandler(this.radioButton2_Click);
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(10, 72);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(125, 18);
            this.label69.Text = "Başlangıç";
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(140, 72);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(125, 18);
            this.label70.Text = "Bitiş";
            // 
            // richTextBox2
            // 
            this.richTextBox2.Location = new System.Drawing.Point(10, 92);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(125, 24);
            this.richTextBox2.Enabled = false;
            // 
            // richTextBox3
            // 
            this.richTextBox3.Location = new System.Drawing.Point(140, 92);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.Size = new System.Drawing.Size(125, 24);
            this.richTextBox3.Enabled = false;
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(875, 438);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(60, 20);
            this.label68.Text = "Başlık :";
            // 
            // comboBox3
            // 
            this.comboBox3.Location = new System.Drawing.Point(940, 435);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(200, 21);
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(875, 470);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(150, 35);
            this.button10.Text = "SMS Gönder";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // dataGridView4
            // 
            this.dataGridView4.Location = new System.Drawing.Point(10, 10);
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.Size = new System.Drawing.Size(700, 620);
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1});
            this.dataGridView4.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView4_CellContentClick);
            this.dataGridView4.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView4_CellValueChanged);
            this.dataGridView4.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dataGridView4_CellValuePushed);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(10, 640);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(300, 20);
            this.label18.Text = "Gönderim Adedi : 0";
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // comboBox4
            // 
            this.comboBox4.Location = new System.Drawing.Point(720, 10);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(450, 21);
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "Sayın mükellefimiz, beyanname ve ödeme tarihleri yaklaşmaktadır. Belgelerinizi ofisimize ulaştırmanızı rica ederiz.",
            "Sayın mükellefimiz, vergi ödemelerinizi vade tarihine kadar yapmanızı hatırlatır, iyi çalışmalar dileriz.",
            "Yeni yılınızı kutlar, sağlık ve başarı dolu bir yıl dileriz.",
            "Bayramınızı kutlar, sevdiklerinizle birlikte mutlu bayramlar dileriz."});
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            this.comboBox4.Click += new System.EventHandler(this.comboBox4_Click);
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(720, 40);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(450, 150);
            this.textBox16.Multiline = true;
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(720, 203);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(60, 20);
            this.label71.Text = "Başlık :";
            // 
            // comboBox2
            // 
            this.comboBox2.Location = new System.Drawing.Point(785, 200);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(200, 21);
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton3);
            this.groupBox3.Controls.Add(this.radioButton4);
            this.groupBox3.Controls.Add(this.label73);
            this.groupBox3.Controls.Add(this.label74);
            this.groupBox3.Controls.Add(this.richTextBox4);
            this.groupBox3.Controls.Add(this.richTextBox5);
            this.groupBox3.Location = new System.Drawing.Point(720, 230);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(450, 125);
            this.groupBox3.Text = "Gönderim";
            // 
            // radioButton3
            // 
            this.radioButton3.Location = new System.Drawing.Point(10, 20);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(260, 22);
            this.radioButton3.Text = "Hemen gönder";
            this.radioButton3.Checked = true;
            this.radioButton3.Click += new System.EventHandler(this.radioButton3_Click);
            // 
            // radioButton4
            // 
            this.radioButton4.Location = new System.Drawing.Point(10, 45);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(260, 22);
            this.radioButton4.Text = "İleri tarihli gönder";
            this.radioButton4.Click += new System.EventHandler(this.radioButton4_Click);
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(10, 72);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(150, 18);
            this.label73.Text = "Başlangıç";
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(170, 72);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(150, 18);
            this.label74.Text = "Bitiş";
            // 
            // richTextBox4
            // 
            this.richTextBox4.Location = new System.Drawing.Point(10, 92);
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox4.Size = new System.Drawing.Size(150, 24);
            this.richTextBox4.Enabled = false;
            // 
            // richTextBox5
            // 
            this.richTextBox5.Location = new System.Drawing.Point(170, 92);
            this.richTextBox5.Name = "richTextBox5";
            this.richTextBox5.Size = new System.Drawing.Size(150, 24);
            this.richTextBox5.Enabled = false;
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(720, 365);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(150, 35);
            this.button16.Text = "SMS Gönder";
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(720, 410);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(450, 60);
            this.textBox15.Multiline = true;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(10, 18);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(110, 20);
            this.label75.Text = "Kullanıcı Kodu";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(125, 15);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(220, 20);
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(10, 48);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(110, 20);
            this.label76.Text = "Şifre";
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(125, 45);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(220, 20);
            this.textBox11.PasswordChar = '*';
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(10, 78);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(110, 20);
            this.label77.Text = "Başlık 1";
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(125, 75);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(220, 20);
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(10, 108);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(110, 20);
            this.label78.Text = "Başlık 2";
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(125, 105);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(220, 20);
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(10, 138);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(110, 20);
            this.label79.Text = "Başlık 3";
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(125, 135);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(220, 20);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(125, 170);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(105, 30);
            this.button13.Text = "Kaydet";
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(240, 170);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(105, 30);
            this.button14.Text = "Operatör Testi";
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(10, 218);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(110, 20);
            this.label80.Text = "Kredi";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(125, 215);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(220, 20);
            this.textBox8.ReadOnly = true;
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(125, 245);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(250, 22);
            this.checkBox3.Text = "Açılışta kredi sorgula";
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(400, 18);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(200, 20);
            this.label38.Text = "Abone ol";
            this.label38.Click += new System.EventHandler(this.label38_Click);
            this.label38.MouseHover += new System.EventHandler(this.label38_MouseHover);
            this.label38.MouseLeave += new System.EventHandler(this.label38_MouseLeave);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(400, 48);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(200, 20);
            this.label40.Text = "Yeni abonelik";
            this.label40.Click += new System.EventHandler(this.label40_Click);
            this.label40.MouseHover += new System.EventHandler(this.label40_MouseHover);
            this.label40.MouseLeave += new System.EventHandler(this.label40_MouseLeave);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(400, 78);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(200, 20);
            this.label41.Text = "Abonelik bilgileri";
            this.label41.Click += new System.EventHandler(this.label41_Click);
            this.label41.MouseHover += new System.EventHandler(this.label41_MouseHover);
            this.label41.MouseLeave += new System.EventHandler(this.label41_MouseLeave);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(400, 108);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(200, 20);
            this.label42.Text = "Fiyatlandırma";
            this.label42.Click += new System.EventHandler(this.label42_Click);
            this.label42.MouseHover += new System.EventHandler(this.label42_MouseHover);
            this.label42.MouseLeave += new System.EventHandler(this.label42_MouseLeave);
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(10, 10);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(600, 200);
            this.textBox10.Text = "Bize bir şeyler yaz...";
            this.textBox10.Multiline = true;
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new System.Drawing.Point(10, 220);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(180, 22);
            this.checkBox4.Text = "İletişim bilgisi ekle";
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(200, 220);
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(300, 20);
            this.textBox19.Visible = false;
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(10, 250);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(120, 30);
            this.button17.Text = "Gönder";
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(10, 298);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(60, 20);
            this.label81.Text = "IP :";
            // 
            // richTextBox6
            // 
            this.richTextBox6.Location = new System.Drawing.Point(75, 295);
            this.richTextBox6.Name = "richTextBox6";
            this.richTextBox6.Size = new System.Drawing.Size(250, 45);
            this.richTextBox6.ReadOnly = true;
            this.richTextBox6.TextChanged += new System.EventHandler(this.richTextBox6_TextChanged);
            this.richTextBox6.BindingContextChanged += new System.EventHandler(this.richTextBox6_BindingContextChanged);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(10, 355);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(250, 20);
            this.linkLabel1.Text = "www.smsapp.example";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.linkLabel1.MouseHover += new System.EventHandler(this.linkLabel1_MouseHover);
            this.linkLabel1.MouseLeave += new System.EventHandler(this.linkLabel1_MouseLeave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(10, 385);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 50);
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(120, 400);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(200, 20);
            this.label15.Text = "ZalriTix";
            this.label15.Click += new System.EventHandler(this.label15_Click);
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(10, 10);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(150, 27);
            this.button26.Text = "ONAYT Karşılaştır";
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(170, 10);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(150, 27);
            this.button27.Text = "2. Satırı Karşılaştır";
            this.button27.Click += new System.EventHandler(this.button27_Click);
            // 
            // textBox32
            // 
            this.textBox32.Location = new System.Drawing.Point(10, 50);
            this.textBox32.Name = "textBox32";
            this.textBox32.Size = new System.Drawing.Size(150, 20);
            // 
            // textBox33
            // 
            this.textBox33.Location = new System.Drawing.Point(170, 50);
            this.textBox33.Name = "textBox33";
            this.textBox33.Size = new System.Drawing.Size(150, 20);
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Location = new System.Drawing.Point(10, 80);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(150, 20);
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker3.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.Location = new System.Drawing.Point(170, 80);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.Size = new System.Drawing.Size(150, 20);
            this.dateTimePicker4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker4.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            // 
            // textBox30
            // 
            this.textBox30.Location = new System.Drawing.Point(10, 110);
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new System.Drawing.Size(150, 20);
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(170, 110);
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new System.Drawing.Size(150, 20);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(340, 10);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(100, 27);
            this.button18.Text = "button18";
            this.button18.Visible = false;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(450, 10);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(100, 27);
            this.button19.Text = "button19";
            this.button19.Visible = false;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(560, 10);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(100, 27);
            this.button28.Text = "button28";
            this.button28.Visible = false;
            this.button28.Click += new System.EventHandler(this.button28_Click);
            // 
            // textBox24
            // 
            this.textBox24.Location = new System.Drawing.Point(10, 150);
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new System.Drawing.Size(150, 20);
            this.textBox24.TextChanged += new System.EventHandler(this.textBox24_TextChanged);
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(170, 150);
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(150, 20);
            this.textBox25.TextChanged += new System.EventHandler(this.textBox25_TextChanged);
            // 
            // textBox26
            // 
            this.textBox26.Location = new System.Drawing.Point(330, 150);
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new System.Drawing.Size(150, 20);
            this.textBox26.TextChanged += new System.EventHandler(this.textBox26_TextChanged);
            // 
            // dataGridView9
            // 
            this.dataGridView9.Location = new System.Drawing.Point(10, 180);
            this.dataGridView9.Name = "dataGridView9";
            this.dataGridView9.Size = new System.Drawing.Size(1160, 480);
            this.dataGridView9.AllowUserToAddRows = false;
            this.dataGridView9.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView9.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView9_CellContentClick);
            // 
            // ColumnCheck
            // 
            this.ColumnCheck.HeaderText = "Seç";
            this.ColumnCheck.Name = "ColumnCheck";
            this.ColumnCheck.Width = 40;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "Seç";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Width = 40;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = System.Drawing.SystemIcons.Application;
            this.notifyIcon1.Text = "ZalriTix";
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gösterToolStripMenuItem,
            this.gizleToolStripMenuItem,
            this.çıkışToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(110, 70);
            // 
            // gösterToolStripMenuItem
            // 
            this.gösterToolStripMenuItem.Name = "gösterToolStripMenuItem";
            this.gösterToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.gösterToolStripMenuItem.Text = "Göster";
            this.gösterToolStripMenuItem.Click += new System.EventHandler(this.gösterToolStripMenuItem_Click);
            // 
            // gizleToolStripMenuItem
            // 
            this.gizleToolStripMenuItem.Name = "gizleToolStripMenuItem";
            this.gizleToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.gizleToolStripMenuItem.Text = "Gizle";
            this.gizleToolStripMenuItem.Click += new System.EventHandler(this.gizleToolStripMenuItem_Click);
            // 
            // çıkışToolStripMenuItem
            // 
            this.çıkışToolStripMenuItem.Name = "çıkışToolStripMenuItem";
            this.çıkışToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.çıkışToolStripMenuItem.Text = "Çıkış";
            this.çıkışToolStripMenuItem.Click += new System.EventHandler(this.çıkışToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.Controls.Add(this.tabControl1);
            this.ClientSize = new System.Drawing.Size(1200, 730);
            this.Name = "Form1";
            this.Text = "ZalriTix";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form1_KeyPress);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView9)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabPage13.ResumeLayout(false);
            this.tabPage12.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.DataGridView dataGridView5;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.DataGridView dataGridView6;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.DataGridView dataGridView7;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.DataGridView dataGridView8;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.DataGridView dataGridView10;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.RichTextBox richTextBox3;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.DataGridView dataGridView4;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.RichTextBox richTextBox4;
        private System.Windows.Forms.RichTextBox richTextBox5;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.RichTextBox richTextBox6;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.TextBox textBox32;
        private System.Windows.Forms.TextBox textBox33;
        private System.Windows.Forms.DateTimePicker dateTimePicker3;
        private System.Windows.Forms.DateTimePicker dateTimePicker4;
        private System.Windows.Forms.TextBox textBox30;
        private System.Windows.Forms.TextBox textBox31;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.TextBox textBox24;
        private System.Windows.Forms.TextBox textBox25;
        private System.Windows.Forms.TextBox textBox26;
        private System.Windows.Forms.DataGridView dataGridView9;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnCheck;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem gösterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gizleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem çıkışToolStripMenuItem;
    }
}
