using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace dabirkhaneh.Tests
{
    /// <summary>
    /// Drives the real forms as a user would, and adds letters (numbers starting "t-") to the
    /// database that .ci/run starts; each test closes its windows and removes its letters.
    /// </summary>
    public abstract class FormsTest : IDisposable
    {
        protected static T Open<T>() where T : Form
        {
            return Application.OpenForms.Cast<Form>().Single(f => f.GetType() == typeof(T)) as T;
        }

        protected static void Fill(Form form, string box, string text)
        {
            form.Controls.Find(box, true).Single().Text = text;
        }

        protected static void Tick(Form form, string checkBox, bool on = true)
        {
            ((CheckBox)form.Controls.Find(checkBox, true).Single()).Checked = on;
        }

        /// <summary>
        /// Ticks the date box and fills day, month and year of the start date, then of the end date.
        /// </summary>
        protected static void Dates(Form form, params string[] parts)
        {
            Tick(form, "checkBox1");
            string[] boxes = { "txtday", "txtmonth", "txtyear", "txtday1", "txtmonth1", "txtyear1" };
            for (int i = 0; i < parts.Length; i++)
                Fill(form, boxes[i], parts[i]);
        }

        /// <summary>
        /// Clicks the control; each message box it shows is closed and its caption returned.
        /// </summary>
        protected static List<string> Press(Form form, string control)
        {
            List<string> captions = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    captions.Add(box.Text);
                    box.Close();
                }
            };
            timer.Start();
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form.Controls.Find(control, true).Single(), new object[] { EventArgs.Empty });
            timer.Dispose();
            return captions;
        }

        /// <summary>
        /// The test letters' numbers that the open report window lists, in its order; the window
        /// is then closed.
        /// </summary>
        protected static List<string> Listed()
        {
            R_Lreceiver1 report = Application.OpenForms.OfType<R_Lreceiver1>().Single();
            DataGridView grid = (DataGridView)report.Controls.Find("dataGridView1", true).Single();
            List<string> numbers = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).Where(n => n.StartsWith("t-")).ToList();
            report.Close();
            return numbers;
        }

        protected static void Execute(string sql, params object[] values)
        {
            using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["dabirkhaneh"].ConnectionString))
            using (MySqlCommand command = new MySqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            Execute("DELETE FROM Lreceiver WHERE number LIKE @p0", "t-%");
            Execute("DELETE FROM Lsender WHERE number LIKE @p0", "t-%");
        }
    }
}
