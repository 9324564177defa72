/*
 * A Windows Forms dialog that collects filter settings for a report of sent letters, with the
 * title "گزارشگیری نامه های صادره", and then opens that report. Each check box enables its own
 * input boxes. button1_Click checks an optional start date and end date, writes them and the
 * subject, receiver and number filters into static fields of Class1, and then creates and shows
 * R_Lsender1. Those Class1 fields are the only state this form hands on, and they are written
 * before the report form is built. Clicking pictureBox2 opens a new mainpage and closes this form.
 */
namespace dabirkhaneh
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class R_Lsender : Form
    {
        /// <summary>
        /// Holds every filter control. Only pictureBox2, label1 and panel1 sit directly on the
        /// form.
        /// </summary>
        private Panel panel1;
        /// <summary>
        /// The check boxes work as filter switches: checkBox1 turns on the date range, checkBox2
        /// the subject, checkBox3 the receiver and checkBox4 the number, each through its own
        /// CheckedChanged handler.
        /// </summary>
        private CheckBox checkBox4;
        private CheckBox checkBox3;
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private TextBox txtnumber;
        private Label label2;
        private Label label1;
        private Label label4;
        private Label label3;
        private Label label7;
        private Label label6;
        private Label label5;
        private Button button1;
        private TextBox txtreceiver;
        private TextBox txtsubject;
        private Label label10;
        /// <summary>
        /// txtyear, txtmonth and txtday hold the start date. The year box takes two digits, and the
        /// "13" label beside it is the prefix that button1_Click puts in front of them.
        /// </summary>
        private TextBox txtyear;
        private Label label8;
        private Label label9;
        private TextBox txtmonth;
        private TextBox txtday;
        private Label label11;
        /// <summary>
        /// txtyear1, txtmonth1 and txtday1 hold the end date, with the same two-digit layout as the
        /// start-date boxes.
        /// </summary>
        private TextBox txtyear1;
        private Label label12;
        private Label label13;
        private TextBox txtmonth1;
        private TextBox txtday1;
        private Label label14;
        private PictureBox pictureBox2;

        /// <summary>
        /// Disposes the components container only on an explicit dispose and only when it exists,
        /// then lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control and wires the events. All text boxes start disabled, so
        /// none of them accepts input until its check box is ticked. Each day, month and year box
        /// has MaxLength 2, which keeps every date part at one or two characters. Image resources
        /// are loaded by name from the form's resource manager.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof (R_Lsender));
            this.panel1 = new Panel();
            this.label11 = new Label();
            this.txtyear1 = new TextBox();
            this.label12 = new Label();
            this.label13 = new Label();
            this.txtmonth1 = new TextBox();
            this.txtday1 = new TextBox();
            this.label14 = new Label();
            this.button1 = new Button();
            this.txtreceiver = new TextBox();
            this.txtsubject = new TextBox();
            this.label10 = new Label();
            this.txtyear = new TextBox();
            this.label8 = new Label();
            this.label9 = new Label();
            this.txtmonth = new TextBox();
            this.txtday = new TextBox();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.checkBox4 = new CheckBox();
            this.checkBox3 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.checkBox1 = new CheckBox();
            this.txtnumber = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.pictureBox2 = new PictureBox();

            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.pictureBox2)).BeginInit();
            this.SuspendLayout();            
            this.panel1.BackgroundImage = Properties.Resources.bg;
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.txtyear1);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.txtmonth1);
            this.panel1.Controls.Add(this.txtday1);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.txtreceiver);
            this.panel1.Controls.Add(this.txtsubject);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txtyear);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txtmonth);
            this.panel1.Controls.Add(this.txtday);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.checkBox4);
            this.panel1.Controls.Add(this.checkBox3);
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.txtnumber);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new Point(12, 75);
            this.panel1.Name = "panel1";
            
            this.panel1.Size = new Size(438, 260);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new PaintEventHandler(this.panel1_Paint);
            this.label11.AutoSize = true;
            
            this.label11.Image = (Image)componentResourceManager.GetObject("label11.Image");
            this.label11.Location = new Point(9, 91);
            this.label11.Name = "label11";
            this.label11.RightToLeft = RightToLeft.Yes;
            this.label11.Size = new Size(19, 13);
            this.label11.TabIndex = 33;
            this.label11.Text = "13";            
            this.txtyear1.Enabled = false;
            this.txtyear1.Location = new Point(29, 87);
            this.txtyear1.MaxLength = 2;
            this.txtyear1.Name = "txtyear1";
            this.txtyear1.RightToLeft = RightToLeft.Yes;
            this.txtyear1.Size = new Size(31, 20);
            this.txtyear1.TabIndex = 7;
            this.label12.AutoSize = true;
            
            this.label12.Image = (Image)componentResourceManager.GetObject("label12.Image");
            this.label12.Location = new Point(63, 91);
            this.label12.Name = "label12";
            this.label12.RightToLeft = RightToLeft.Yes;
            this.label12.Size = new Size(12, 13);
            this.label12.TabIndex = 31;
            this.label12.Text = "/";
            this.label13.AutoSize = true;
            
            this.label13.Image = (Image)componentResourceManager.GetObject("label13.Image");
            this.label13.Location = new Point(112, 91);
            this.label13.Name = "label13";
            this.label13.RightToLeft = RightToLeft.Yes;
            this.label13.Size = new Size(12, 13);
            this.label13.TabIndex = 30;
            this.label13.Text = "/";            
            this.txtmonth1.Enabled = false;
            this.txtmonth1.Location = new Point(78, 88);
            this.txtmonth1.MaxLength = 2;
            this.txtmonth1.Name = "txtmonth1";
            this.txtmonth1.RightToLeft = RightToLeft.Yes;
            this.txtmonth1.Size = new Size(31, 20);
            this.txtmonth1.TabIndex = 8;            
            this.txtday1.Enabled = false;
            this.txtday1.Location = new Point(127, 88);
            this.txtday1.MaxLength = 2;
            this.txtday1.Name = "txtday1";
            this.txtday1.RightToLeft = RightToLeft.Yes;
            this.txtday1.Size = new Size(31, 20);
            this.txtday1.TabIndex = 9;
            this.label14.AutoSize = true;
            
            this.label14.Image = (Image)componentResourceManager.GetObject("label14.Image");

            this.label14.Location = new Point(163, 91);
            this.label14.Name = "label14";
            this.label14.RightToLeft = RightToLeft.Yes;
            this.label14.Size = new Size(49, 13);
            this.label14.TabIndex = 27;
            this.label14.Text = "تا تاریخ :";            
            this.button1.BackgroundImage = Properties.Resources.bg;
            this.button1.Image = Properties.Resources.bg;
            this.button1.Location = new Point(4, 230);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 13;
            this.button1.Text = "گزارش";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.txtreceiver.Enabled = false;
            this.txtreceiver.Location = new Point(96, 177);
            this.txtreceiver.Name = "txtreceiver";
            this.txtreceiver.RightToLeft = RightToLeft.Yes;
            this.txtreceiver.Size = new Size(279, 20);
            this.txtreceiver.TabIndex = 12;            
            this.txtsubject.Enabled = false;
            this.txtsubject.Location = new Point(96, 147);
            this.txtsubject.Name = "txtsubject";
            this.txtsubject.RightToLeft = RightToLeft.Yes;
            this.txtsubject.Size = new Size(279, 20);
            this.txtsubject.TabIndex = 11;
            this.label10.AutoSize = true;
            
            this.label10.Image = (Image) componentResourceManager.GetObject("label10.Image");
            this.label10.Location = new Point(226, 90);
            this.label10.Name = "label10";
            this.label10.RightToLeft = RightToLeft.Yes;
            this.label10.Size = new Size(19, 13);
            this.label10.TabIndex = 23;
            this.label10.Text = "13";            
            this.txtyear.Enabled = false;
            this.txtyear.Location = new Point(246, 86);
            this.txtyear.MaxLength = 2;
            this.txtyear.Name = "txtyear";
            this.txtyear.RightToLeft = RightToLeft.Yes;
            this.txtyear.Size = new Size(31, 20);
            this.txtyear.TabIndex = 4;
            this.label8.AutoSize = true;
            
            this.label8.Image = (Image) componentResourceManager.GetObject("label8.Image");
            this.label8.Location = new Point(280, 90);
            this.label8.Name = "label8";
            this.label8.RightToLeft = RightToLeft.Yes;
            this.label8.Size = new Size(12, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "/";
            this.label9.AutoSize = true;

            this.label9.Image = (Image) componentResourceManager.GetObject("label9.Image");
            this.label9.Location = new Point(329, 90);
            this.label9.Name = "label9";
            this.label9.RightToLeft = RightToLeft.Yes;
            this.label9.Size = new Size(12, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "/";            
            this.txtmonth.Enabled = false;
            this.txtmonth.Location = new Point(295, 87);
            this.txtmonth.MaxLength = 2;
            this.txtmonth.Name = "txtmonth";
            this.txtmonth.RightToLeft = RightToLeft.Yes;
            this.txtmonth.Size = new Size(31, 20);
            this.txtmonth.TabIndex = 5;            
            this.txtday.Enabled = false;
            this.txtday.Location = new Point(344, 87);
            this.txtday.MaxLength = 2;
            this.txtday.Name = "txtday";
            this.txtday.RightToLeft = RightToLeft.Yes;
            this.txtday.Size = new Size(31, 20);
            this.txtday.TabIndex = 6;
            this.label7.AutoSize = true;

            this.label7.Image = (Image) componentResourceManager.GetObject("label7.Image");
            this.label7.Location = new Point(380, 180);
            this.label7.Name = "label7";
            this.label7.RightToLeft = RightToLeft.Yes;
            this.label7.Size = new Size(44, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "گیرنده :";
            this.label6.AutoSize = true;

            this.label6.Image = (Image) componentResourceManager.GetObject("label6.Image");
            this.label6.Location = new Point(380, 150);
            this.label6.Name = "label6";
            this.label6.RightToLeft = RightToLeft.Yes;
            this.label6.Size = new Size(46, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "موضوع :";
            this.label5.AutoSize = true;

            this.label5.Image = (Image) componentResourceManager.GetObject("label5.Image");
            this.label5.Location = new Point(380, 90);
            this.label5.Name = "label5";
            this.label5.RightToLeft = RightToLeft.Yes;
            this.label5.Size = new Size(49, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "از تاریخ :";
            this.label4.AutoSize = true;

            this.label4.Image = (Image) componentResourceManager.GetObject("label4.Image");
            this.label4.Location = new Point(380, 120);
            this.label4.Name = "label4";
            this.label4.RightToLeft = RightToLeft.Yes;
            this.label4.Size = new Size(42, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "شماره :";
            this.label3.BorderStyle = BorderStyle.Fixed3D;
            this.label3.Location = new Point(4, 70);
            this.label3.Name = "label3";
            this.label3.RightToLeft = RightToLeft.Yes;
            this.label3.Size = new Size(428, 1);
            this.label3.TabIndex = 6;
            this.checkBox4.AutoSize = true;

            this.checkBox4.BackgroundImage = (Image) componentResourceManager.GetObject("checkBox4.BackgroundImage");
            this.checkBox4.Location = new Point(120, 40);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.RightToLeft = RightToLeft.Yes;
            this.checkBox4.Size = new Size(55, 17);
            this.checkBox4.TabIndex = 3;
            this.checkBox4.Text = "شماره";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new EventHandler(this.checkBox4_CheckedChanged);
            this.checkBox3.AutoSize = true;

            this.checkBox3.BackgroundImage = (Image) componentResourceManager.GetObject("checkBox3.BackgroundImage");
            this.checkBox3.Location = new Point(205, 40);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.RightToLeft = RightToLeft.Yes;
            this.checkBox3.Size = new Size(57, 17);
            this.checkBox3.TabIndex = 2;
            this.checkBox3.Text = "گیرنده";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new EventHandler(this.checkBox3_CheckedChanged);
            this.checkBox2.AutoSize = true;

            this.checkBox2.BackgroundImage = (Image) componentResourceManager.GetObject("checkBox2.BackgroundImage");
            this.checkBox2.Location = new Point(285, 40);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.RightToLeft = RightToLeft.Yes;
            this.checkBox2.Size = new Size(59, 17);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "موضوع";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new EventHandler(this.checkBox2_CheckedChanged);
            this.checkBox1.AutoSize = true;

            this.checkBox1.BackgroundImage = (Image) componentResourceManager.GetObject("checkBox1.BackgroundImage");
            this.checkBox1.Location = new Point(365, 40);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.RightToLeft = RightToLeft.Yes;
            this.checkBox1.Size = new Size(51, 17);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "تاریخ";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            this.txtnumber.Enabled = false;
            this.txtnumber.Location = new Point(96, 117);
            this.txtnumber.Name = "txtnumber";
            this.txtnumber.RightToLeft = RightToLeft.Yes;
            this.txtnumber.Size = new Size(279, 20);
            this.txtnumber.TabIndex = 10;
            this.label2.AutoSize = true;

            this.label2.Image = Properties.Resources.Main;
            this.label2.Location = new Point(326, 12);
            this.label2.Name = "label2";
            this.label2.RightToLeft = RightToLeft.Yes;
            this.label2.Size = new Size(105, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "گزارشگیری براساس :";
            this.label1.AutoSize = true;

            this.label1.Font = new Font("Times New Roman", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 178);
            this.label1.Image = Properties.Resources.Main;
            this.label1.Location = new Point(122, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(211, 24);
            this.label1.TabIndex = 1;
            this.label1.Text = "گزارشگیری نامه های صادره";            
            this.pictureBox2.BackgroundImage = Properties.Resources.bg;
            this.pictureBox2.Cursor = Cursors.Hand;
            this.pictureBox2.Image = (Image) componentResourceManager.GetObject("pictureBox2.Image");
            this.pictureBox2.Location = new Point(1, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(73, 69);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 24;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.bg;
            this.ClientSize = new Size(462, 346);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Icon = (Icon) componentResourceManager.GetObject("$this.Icon");
            this.Name = "R_Lsender";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارشگیری نامه های صادره";
            this.Load += new EventHandler(this.R_Lsender_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

            this.PerformLayout();
        }

        /// <summary>
        /// Container for designer components; it stays null unless assigned, which is why Dispose
        /// tests for null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// All controls and handlers exist only after InitializeComponent runs, so it must come
        /// first.
        /// </summary>
        public R_Lsender()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Switches all six date boxes as one group, so the start and end dates are always enabled
        /// together. Unticking does not clear their text, but button1_Click ignores that text
        /// because every date check also needs checkBox1.Checked.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

            if (this.checkBox1.Checked)
            {
                this.txtday.Enabled = true;
                this.txtday1.Enabled = true;
                this.txtmonth.Enabled = true;
                this.txtmonth1.Enabled = true;
                this.txtyear.Enabled = true;
                this.txtyear1.Enabled = true;
            }
            else
            {
                this.txtday.Enabled = false;
                this.txtday1.Enabled = false;
                this.txtmonth.Enabled = false;
                this.txtmonth1.Enabled = false;
                this.txtyear.Enabled = false;
                this.txtyear1.Enabled = false;
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Enables or disables txtsubject. Text left in a disabled box is not used, because the
        /// click handler also tests checkBox2.Checked.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox2.Checked)
                this.txtsubject.Enabled = true;
            else
                this.txtsubject.Enabled = false;
        }

        /// <summary>
        /// Same pattern for txtreceiver, which the click handler uses only while checkBox3 is
        /// ticked.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox3.Checked)
                this.txtreceiver.Enabled = true;
            else
                this.txtreceiver.Enabled = false;
        }

        /// <summary>
        /// Same pattern for txtnumber, which the click handler uses only while checkBox4 is ticked.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox4.Checked)
                this.txtnumber.Enabled = true;
            else
                this.txtnumber.Enabled = false;
        }

        /// <summary>
        /// Checks the start date and then the end date, each into its own error flag. If both pass,
        /// it stores the text filters and opens the report. When the date box is unticked, both
        /// dates are left empty.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // error is the failure flag: 0 means the fields checked so far are valid, and 1 means a
            // message has been shown and later checks are skipped.
            int error = 0;
            // The start bound is cleared first, so it stays empty unless a valid start date is
            // entered below: an unticked date box or three empty fields mean no lower limit.
            Class1.date1 = "";
            // Ticked but with all three parts empty counts as no start date, so this is accepted
            // and not an error.
            if (this.checkBox1.Checked && this.txtday.Text == "" && this.txtmonth.Text == "" && this.txtyear.Text == "")
            {
                Class1.date1 = "";
            }
            else
            {
                // A partly filled date shows a warning and sets error, so no report opens.
                if (this.checkBox1.Checked && (this.txtday.Text == "" || this.txtmonth.Text == "" || this.txtyear.Text == ""))
                {
                    MessageBox.Show("لطفاً تاریخ را بطور کامل وارد نمائید و یا اصلاً وارد ننمائید", "اخطار تاریخ", MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                    error = 1;
                }
            }
            // Runs only when all three parts are filled. Day, month and year are parsed in that
            // order, and each step runs only if the one before it passed, so the user sees at most
            // one format message.
            if (this.checkBox1.Checked && this.txtday.Text != "" && this.txtmonth.Text != "" && this.txtyear.Text != "")
            {
                try
                {
                    if (this.txtday.Text != "")
                    {
                        error = 0;
                        // The parsed value is thrown away; this call only checks the format. Plain
                        // int.Parse accepts a sign and spaces, so "-3" gets through here and is
                        // then caught by the 1–31 range check.
                        int.Parse(this.txtday.Text);
                    }
                }
                catch (FormatException)
                {
                    error = 1;
                    MessageBox.Show("لطفاً روز را بصورت عددی وارد نمائید", "اخطار تاریخ", MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                }
                if (error == 0)
                {
                    try
                    {
                        if (this.txtmonth.Text != "")
                        {
                            error = 0;
                            int.Parse(this.txtmonth.Text);
                        }
                    }
                    catch (FormatException)
                    {
                        error = 1;
                        MessageBox.Show("لطفاً ماه را بصورت عددی وارد نمائید", "اخطار تاریخ", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                    }
                    if (error == 0)
                    {
                        try
                        {
                            if (this.txtyear.Text != "")
                            {
                                error = 0;
                                // NumberStyles.None accepts digits only, so a sign or spaces in
                                // the year fails here. The year has no range check of its own.
                                int.Parse(this.txtyear.Text, System.Globalization.NumberStyles.None);
                            }
                        }
                        catch (FormatException)
                        {
                            error = 1;
                            MessageBox.Show("لطفاً سال را بصورت عددی وارد نمائید", "اخطار تاریخ", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                        }
                        // Day is only checked against 1–31, whatever the month. The int.Parse
                        // calls run before the error test, but they only reach here after the day
                        // and month have already parsed.
                        if ((int.Parse(this.txtday.Text) < 1 || int.Parse(this.txtday.Text) > 31) && error == 0)
                        {
                            MessageBox.Show("عدد روز باید بین 1 تا 31 باشد", "خطا در وارد کردن اطلاعات", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                            error = 1;
                        }
                        if ((int.Parse(this.txtmonth.Text) < 1 || int.Parse(this.txtmonth.Text) > 12) && error == 0)
                        {
                            MessageBox.Show("عدد ماه باید بین 1 تا 12 باشد", "خطا در وارد کردن اطلاعات", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                            error = 1;
                        }
                        if ((int.Parse(this.txtday.Text) > 0 || int.Parse(this.txtday.Text) < 31 ||
                            int.Parse(this.txtmonth.Text) > 0 || int.Parse(this.txtmonth.Text) < 12) && error == 0)
                        {
                            string year;
                            // Each part is padded to two digits. For example, year "2", month "7"
                            // and day "15" become "02", "07" and "15".
                            if (this.txtyear.Text.Length == 1)
                                year = "0" + this.txtyear.Text;
                            else
                                year = this.txtyear.Text;
                            string month;
                            if (this.txtmonth.Text.Length == 1)
                                month = "0" + this.txtmonth.Text;
                            else
                                month = this.txtmonth.Text;
                            string day;
                            if (this.txtday.Text.Length == 1)
                                day = "0" + this.txtday.Text;
                            else
                                day = this.txtday.Text;
                            if (year != "")
                            {
                                // Continuing that example, the result is "1302/07/15", in
                                // year/month/day order.
                                Class1.date1 = "13" + year + "/" + month + "/" + day;
                            }
                        }
                    }
                }
            }
            // The start date's result is kept in error1 and error is reset so the end-date checks
            // start from a clean state. The return below tests both.
            int error1 = error;
            error = 0;
            // The end bound is cleared the same way, so it stays empty unless a valid end date is
            // built below.
            Class1.date2 = "";
            // The end date repeats the start-date steps on txtday1, txtmonth1 and txtyear1. Ticked
            // with all three empty means no upper bound.
            if (this.checkBox1.Checked && this.txtday1.Text == "" && this.txtmonth1.Text == "" && this.txtyear1.Text == "")
            {
                Class1.date2 = "";
            }
            else
            {
                if (this.checkBox1.Checked && (this.txtday1.Text == "" || this.txtmonth1.Text == "" || this.txtyear1.Text == ""))
                {
                    MessageBox.Show("لطفاً تاریخ را بطور کامل وارد نمائید و یا اصلاً وارد ننمائید", "اخطار تاریخ", MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                    error = 1;
                }
            }
            // Same ordered day, month, year parsing as for the start date, with each step gated on
            // the one before it.
            if (this.checkBox1.Checked && this.txtday1.Text != "" && this.txtmonth1.Text != "" && this.txtyear1.Text != "")
            {
                try
                {
                    if (this.txtday1.Text != "")
                    {
                        error = 0;
                        int.Parse(this.txtday1.Text);
                    }
                }
                catch (FormatException)
                {
                    error = 1;
                    MessageBox.Show("لطفاً روز را بصورت عددی وارد نمائید", "اخطار تاریخ", MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                }
                if (error == 0)
                {
                    try
                    {
                        if (this.txtmonth1.Text != "")
                        {
                            error = 0;
                            int.Parse(this.txtmonth1.Text);
                        }
                    }
                    catch (FormatException)
                    {
                        error = 1;
                        MessageBox.Show("لطفاً ماه را بصورت عددی وارد نمائید", "اخطار تاریخ", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                    }
                    if (error == 0)
                    {
                        try
                        {
                            if (this.txtyear1.Text != "")
                            {
                                error = 0;
                                // Digits only, as for the start year.
                                int.Parse(this.txtyear1.Text, System.Globalization.NumberStyles.None);
                            }
                        }
                        catch (FormatException)
                        {
                            error = 1;
                            MessageBox.Show("لطفاً سال را بصورت عددی وارد نمائید", "اخطار تاریخ", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                        }
                        if ((int.Parse(this.txtday1.Text) < 1 || int.Parse(this.txtday1.Text) > 31) && error == 0)
                        {
                            MessageBox.Show("عدد روز باید بین 1 تا 31 باشد", "خطا در وارد کردن اطلاعات", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                            error = 1;
                        }
                        if ((int.Parse(this.txtmonth1.Text) < 1 || int.Parse(this.txtmonth1.Text) > 12) && error == 0)
                        {
                            MessageBox.Show("عدد ماه باید بین 1 تا 12 باشد", "خطا در وارد کردن اطلاعات", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                            error = 1;
                        }
                        if ((int.Parse(this.txtday1.Text) > 0 || int.Parse(this.txtday1.Text) < 31 ||
                            int.Parse(this.txtmonth1.Text) > 0 || int.Parse(this.txtmonth1.Text) < 12) && error == 0)
                        {
                            string year;
                            if (this.txtyear1.Text.Length == 1)
                                year = "0" + this.txtyear1.Text;
                            else
                                year = this.txtyear1.Text;
                            string month;
                            if (this.txtmonth1.Text.Length == 1)
                                month = "0" + this.txtmonth1.Text;
                            else
                                month = this.txtmonth1.Text;
                            string day;
                            if (this.txtday1.Text.Length == 1)
                                day = "0" + this.txtday1.Text;
                            else
                                day = this.txtday1.Text;
                            if (year != "")
                            {
                                // Built the same way as date1; for example, year "9", month "12"
                                // and day "1" give "1309/12/01".
                                Class1.date2 = "13" + year + "/" + month + "/" + day;
                            }
                        }
                    }
                }
            }
            // If either date failed, the method stops here. By then date1 and date2 have already
            // been rewritten, but subject, receiver and number keep whatever values an earlier
            // click left in them.
            if (error != 0 || error1 != 0)
                return;
            // A text filter is stored only when its box is ticked and the text is not empty. An
            // unticked box and an empty box both leave an empty string.
            if (this.checkBox2.Checked && this.txtsubject.Text != "")
                Class1.subject = this.txtsubject.Text;
            else
                Class1.subject = "";
            if (this.checkBox3.Checked && this.txtreceiver.Text != "")
                Class1.receiver = this.txtreceiver.Text;
            else
                Class1.receiver = "";
            if (this.checkBox4.Checked && this.txtnumber.Text != "")
                Class1.number = this.txtnumber.Text;
            else
                Class1.number = "";
            // A new report window opens on every valid click while this form stays open, so
            // several can be open at once, each created after the Class1 fields were set.
            R_Lsender1 report = new R_Lsender1();
            report.Show();
        }

        /// <summary>
        /// Opens a new mainpage instance rather than returning to an existing one, then closes this
        /// form.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            mainpage page = new mainpage();
            page.Show();
            this.Close();
        }

        private void R_Lsender_Load(object sender, EventArgs e)
        {

        }
    }
}
