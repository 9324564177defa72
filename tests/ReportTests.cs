/*
 * Checks the report filters against known letters. The constructor inserts four incoming and three
 * outgoing letters. Each test fills a search form, presses its search button, and compares the
 * test numbers listed, in date order, with those the criteria should select.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace dabirkhaneh.Tests
{
    public class ReportTests : FormsTest
    {
        public ReportTests()
        {
            // Dates are stored as zero-padded year/month/day text, so the text comparisons in the
            // report query put them in date order.
            Execute("INSERT INTO Lreceiver (number, date, subject, sender) VALUES (@p0, @p1, @p2, @p3), (@p4, @p5, @p6, @p7), " +
                "(@p8, @p9, @p10, @p11), (@p12, @p13, @p14, @p15)",
                "t-1", "1397/07/15", "درخواست بودجه", "وزارت علوم", "t-2", "1397/03/10", "درخواست وام", "شهرداری",
                "t-3", "1396/12/01", "درخواست بودجه", "وزارت کشور", "t-12", "1397/05/01", "دعوتنامه", "وزارت علوم");
            Execute("INSERT INTO Lsender (number, date, subject, receiver) VALUES (@p0, @p1, @p2, @p3), (@p4, @p5, @p6, @p7), " +
                "(@p8, @p9, @p10, @p11)",
                "t-1", "1397/02/02", "پاسخ درخواست", "وزارت علوم", "t-2", "1397/08/20", "صورتجلسه", "استانداری",
                "t-12", "1397/01/05", "پاسخ درخواست", "وزارت علوم");
        }

        [Fact]
        public void IncomingReportListsTheLettersMatchingDateSubjectAndSender()
        {
            R_Lreceiver form = new R_Lreceiver();
            form.Show();
            Dates(form, "1", "1", "97", "31", "12", "97");
            Tick(form, "checkBox2");
            Fill(form, "txtsubject", "درخواست");
            Tick(form, "checkBox3");
            Fill(form, "txtreceiver", "وزارت");
            Assert.Empty(Press(form, "button1"));
            Open<R_Lreceiver1>();
            // Only t-1 passes all three criteria: t-3 is dated 1396, t-2's sender lacks the
            // searched word, and t-12's subject lacks it.
            Assert.Equal(new[] { "t-1" }, Listed());
        }

        [Fact]
        public void OutgoingReportListsTheLettersMatchingReceiver()
        {
            R_Lsender form = new R_Lsender();
            form.Show();
            Tick(form, "checkBox3");
            Fill(form, "txtreceiver", "علوم");
            Assert.Empty(Press(form, "button1"));
            Open<R_Lsender1>();
            // Both letters to that receiver are listed, earliest first: t-12 (1397/01/05), then
            // t-1 (1397/02/02).
            Assert.Equal(new[] { "t-12", "t-1" }, Listed());
        }

        [Fact]
        public void TheNumberMustMatchWhole()
        {
            R_Lreceiver form = new R_Lreceiver();
            form.Show();
            Tick(form, "checkBox4");
            Fill(form, "txtnumber", "t-1");
            Assert.Empty(Press(form, "button1"));
            // t-12 contains "t-1" but isn't listed, because the number criterion uses equality.
            Assert.Equal(new[] { "t-1" }, Listed());
        }

        [Fact]
        public void WithNoCriteriaTheReportListsEveryLetterByDate()
        {
            R_Lreceiver form = new R_Lreceiver();
            form.Show();
            Press(form, "button1");
            // Letters sorted by date: t-3 1396/12/01, t-2 1397/03/10, t-12 1397/05/01, t-1
            // 1397/07/15.
            Assert.Equal(new[] { "t-3", "t-2", "t-12", "t-1" }, Listed());
        }

        [Theory]
        [InlineData("1", "5", "97", "", "", "", new[] { "t-12", "t-1" })]
        [InlineData("", "", "", "1", "5", "97", new[] { "t-3", "t-2", "t-12" })]
        public void EachDateBoundAloneLimitsItsSide(string day, string month, string year, string day1, string month1, string year1, string[] listed)
        {
            R_Lreceiver form = new R_Lreceiver();
            form.Show();
            Dates(form, day, month, year, day1, month1, year1);
            Assert.Empty(Press(form, "button1"));
            Assert.Equal(listed, Listed());
        }

        [Theory]
        [InlineData(false, new[] { "t-3", "t-2", "t-12", "t-1" })]
        [InlineData(true, new[] { "t-12", "t-1", "t-2" })]
        public void AnUntickedDateBoundIsNotKeptFromAnEarlierPress(bool outgoing, string[] listed)
        {
            Form form = outgoing ? (Form)new R_Lsender() : new R_Lreceiver();
            form.Show();
            Dates(form, "1", "2", "97", "31", "6", "97");
            Press(form, "button1");
            // Between 1/2/97 and 31/6/97, the incoming letters t-2 and t-12 fall in range, as does
            // the outgoing t-1. After unticking, every letter is listed, and the outgoing ones run
            // t-12, t-1, t-2 by date.
            Assert.Equal(outgoing ? new[] { "t-1" } : new[] { "t-2", "t-12" }, Listed());
            Tick(form, "checkBox1", false);
            Assert.Empty(Press(form, "button1"));
            Assert.Equal(listed, Listed());
        }

        /// <summary>
        /// A day of 40 gives the input-error caption. A missing or non-numeric part gives the
        /// date-warning caption. In both cases no report window opens.
        /// </summary>
        [Theory]
        [InlineData(false, new[] { "40", "1", "97" }, "خطا در وارد کردن اطلاعات")]
        [InlineData(true, new[] { "40", "1", "97" }, "خطا در وارد کردن اطلاعات")]
        [InlineData(true, new[] { "1", "x", "97" }, "اخطار تاریخ")]
        [InlineData(false, new[] { "1", "", "97" }, "اخطار تاریخ")]
        [InlineData(false, new[] { "", "", "", "1", "", "97" }, "اخطار تاریخ")]
        [InlineData(true, new[] { "1", "", "97" }, "اخطار تاریخ")]
        [InlineData(true, new[] { "", "", "", "1", "", "97" }, "اخطار تاریخ")]
        public void AFailedOrPartlyFilledDateShowsItsMessageAndOpensNoReport(bool outgoing, string[] dates, string caption)
        {
            Form form = outgoing ? (Form)new R_Lsender() : new R_Lreceiver();
            form.Show();
            Dates(form, dates);
            Assert.Equal(new[] { caption }, Press(form, "button1"));
            Assert.Empty(Application.OpenForms.OfType<R_Lreceiver1>());
        }
    }
}
