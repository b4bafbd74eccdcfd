namespace Image_Analysis {
    partial class Form1 {
        /// <summary>
        /// The form's components; DisposeComponents disposes them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the controls and components, sets their start values and wires their handlers.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rotate90ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.expcheckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.httpnetcppcomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clickToCheckTheMostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label33 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.img_size = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.trackBar3 = new System.Windows.Forms.TrackBar();
            this.trackBar4 = new System.Windows.Forms.TrackBar();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.richTextBox5 = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.timer5 = new System.Windows.Forms.Timer(this.components);
            this.timer6 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            //
            // menuStrip1
            //
            this.menuStrip1.AllowDrop = true;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.fileToolStripMenuItem1, this.printToolStripMenuItem, this.rotate90ToolStripMenuItem,
                this.flipToolStripMenuItem, this.toolStripTextBox1, this.expcheckToolStripMenuItem,
                this.helpToolStripMenuItem, this.exitToolStripMenuItem, this.sToolStripMenuItem});
            this.menuStrip1.DragEnter += new System.Windows.Forms.DragEventHandler(this.menuStrip1_DragEnter);
            this.fileToolStripMenuItem1.Text = "File";
            this.fileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.openToolStripMenuItem1, this.toolStripMenuItem1});
            this.openToolStripMenuItem1.Text = "Open...";
            this.openToolStripMenuItem1.Click += new System.EventHandler(this.openToolStripMenuItem1_Click);
            this.toolStripMenuItem1.Text = "Close";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            this.printToolStripMenuItem.Text = "Print";
            this.printToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.printToolStripMenuItem_MouseDown);
            this.printToolStripMenuItem.DropDownClosed += new System.EventHandler(this.printToolStripMenuItem_DropDownClosed);
            this.rotate90ToolStripMenuItem.Text = "Turn 90";
            this.rotate90ToolStripMenuItem.Click += new System.EventHandler(this.rotate90ToolStripMenuItem_Click);
            this.flipToolStripMenuItem.Text = "Flip";
            this.flipToolStripMenuItem.Click += new System.EventHandler(this.flipToolStripMenuItem_Click);
            this.toolStripTextBox1.Text = "0";
            this.toolStripTextBox1.Size = new System.Drawing.Size(40, 23);
            this.expcheckToolStripMenuItem.Text = "Turn by angle";
            this.expcheckToolStripMenuItem.Click += new System.EventHandler(this.expcheckToolStripMenuItem_Click);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.httpnetcppcomToolStripMenuItem, this.clickToCheckTheMostToolStripMenuItem, this.checkForUpdateToolStripMenuItem});
            this.helpToolStripMenuItem.DropDownClosed += new System.EventHandler(this.helpToolStripMenuItem_DropDownClosed);
            this.httpnetcppcomToolStripMenuItem.Text = "Home page";
            this.httpnetcppcomToolStripMenuItem.Click += new System.EventHandler(this.httpnetcppcomToolStripMenuItem_Click);
            this.clickToCheckTheMostToolStripMenuItem.Text = "Newest version";
            this.clickToCheckTheMostToolStripMenuItem.Click += new System.EventHandler(this.clickToCheckTheMostToolStripMenuItem_Click);
            this.checkForUpdateToolStripMenuItem.Text = "Check for update";
            this.checkForUpdateToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdateToolStripMenuItem_Click);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            //
            // splitContainer1: the controls on the left, the picture's tab page on the right
            //
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Size = new System.Drawing.Size(1000, 676);
            this.splitContainer1.SplitterDistance = 290;
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.label33);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Paint);
            this.label33.Text = ">>";
            this.label33.Location = new System.Drawing.Point(3, 3);
            this.label33.Size = new System.Drawing.Size(30, 20);
            this.label33.Visible = false;
            this.label33.Click += new System.EventHandler(this.label33_Click);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabPage1.Text = "Picture";
            this.tabPage1.AllowDrop = true;
            this.tabPage1.Controls.Add(this.label38);
            this.tabPage1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tabPage1_MouseMove);
            this.tabPage1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabPage1_MouseDown);
            this.tabPage1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tabPage1_MouseUp);
            this.tabPage1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.tabPage1_MouseWheel);
            this.tabPage1.MouseEnter += new System.EventHandler(this.tabPage1_MouseEnter);
            this.tabPage1.DoubleClick += new System.EventHandler(this.tabPage1_DoubleClick);
            this.tabPage1.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage1_Paint);
            this.tabPage1.DragEnter += new System.Windows.Forms.DragEventHandler(this.tabPage1_DragEnter);
            this.tabPage1.DragDrop += new System.Windows.Forms.DragEventHandler(this.tabPage1_DragDrop);
            this.tabPage1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.tabPage1_Scroll);
            this.label38.Location = new System.Drawing.Point(10, 10);
            this.label38.AutoSize = true;
            this.label38.Visible = false;
            //
            // panel1: the controls, hidden by label36 and shown again by label33
            //
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.AutoScroll = true;
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.button2, this.button1, this.button3, this.label36, this.button4, this.button6, this.checkBox1, this.checkBox9,
                this.checkBox2, this.richTextBox2, this.checkBox3, this.richTextBox3, this.checkBox4, this.checkBox5, this.label18,
                this.checkBox8, this.button7, this.label37, this.richTextBox1, this.richTextBox4, this.label22, this.checkBox7,
                this.checkBox6, this.label34, this.label23, this.numericUpDown3, this.button16, this.img_size, this.trackBar1,
                this.trackBar2, this.pictureBox2, this.trackBar3, this.trackBar4, this.pictureBox3, this.label1, this.label2,
                this.numericUpDown1, this.numericUpDown2, this.label7, this.pictureBox1, this.pictureBox6, this.label43,
                this.label44, this.panel2, this.panel3, this.webBrowser1});
            this.button2.Text = "Move";
            this.button2.Location = new System.Drawing.Point(5, 5);
            this.button2.Size = new System.Drawing.Size(70, 25);
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button1.Text = "Rectangle";
            this.button1.Location = new System.Drawing.Point(80, 5);
            this.button1.Size = new System.Drawing.Size(75, 25);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button3.Text = "Move rect.";
            this.button3.Location = new System.Drawing.Point(160, 5);
            this.button3.Size = new System.Drawing.Size(75, 25);
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.label36.Text = "<<";
            this.label36.Location = new System.Drawing.Point(240, 10);
            this.label36.Size = new System.Drawing.Size(25, 20);
            this.label36.Click += new System.EventHandler(this.label36_Click);
            this.button4.Text = "Quantify";
            this.button4.Location = new System.Drawing.Point(5, 35);
            this.button4.Size = new System.Drawing.Size(150, 25);
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button6.Text = "Clear";
            this.button6.Location = new System.Drawing.Point(160, 35);
            this.button6.Size = new System.Drawing.Size(75, 25);
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.checkBox1.Text = "Negative";
            this.checkBox1.Location = new System.Drawing.Point(5, 65);
            this.checkBox1.Size = new System.Drawing.Size(110, 20);
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.checkBox9.Text = "Cross lines";
            this.checkBox9.Location = new System.Drawing.Point(120, 65);
            this.checkBox9.Size = new System.Drawing.Size(110, 20);
            this.checkBox9.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
            this.checkBox2.Text = "Bg. sum";
            this.checkBox2.Location = new System.Drawing.Point(5, 90);
            this.checkBox2.Size = new System.Drawing.Size(110, 20);
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            this.richTextBox2.Location = new System.Drawing.Point(120, 88);
            this.richTextBox2.Size = new System.Drawing.Size(115, 22);
            this.checkBox3.Text = "Bg. per pixel";
            this.checkBox3.Checked = true;
            this.checkBox3.Location = new System.Drawing.Point(5, 115);
            this.checkBox3.Size = new System.Drawing.Size(110, 20);
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            this.richTextBox3.Text = "0";
            this.richTextBox3.Location = new System.Drawing.Point(120, 113);
            this.richTextBox3.Size = new System.Drawing.Size(115, 22);
            this.checkBox4.Text = "Shown";
            this.checkBox4.Checked = true;
            this.checkBox4.Location = new System.Drawing.Point(5, 140);
            this.checkBox4.Size = new System.Drawing.Size(110, 20);
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged_1);
            this.checkBox5.Text = "Raw";
            this.checkBox5.Location = new System.Drawing.Point(120, 140);
            this.checkBox5.Size = new System.Drawing.Size(110, 20);
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged_1);
            this.label18.Location = new System.Drawing.Point(5, 162);
            this.label18.Size = new System.Drawing.Size(230, 18);
            this.checkBox8.Text = "Shown only";
            this.checkBox8.Location = new System.Drawing.Point(5, 182);
            this.checkBox8.Size = new System.Drawing.Size(110, 20);
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            this.button7.Text = "Back";
            this.button7.Location = new System.Drawing.Point(120, 180);
            this.button7.Size = new System.Drawing.Size(55, 23);
            this.button7.Visible = false;
            this.button7.Click += new System.EventHandler(this.button7_Click_1);
            this.label37.Text = "on";
            this.label37.Location = new System.Drawing.Point(180, 184);
            this.label37.Size = new System.Drawing.Size(55, 18);
            this.label37.Visible = false;
            this.richTextBox1.Location = new System.Drawing.Point(5, 207);
            this.richTextBox1.Size = new System.Drawing.Size(115, 90);
            this.richTextBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.richTextBox1_MouseUp);
            this.richTextBox4.Location = new System.Drawing.Point(125, 207);
            this.richTextBox4.Size = new System.Drawing.Size(110, 90);
            this.richTextBox4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.richTextBox4_MouseUp);
            this.label22.Location = new System.Drawing.Point(5, 300);
            this.label22.Size = new System.Drawing.Size(230, 18);
            this.checkBox7.Text = "Collect";
            this.checkBox7.Location = new System.Drawing.Point(5, 320);
            this.checkBox7.Size = new System.Drawing.Size(110, 20);
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            this.checkBox6.Location = new System.Drawing.Point(120, 320);
            this.checkBox6.Size = new System.Drawing.Size(18, 20);
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            this.label34.Location = new System.Drawing.Point(140, 322);
            this.label34.Size = new System.Drawing.Size(95, 18);
            this.label34.Click += new System.EventHandler(this.label34_Click);
            this.label23.Text = "Factor";
            this.label23.Location = new System.Drawing.Point(5, 347);
            this.label23.Size = new System.Drawing.Size(45, 18);
            this.label23.MouseEnter += new System.EventHandler(this.label23_MouseEnter);
            this.label23.MouseLeave += new System.EventHandler(this.label23_MouseLeave);
            this.numericUpDown3.Location = new System.Drawing.Point(50, 345);
            this.numericUpDown3.Size = new System.Drawing.Size(55, 22);
            this.numericUpDown3.Minimum = new decimal(1);
            this.numericUpDown3.Maximum = new decimal(100);
            this.numericUpDown3.Value = new decimal(1);
            this.numericUpDown3.Enabled = false;
            this.numericUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown3_ValueChanged);
            this.button16.Text = "Lin./sq.";
            this.button16.Location = new System.Drawing.Point(110, 344);
            this.button16.Size = new System.Drawing.Size(65, 23);
            this.button16.Click += new System.EventHandler(this.button16_Click_2);
            this.img_size.Text = "Type";
            this.img_size.Location = new System.Drawing.Point(180, 344);
            this.img_size.Size = new System.Drawing.Size(55, 23);
            this.img_size.Click += new System.EventHandler(this.img_size_Click);
            this.trackBar1.Location = new System.Drawing.Point(5, 372);
            this.trackBar1.Size = new System.Drawing.Size(230, 45);
            this.trackBar1.Maximum = 100;
            this.trackBar1.TickFrequency = 10;
            this.trackBar1.Value = 50;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
            this.trackBar2.Location = new System.Drawing.Point(5, 420);
            this.trackBar2.Size = new System.Drawing.Size(200, 45);
            this.trackBar2.Minimum = -100;
            this.trackBar2.Maximum = 100;
            this.trackBar2.TickFrequency = 20;
            this.trackBar2.Scroll += new System.EventHandler(this.trackBar2_Scroll_1);
            this.trackBar2.ValueChanged += new System.EventHandler(this.trackBar2_Scroll_1);
            this.pictureBox2.Location = new System.Drawing.Point(210, 425);
            this.pictureBox2.Size = new System.Drawing.Size(25, 25);
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.trackBar3.Location = new System.Drawing.Point(5, 468);
            this.trackBar3.Size = new System.Drawing.Size(95, 45);
            this.trackBar3.Maximum = 200;
            this.trackBar3.TickFrequency = 20;
            this.trackBar3.Value = 100;
            this.trackBar4.Location = new System.Drawing.Point(105, 468);
            this.trackBar4.Size = new System.Drawing.Size(95, 45);
            this.trackBar4.Maximum = 100;
            this.trackBar4.TickFrequency = 10;
            this.trackBar4.Value = 15;
            this.pictureBox3.Location = new System.Drawing.Point(210, 473);
            this.pictureBox3.Size = new System.Drawing.Size(25, 25);
            this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            this.label1.Text = "Reset";
            this.label1.Location = new System.Drawing.Point(5, 515);
            this.label1.Size = new System.Drawing.Size(45, 18);
            this.label1.Click += new System.EventHandler(this.label1_Click);
            this.label2.Text = "Reset";
            this.label2.Location = new System.Drawing.Point(105, 515);
            this.label2.Size = new System.Drawing.Size(45, 18);
            this.label2.Click += new System.EventHandler(this.label2_Click_1);
            this.numericUpDown1.Location = new System.Drawing.Point(5, 538);
            this.numericUpDown1.Size = new System.Drawing.Size(55, 22);
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            this.numericUpDown2.Location = new System.Drawing.Point(65, 538);
            this.numericUpDown2.Size = new System.Drawing.Size(55, 22);
            this.numericUpDown2.ValueChanged += new System.EventHandler(this.numericUpDown2_ValueChanged);
            this.label7.Text = "100";
            this.label7.Location = new System.Drawing.Point(125, 540);
            this.label7.Size = new System.Drawing.Size(50, 18);
            this.pictureBox1.Location = new System.Drawing.Point(5, 565);
            this.pictureBox1.Size = new System.Drawing.Size(25, 25);
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox6.Location = new System.Drawing.Point(35, 565);
            this.pictureBox6.Size = new System.Drawing.Size(25, 25);
            this.pictureBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            this.label43.Text = "Ruler";
            this.label43.Location = new System.Drawing.Point(65, 570);
            this.label43.Size = new System.Drawing.Size(45, 18);
            this.label43.Click += new System.EventHandler(this.label43_Click);
            this.label44.Text = "Guide";
            this.label44.Location = new System.Drawing.Point(120, 570);
            this.label44.Size = new System.Drawing.Size(50, 18);
            this.label44.Click += new System.EventHandler(this.label44_Click);
            //
            // panel2: the result collection
            //
            this.panel2.Location = new System.Drawing.Point(5, 595);
            this.panel2.Size = new System.Drawing.Size(230, 120);
            this.panel2.Visible = false;
            this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.richTextBox5, this.button14, this.button15, this.button17});
            this.richTextBox5.Location = new System.Drawing.Point(0, 0);
            this.richTextBox5.Size = new System.Drawing.Size(230, 90);
            this.button14.Text = "Clear";
            this.button14.Location = new System.Drawing.Point(0, 95);
            this.button14.Size = new System.Drawing.Size(70, 23);
            this.button14.Click += new System.EventHandler(this.button14_Click_5);
            this.button15.Text = "Copy";
            this.button15.Location = new System.Drawing.Point(75, 95);
            this.button15.Size = new System.Drawing.Size(70, 23);
            this.button15.Click += new System.EventHandler(this.button15_Click_1);
            this.button17.Text = "New line";
            this.button17.Location = new System.Drawing.Point(150, 95);
            this.button17.Size = new System.Drawing.Size(80, 23);
            this.button17.Click += new System.EventHandler(this.button17_Click_2);
            //
            // panel3: the size ruler's calibration
            //
            this.panel3.Location = new System.Drawing.Point(5, 720);
            this.panel3.Size = new System.Drawing.Size(230, 60);
            this.panel3.Visible = false;
            this.panel3.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.numericUpDown4, this.label42, this.button9, this.button8, this.button18});
            this.numericUpDown4.Location = new System.Drawing.Point(0, 0);
            this.numericUpDown4.Size = new System.Drawing.Size(90, 22);
            this.numericUpDown4.Minimum = new decimal(1);
            this.numericUpDown4.Maximum = new decimal(1000000);
            this.numericUpDown4.Value = new decimal(1000);
            this.numericUpDown4.ValueChanged += new System.EventHandler(this.numericUpDown4_ValueChanged);
            this.numericUpDown4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown4_KeyUp);
            this.label42.Text = "0";
            this.label42.Location = new System.Drawing.Point(95, 3);
            this.label42.Size = new System.Drawing.Size(40, 18);
            this.button18.Text = "?";
            this.button18.Location = new System.Drawing.Point(140, 0);
            this.button18.Size = new System.Drawing.Size(25, 23);
            this.button18.Click += new System.EventHandler(this.button18_Click_2);
            this.button9.Text = "Restart";
            this.button9.Location = new System.Drawing.Point(0, 30);
            this.button9.Size = new System.Drawing.Size(70, 23);
            this.button9.Click += new System.EventHandler(this.button9_Click);
            this.button8.Text = "Close";
            this.button8.Location = new System.Drawing.Point(75, 30);
            this.button8.Size = new System.Drawing.Size(70, 23);
            this.button8.Click += new System.EventHandler(this.button8_Click_1);
            this.webBrowser1.Location = new System.Drawing.Point(5, 785);
            this.webBrowser1.Size = new System.Drawing.Size(230, 120);
            //
            // components
            //
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            this.printDocument1.OriginAtMargins = true;
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.printPreviewDialog1_FormClosed_1);
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            this.timer5.Tick += new System.EventHandler(this.timer5_Tick);
            this.timer6.Interval = 8000;
            this.timer6.Enabled = true;
            this.timer6.Tick += new System.EventHandler(this.timer6_Tick);
            //
            // Form1
            //
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.AllowDrop = true;
            this.KeyPreview = true;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Text = "Image_Analysis";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
            this.DoubleClick += new System.EventHandler(this.Form1_DoubleClick);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem1, openToolStripMenuItem1, toolStripMenuItem1,
            printToolStripMenuItem, rotate90ToolStripMenuItem, flipToolStripMenuItem, expcheckToolStripMenuItem,
            helpToolStripMenuItem, httpnetcppcomToolStripMenuItem, clickToCheckTheMostToolStripMenuItem,
            checkForUpdateToolStripMenuItem, exitToolStripMenuItem, sToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel1, panel2, panel3;
        private System.Windows.Forms.Button button1, button2, button3, button4, button6, button7, button8, button9,
            button14, button15, button16, button17, button18, img_size;
        private System.Windows.Forms.CheckBox checkBox1, checkBox2, checkBox3, checkBox4, checkBox5, checkBox6,
            checkBox7, checkBox8, checkBox9;
        private System.Windows.Forms.NumericUpDown numericUpDown1, numericUpDown2, numericUpDown3, numericUpDown4;
        private System.Windows.Forms.TrackBar trackBar1, trackBar2, trackBar3, trackBar4;
        private System.Windows.Forms.RichTextBox richTextBox1, richTextBox2, richTextBox3, richTextBox4, richTextBox5;
        private System.Windows.Forms.Label label1, label2, label7, label18, label22, label23, label33, label34,
            label36, label37, label38, label42, label43, label44;
        private System.Windows.Forms.PictureBox pictureBox1, pictureBox2, pictureBox3, pictureBox6;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Timer timer1, timer2, timer4, timer5, timer6;
    }
}
