/*
 * Lists letters from one table in a read-only grid, filtered by the static criteria in Class1. The
 * public constructor selects the incoming-letter table and its sender column. R_Lsender1 uses the
 * protected constructor to supply another table, person column, column header and title. On Load
 * the form runs one query with the five Class1 values bound as parameters, so Class1 must be set
 * before the form is shown.
 */
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySqlConnector;
namespace dabirkhaneh
{
    /// <summary>
    /// Report of the incoming letters that match the criteria in Class1, read from the Lreceiver
    /// table when the window opens. R_Lsender1 is the same report over the Lsender table.
    /// </summary>
    public class R_Lreceiver1 : Form
    {
        private DataGridView dataGridView1;
        private readonly string table;
        private readonly string person;
        private readonly string personHeader;
        public R_Lreceiver1() : this("Lreceiver", "sender", "فرستنده", "گزارش نامه های وارده") { }
        protected R_Lreceiver1(string table, string person, string personHeader, string title)
        {
            this.table = table;
            this.person = person;
            this.personHeader = personHeader;
            InitializeComponent();
            Text = title;
        }
        private void InitializeComponent()
        {
            dataGridView1 = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.Location = new Point(12, 12);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RightToLeft = RightToLeft.Yes;
            dataGridView1.Size = new Size(438, 276);
            dataGridView1.TabIndex = 0;
            // 
            // R_Lreceiver1
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.bg;
            ClientSize = new Size(462, 300);
            Controls.Add(dataGridView1);
            Name = "R_Lreceiver1";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(R_Lreceiver1_Load);
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
        }
        /// <summary>
        /// A letter is listed when it passes every criterion; an empty criterion passes all.
        /// </summary>
        private void R_Lreceiver1_Load(object sender, EventArgs e)
        {
            // Table and column names can't be bound as parameters, so they come from the
            // constructor. Each criterion is written as "@x = '' OR test", so an empty value
            // passes every row. Dates are compared as text, which orders zero-padded
            // year/month/day values correctly: 1397/05/01 lies between 1397/01/01 and 1397/12/31.
            // Subject and person match anywhere in the column through INSTR, but number must match
            // whole.
            string sql = "SELECT number AS `شماره`, date AS `تاریخ`, subject AS `موضوع`, " + person + " AS `" + personHeader + "` FROM " + table +
                " WHERE (@date1 = '' OR date >= @date1) AND (@date2 = '' OR date <= @date2)" +
                " AND (@subject = '' OR INSTR(subject, @subject) > 0) AND (@receiver = '' OR INSTR(" + person + ", @receiver) > 0)" +
                " AND (@number = '' OR number = @number) ORDER BY date";
            using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["dabirkhaneh"].ConnectionString))
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(sql, connection))
            {
                // Both tables use the same five parameters; @receiver filters whichever column
                // person names.
                adapter.SelectCommand.Parameters.AddWithValue("@date1", Class1.date1);
                adapter.SelectCommand.Parameters.AddWithValue("@date2", Class1.date2);
                adapter.SelectCommand.Parameters.AddWithValue("@subject", Class1.subject);
                adapter.SelectCommand.Parameters.AddWithValue("@receiver", Class1.receiver);
                adapter.SelectCommand.Parameters.AddWithValue("@number", Class1.number);
                DataTable letters = new DataTable();
                adapter.Fill(letters);
                dataGridView1.DataSource = letters;
            }
        }
    }
}
