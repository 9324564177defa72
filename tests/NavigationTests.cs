/*
 * Walks by clicks from the main page to each search form and back. It checks that every step
 * disposes the window it leaves, so exactly one main page remains open at the end.
 */
using System.Windows.Forms;
using Xunit;

namespace dabirkhaneh.Tests
{
    public class NavigationTests : FormsTest
    {
        [Fact]
        public void MainPageOpensEachSearchFormInItsPlaceAndTheBackPictureReturns()
        {
            mainpage page = new mainpage();
            page.Show();
            Press(page, "button1");
            R_Lreceiver receiver = Open<R_Lreceiver>();
            Assert.True(page.IsDisposed);
            Press(receiver, "pictureBox2");
            page = Open<mainpage>();
            Assert.True(receiver.IsDisposed);
            Press(page, "button2");
            R_Lsender sender = Open<R_Lsender>();
            Press(sender, "pictureBox2");
            Open<mainpage>();
            Assert.True(sender.IsDisposed);
            Assert.Single(Application.OpenForms);
        }
    }
}
