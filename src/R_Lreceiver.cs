/*
 * Collects optional filters for a report and opens it in R_Lreceiver1. Each checkbox enables its
 * own input boxes. When button1 is clicked, the start and end dates are checked and written as
 * text into Class1.date1 and Class1.date2. If both dates pass, the subject, txtreceiver and
 * txtnumber filters go into Class1.subject, receiver and number, and only then is the report form
 * created. Class1's static fields are the only channel between the two forms. Clicking the picture
 * box opens mainpage and closes this form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace dabirkhaneh
{
    public class R_Lreceiver : Form
    {
        private Button button1;
        /// <summary>
        /// txtday, txtmonth and txtyear hold the start date, and txtday1, txtmonth1 and txtyear1
        /// hold the end date. Every one of these boxes takes at most two characters, and each year
        /// gets the prefix 13 when the date string is built.
        /// </summary>
        private TextBox txtmonth;
        private TextBox txtday;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        /// <summary>
        /// Each checkbox enables one filter: checkBox1 the date range, checkBox2 txtsubject,
        /// checkBox3 txtreceiver and checkBox4 txtnumber.
        /// </summary>
        private CheckBox checkBox4;
        private CheckBox checkBox3;
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private TextBox txtnumber;
        private Label label2;
        private Label label9;
        private Label label11;
        private TextBox txtyear1;
        private Label label12;
        private Label label13;
        private TextBox txtmonth1;
        private TextBox txtday1;
        private Label label1;
        private Label label14;
        private TextBox txtreceiver;
        private TextBox txtsubject;
        private Label label10;
        private TextBox txtyear;
        private Panel panel1;
        private Label label8;
        private PictureBox pictureBox2;
        /// <summary>
        /// Designer container for components, released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public R_Lreceiver()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: every input box starts disabled, so a filter can only be typed after
        /// its checkbox is ticked. Here the form also wires the four checkbox handlers, button1,
        /// pictureBox2 and Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(R_Lreceiver));
            button1 = new Button();
            txtmonth = new TextBox();
            txtday = new TextBox();
            label7 = new Label();
            label6 = new Label();
            label5 = new Label();
            label4 = new Label();
            label3 = new Label();
            checkBox4 = new CheckBox();
            checkBox3 = new CheckBox();
            checkBox2 = new CheckBox();
            checkBox1 = new CheckBox();
            txtnumber = new TextBox();
            label2 = new Label();
            label9 = new Label();
            label11 = new Label();
            txtyear1 = new TextBox();
            label12 = new Label();
            label13 = new Label();
            txtmonth1 = new TextBox();
            txtday1 = new TextBox();
            label1 = new Label();
            label14 = new Label();
            txtreceiver = new TextBox();
            txtsubject = new TextBox();
            label10 = new Label();
            txtyear = new TextBox();
            panel1 = new Panel();
            label8 = new Label();
            pictureBox2 = new PictureBox();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            SuspendLayout();
            // 
            // button1
            // 
            button1.BackgroundImage = Properties.Resources.bg;
            button1.Image = Properties.Resources.bg;
            button1.Location = new Point(4, 230);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 13;
            button1.Text = "گزارش";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // txtmonth
            // 
            txtmonth.Enabled = false;
            txtmonth.Location = new Point(295, 87);
            txtmonth.MaxLength = 2;
            txtmonth.Name = "txtmonth";
            txtmonth.RightToLeft = RightToLeft.Yes;
            txtmonth.Size = new Size(31, 20);
            txtmonth.TabIndex = 5;
            // 
            // txtday
            // 
            txtday.Enabled = false;
            txtday.Location = new Point(344, 87);
            txtday.MaxLength = 2;
            txtday.Name = "txtday";
            txtday.RightToLeft = RightToLeft.Yes;
            txtday.Size = new Size(31, 20);
            txtday.TabIndex = 6;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Image = (Image)resources.GetObject("label7.Image");
            label7.Location = new Point(380, 180);
            label7.Name = "label7";
            label7.RightToLeft = RightToLeft.Yes;
            label7.Size = new Size(52, 13);
            label7.TabIndex = 10;
            label7.Text = "فرستنده :";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Image = (Image)resources.GetObject("label6.Image");
            label6.Location = new Point(380, 150);
            label6.Name = "label6";
            label6.RightToLeft = RightToLeft.Yes;
            label6.Size = new Size(46, 13);
            label6.TabIndex = 9;
            label6.Text = "موضوع :";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Image = (Image)resources.GetObject("label5.Image");
            label5.Location = new Point(380, 90);
            label5.Name = "label5";
            label5.RightToLeft = RightToLeft.Yes;
            label5.Size = new Size(49, 13);
            label5.TabIndex = 8;
            label5.Text = "از تاریخ :";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Image = (Image)resources.GetObject("label4.Image");
            label4.Location = new Point(380, 120);
            label4.Name = "label4";
            label4.RightToLeft = RightToLeft.Yes;
            label4.Size = new Size(42, 13);
            label4.TabIndex = 7;
            label4.Text = "شماره :";
            // 
            // label3
            // 
            label3.BorderStyle = BorderStyle.Fixed3D;
            label3.Location = new Point(4, 70);
            label3.Name = "label3";
            label3.RightToLeft = RightToLeft.Yes;
            label3.Size = new Size(428, 1);
            label3.TabIndex = 6;
            // 
            // checkBox4
            // 
            checkBox4.BackColor = SystemColors.ActiveBorder;
            checkBox4.BackgroundImage = (Image)resources.GetObject("checkBox4.BackgroundImage");
            checkBox4.Image = (Image)resources.GetObject("checkBox4.Image");
            checkBox4.Location = new Point(120, 40);
            checkBox4.Name = "checkBox4";
            checkBox4.RightToLeft = RightToLeft.Yes;
            checkBox4.Size = new Size(55, 17);
            checkBox4.TabIndex = 3;
            checkBox4.Text = "شماره";
            checkBox4.UseVisualStyleBackColor = false;
            checkBox4.CheckedChanged += new EventHandler(checkBox4_CheckedChanged);
            // 
            // checkBox3
            // 
            checkBox3.BackColor = SystemColors.ActiveBorder;
            checkBox3.BackgroundImage = (Image)resources.GetObject("checkBox3.BackgroundImage");
            checkBox3.Image = (Image)resources.GetObject("checkBox3.Image");
            checkBox3.Location = new Point(205, 40);
            checkBox3.Name = "checkBox3";
            checkBox3.RightToLeft = RightToLeft.Yes;
            checkBox3.Size = new Size(65, 17);
            checkBox3.TabIndex = 2;
            checkBox3.Text = "فرستنده";
            checkBox3.UseVisualStyleBackColor = false;
            checkBox3.CheckedChanged += new EventHandler(checkBox3_CheckedChanged);
            // 
            // checkBox2
            // 
            checkBox2.BackColor = SystemColors.ActiveBorder;
            checkBox2.BackgroundImage = (Image)resources.GetObject("checkBox2.BackgroundImage");
            checkBox2.Image = (Image)resources.GetObject("checkBox2.Image");
            checkBox2.Location = new Point(285, 40);
            checkBox2.Name = "checkBox2";
            checkBox2.RightToLeft = RightToLeft.Yes;
            checkBox2.Size = new Size(59, 17);
            checkBox2.TabIndex = 1;
            checkBox2.Text = "موضوع";
            checkBox2.UseVisualStyleBackColor = false;
            checkBox2.CheckedChanged += new EventHandler(checkBox2_CheckedChanged);
            // 
            // checkBox1
            // 
            checkBox1.BackColor = SystemColors.ActiveBorder;
            checkBox1.BackgroundImage = (Image)resources.GetObject("checkBox1.BackgroundImage");
            checkBox1.Image = (Image)resources.GetObject("checkBox1.Image");
            checkBox1.Location = new Point(365, 40);
            checkBox1.Name = "checkBox1";
            checkBox1.RightToLeft = RightToLeft.Yes;
            checkBox1.Size = new Size(51, 17);
            checkBox1.TabIndex = 0;
            checkBox1.Text = "تاریخ";
            checkBox1.UseVisualStyleBackColor = false;
            checkBox1.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
            // 
            // txtnumber
            // 
            txtnumber.Enabled = false;
            txtnumber.Location = new Point(96, 117);
            txtnumber.Name = "txtnumber";
            txtnumber.RightToLeft = RightToLeft.Yes;
            txtnumber.Size = new Size(279, 20);
            txtnumber.TabIndex = 10;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Image = Properties.Resources.Main;
            label2.Location = new Point(326, 12);
            label2.Name = "label2";
            label2.RightToLeft = RightToLeft.Yes;
            label2.Size = new Size(105, 13);
            label2.TabIndex = 0;
            label2.Text = "گزارشگیری براساس :";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Image = (Image)resources.GetObject("label9.Image");
            label9.Location = new Point(329, 90);
            label9.Name = "label9";
            label9.RightToLeft = RightToLeft.Yes;
            label9.Size = new Size(12, 13);
            label9.TabIndex = 20;
            label9.Text = "/";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Image = (Image)resources.GetObject("label11.Image");
            label11.Location = new Point(9, 91);
            label11.Name = "label11";
            label11.RightToLeft = RightToLeft.Yes;
            label11.Size = new Size(19, 13);
            label11.TabIndex = 33;
            label11.Text = "13";
            // 
            // txtyear1
            // 
            txtyear1.Enabled = false;
            txtyear1.Location = new Point(29, 87);
            txtyear1.MaxLength = 2;
            txtyear1.Name = "txtyear1";
            txtyear1.RightToLeft = RightToLeft.Yes;
            txtyear1.Size = new Size(31, 20);
            txtyear1.TabIndex = 7;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Image = (Image)resources.GetObject("label12.Image");
            label12.Location = new Point(63, 91);
            label12.Name = "label12";
            label12.RightToLeft = RightToLeft.Yes;
            label12.Size = new Size(12, 13);
            label12.TabIndex = 31;
            label12.Text = "/";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Image = (Image)resources.GetObject("label13.Image");
            label13.Location = new Point(112, 91);
            label13.Name = "label13";
            label13.RightToLeft = RightToLeft.Yes;
            label13.Size = new Size(12, 13);
            label13.TabIndex = 30;
            label13.Text = "/";
            // 
            // txtmonth1
            // 
            txtmonth1.Enabled = false;
            txtmonth1.Location = new Point(78, 88);
            txtmonth1.MaxLength = 2;
            txtmonth1.Name = "txtmonth1";
            txtmonth1.RightToLeft = RightToLeft.Yes;
            txtmonth1.Size = new Size(31, 20);
            txtmonth1.TabIndex = 8;
            // 
            // txtday1
            // 
            txtday1.Enabled = false;
            txtday1.Location = new Point(127, 88);
            txtday1.MaxLength = 2;
            txtday1.Name = "txtday1";
            txtday1.RightToLeft = RightToLeft.Yes;
            txtday1.Size = new Size(31, 20);
            txtday1.TabIndex = 9;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Times New Roman", 15.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            label1.Image = Properties.Resources.Main;
            label1.Location = new Point(136, 20);
            label1.Name = "label1";
            label1.Size = new Size(204, 24);
            label1.TabIndex = 3;
            label1.Text = "گزارشگیری نامه های وارده";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Image = (Image)resources.GetObject("label14.Image");
            label14.Location = new Point(163, 91);
            label14.Name = "label14";
            label14.RightToLeft = RightToLeft.Yes;
            label14.Size = new Size(49, 13);
            label14.TabIndex = 27;
            label14.Text = "تا تاریخ :";
            // 
            // txtreceiver
            // 
            txtreceiver.Enabled = false;
            txtreceiver.Location = new Point(96, 177);
            txtreceiver.Name = "txtreceiver";
            txtreceiver.RightToLeft = RightToLeft.Yes;
            txtreceiver.Size = new Size(279, 20);
            txtreceiver.TabIndex = 12;
            // 
            // txtsubject
            // 
            txtsubject.Enabled = false;
            txtsubject.Location = new Point(96, 147);
            txtsubject.Name = "txtsubject";
            txtsubject.RightToLeft = RightToLeft.Yes;
            txtsubject.Size = new Size(279, 20);
            txtsubject.TabIndex = 11;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Image = (Image)resources.GetObject("label10.Image");
            label10.Location = new Point(226, 90);
            label10.Name = "label10";
            label10.RightToLeft = RightToLeft.Yes;
            label10.Size = new Size(19, 13);
            label10.TabIndex = 23;
            label10.Text = "13";
            // 
            // txtyear
            // 
            txtyear.Enabled = false;
            txtyear.Location = new Point(246, 86);
            txtyear.MaxLength = 2;
            txtyear.Name = "txtyear";
            txtyear.RightToLeft = RightToLeft.Yes;
            txtyear.Size = new Size(31, 20);
            txtyear.TabIndex = 4;
            // 
            // panel1
            // 
            panel1.BackgroundImage = Properties.Resources.bg;
            panel1.BorderStyle = BorderStyle.Fixed3D;
            panel1.Controls.Add(label11);
            panel1.Controls.Add(txtyear1);
            panel1.Controls.Add(label12);
            panel1.Controls.Add(label13);
            panel1.Controls.Add(txtmonth1);
            panel1.Controls.Add(txtday1);
            panel1.Controls.Add(label14);
            panel1.Controls.Add(button1);
            panel1.Controls.Add(txtreceiver);
            panel1.Controls.Add(txtsubject);
            panel1.Controls.Add(label10);
            panel1.Controls.Add(txtyear);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(label9);
            panel1.Controls.Add(txtmonth);
            panel1.Controls.Add(txtday);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(checkBox4);
            panel1.Controls.Add(checkBox3);
            panel1.Controls.Add(checkBox2);
            panel1.Controls.Add(checkBox1);
            panel1.Controls.Add(txtnumber);
            panel1.Controls.Add(label2);
            panel1.Location = new Point(12, 83);
            panel1.Name = "panel1";
            panel1.Size = new Size(438, 260);
            panel1.TabIndex = 0;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Image = (Image)resources.GetObject("label8.Image");
            label8.Location = new Point(280, 90);
            label8.Name = "label8";
            label8.RightToLeft = RightToLeft.Yes;
            label8.Size = new Size(12, 13);
            label8.TabIndex = 21;
            label8.Text = "/";
            // 
            // pictureBox2
            // 
            pictureBox2.BackgroundImage = Properties.Resources.bg;
            pictureBox2.Cursor = Cursors.Hand;
            pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            pictureBox2.Location = new Point(2, 2);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(73, 69);
            pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox2.TabIndex = 23;
            pictureBox2.TabStop = false;
            pictureBox2.Click += new EventHandler(pictureBox2_Click);
            // 
            // R_Lreceiver
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.bg;
            ClientSize = new Size(462, 353);
            Controls.Add(pictureBox2);
            Controls.Add(label1);
            Controls.Add(panel1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "R_Lreceiver";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "گزارشگیری نامه های وارده";
            Load += new EventHandler(R_Lreceiver_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        /// <summary>
        /// Validates both dates, stores all filters in Class1's static fields and opens the report
        /// form. If either date fails, the report is not opened and the text filters are left
        /// untouched.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string day, month, year;

            // start date
            int error1 = 0;
            // The bound is cleared first, so an unticked date box or three empty fields mean no
            // start bound; a partly filled date sets error1 like the other date faults, and only a
            // valid date sets the bound.
            Class1.date1 = "";
            if (checkBox1.Checked && txtday.Text == "" && txtmonth.Text == "" && txtyear.Text == "")
            {
                Class1.date1 = "";
            }
            else if (checkBox1.Checked && (txtday.Text == "" || txtmonth.Text == "" || txtyear.Text == ""))
            {
                MessageBox.Show("لطفاً تاریخ را بطور کامل وارد نمائید و یا اصلاً وارد ننمائید", "اخطار تاریخ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                error1 = 1;
            }
            else if (checkBox1.Checked)
            {
                try
                {
                    // This parse only tests the format and its value is thrown away. The number is
                    // parsed again below for the range check, which runs only after day, month and
                    // year have all parsed.
                    int.Parse(txtday.Text);
                }
                catch (FormatException)
                {
                    error1 = 1;
                    MessageBox.Show("لطفاً روز را بصورت عددی وارد نمائید", "اخطار تاریخ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                if (error1 == 0)
                {
                    try
                    {
                        int.Parse(txtmonth.Text);
                    }
                    catch (FormatException)
                    {
                        error1 = 1;
                        MessageBox.Show("لطفاً ماه را بصورت عددی وارد نمائید", "اخطار تاریخ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    if (error1 == 0)
                    {
                        try
                        {
                            // NumberStyles.None accepts digits only, so a sign or a space in the
                            // year box raises FormatException. Day and month use the default style
                            // instead.
                            int.Parse(txtyear.Text, System.Globalization.NumberStyles.None);
                        }
                        catch (FormatException)
                        {
                            error1 = 1;
                            MessageBox.Show("لطفاً سال را بصورت عددی وارد نمائید", "اخطار تاریخ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        // The day is held to 1–31 whatever the month, so a date such as 12/31
                        // passes this check.
                        if (error1 == 0 && (int.Parse(txtday.Text) < 1 || int.Parse(txtday.Text) > 31))
                        {
                            MessageBox.Show("عدد روز باید بین 1 تا 31 باشد", "خطا در وارد کردن اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            error1 = 1;
                        }
                        if (error1 == 0 && (int.Parse(txtmonth.Text) < 1 || int.Parse(txtmonth.Text) > 12))
                        {
                            MessageBox.Show("عدد ماه باید بین 1 تا 12 باشد", "خطا در وارد کردن اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            error1 = 1;
                        }
                        if (error1 == 0)
                        {
                            // Single digits are left-padded so the string always has two-digit
                            // parts. For example, year 8, month 7 and day 5 give 1308/07/05, and
                            // year 98 gives 1398/07/05.
                            year = txtyear.Text.Length == 1 ? "0" + txtyear.Text : txtyear.Text;
                            month = txtmonth.Text.Length == 1 ? "0" + txtmonth.Text : txtmonth.Text;
                            day = txtday.Text.Length == 1 ? "0" + txtday.Text : txtday.Text;
                            if (year != "")
                                Class1.date1 = "13" + year + "/" + month + "/" + day;
                        }
                    }
                }
            }

            // end date
            int error2 = 0;
            // The end date goes through the same steps with its own error flag. Because of that, a
            // bad start date and a bad end date each show their own message on a single click.
            Class1.date2 = "";
            if (checkBox1.Checked && txtday1.Text == "" && txtmonth1.Text == "" && txtyear1.Text == "")
            {
                Class1.date2 = "";
            }
            else if (checkBox1.Checked && (txtday1.Text == "" || txtmonth1.Text == "" || txtyear1.Text == ""))
            {
                MessageBox.Show("لطفاً تاریخ را بطور کامل وارد نمائید و یا اصلاً وارد ننمائید", "اخطار تاریخ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                error2 = 1;
            }
            else if (checkBox1.Checked)
            {
                try
                {
                    int.Parse(txtday1.Text);
                }
                catch (FormatException)
                {
                    error2 = 1;
                    MessageBox.Show("لطفاً روز را بصورت عددی وارد نمائید", "اخطار تاریخ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                if (error2 == 0)
                {
                    try
                    {
                        int.Parse(txtmonth1.Text);
                    }
                    catch (FormatException)
                    {
                        error2 = 1;
                        MessageBox.Show("لطفاً ماه را بصورت عددی وارد نمائید", "اخطار تاریخ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    if (error2 == 0)
                    {
                        try
                        {
                            int.Parse(txtyear1.Text, System.Globalization.NumberStyles.None);
                        }
                        catch (FormatException)
                        {
                            error2 = 1;
                            MessageBox.Show("لطفاً سال را بصورت عددی وارد نمائید", "اخطار تاریخ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        if (error2 == 0 && (int.Parse(txtday1.Text) < 1 || int.Parse(txtday1.Text) > 31))
                        {
                            MessageBox.Show("عدد روز باید بین 1 تا 31 باشد", "خطا در وارد کردن اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            error2 = 1;
                        }
                        if (error2 == 0 && (int.Parse(txtmonth1.Text) < 1 || int.Parse(txtmonth1.Text) > 12))
                        {
                            MessageBox.Show("عدد ماه باید بین 1 تا 12 باشد", "خطا در وارد کردن اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            error2 = 1;
                        }
                        if (error2 == 0)
                        {
                            year = txtyear1.Text.Length == 1 ? "0" + txtyear1.Text : txtyear1.Text;
                            month = txtmonth1.Text.Length == 1 ? "0" + txtmonth1.Text : txtmonth1.Text;
                            day = txtday1.Text.Length == 1 ? "0" + txtday1.Text : txtday1.Text;
                            if (year != "")
                                Class1.date2 = "13" + year + "/" + month + "/" + day;
                        }
                    }
                }
            }

            // Both dates must be empty or valid before any other filter is stored or the report
            // opens.
            if (error1 == 0 && error2 == 0)
            {
                // An unticked box or empty text stores an empty string, so a value from an earlier
                // click does not stay in the static field.
                if (checkBox2.Checked && txtsubject.Text != "")
                    Class1.subject = txtsubject.Text;
                else
                    Class1.subject = "";
                if (checkBox3.Checked && txtreceiver.Text != "")
                    Class1.receiver = txtreceiver.Text;
                else
                    Class1.receiver = "";
                if (checkBox4.Checked && txtnumber.Text != "")
                    Class1.number = txtnumber.Text;
                else
                    Class1.number = "";
                // The report form is created only after every Class1 filter field has been set for
                // this click.
                R_Lreceiver1 report = new R_Lreceiver1();
                report.Show();
            }
        }
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // One checkbox turns on the start and end dates together, so a range cannot be given
            // with only one side enabled.
            bool enabled = checkBox1.Checked;
            txtday.Enabled = enabled;
            txtday1.Enabled = enabled;
            txtmonth.Enabled = enabled;
            txtmonth1.Enabled = enabled;
            txtyear.Enabled = enabled;
            txtyear1.Enabled = enabled;
        }
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            txtsubject.Enabled = checkBox2.Checked;
        }
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            txtreceiver.Enabled = checkBox3.Checked;
        }
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            txtnumber.Enabled = checkBox4.Checked;
        }
        private void R_Lreceiver_Load(object sender, EventArgs e) { }
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // The main page is shown before Close, so it is open by the time this form goes away.
            mainpage page = new mainpage();
            page.Show();
            Close();
        }
    }
}
