using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace dabirkhaneh.Tests
{
    /// <summary>
    /// Drives the real forms as a user would; each test closes its windows.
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

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
        }
    }
}
