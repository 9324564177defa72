/*
 * Shows the start window, with one button for each direction of letters. Each click opens the
 * matching search form and then closes this page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace dabirkhaneh
{
    /// <summary>
    /// The main page. Each button shows its search form and closes this page; the search form's
    /// back picture shows a new main page in the same way.
    /// </summary>
    public class mainpage : Form
    {
        private Button button1;
        private Button button2;
        public mainpage()
        {
            InitializeComponent();
        }
        private void InitializeComponent()
        {
            button1 = new Button();
            button2 = new Button();
            SuspendLayout();
            // 
            // button1
            // 
            button1.Location = new Point(131, 40);
            button1.Name = "button1";
            button1.Size = new Size(200, 30);
            button1.TabIndex = 0;
            button1.Text = "گزارشگیری نامه های وارده";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // button2
            // 
            button2.Location = new Point(131, 90);
            button2.Name = "button2";
            button2.Size = new Size(200, 30);
            button2.TabIndex = 1;
            button2.Text = "گزارشگیری نامه های صادره";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);
            // 
            // mainpage
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.bg;
            ClientSize = new Size(462, 160);
            Controls.Add(button1);
            Controls.Add(button2);
            Name = "mainpage";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "دبیرخانه";
            ResumeLayout(false);
        }
        private void button1_Click(object sender, EventArgs e)
        {
            R_Lreceiver form = new R_Lreceiver();
            form.Show();
            // Show comes before Close, so a window is still open when this page closes; Program
            // exits only when its idle handler finds no open windows.
            Close();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            R_Lsender form = new R_Lsender();
            form.Show();
            Close();
        }
    }
}
