using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Salon2._0.Tests.Screens;

namespace Salon2._0.Tests
{
    public class SummaryTests
    {
        // Picks the days on the calendar as a mouse selection does, then clicks Call.
        private static void Call(Summary summary, DateTime start, DateTime end)
        {
            MonthCalendar calendar = Find<MonthCalendar>(summary, "monthCalendar1");
            calendar.SetSelectionRange(start, end);
            Raise(calendar, "OnDateSelected", new DateRangeEventArgs(start, end));
            Click(summary, "buttonCallSummary");
        }

        [Fact]
        public void CallListsTheLinesOfThePickedDaysWithTotalsAndTotalSale()
        {
            Run(main =>
            {
                Click(main, "buttonSummary");
                Summary summary = main.summaryForm;
                Call(summary, new DateTime(2026, 12, 2), new DateTime(2026, 12, 3));

                Assert.Equal("2026-12-02 00:00:00", Find<TextBox>(summary, "textBoxStartDate").Text);
                Assert.Equal("2026-12-03 00:00:00", Find<TextBox>(summary, "textBoxEndDate").Text);
                Assert.Equal(new[] { "SC-1001", "BR-3003", "DR-4004", "HB-2002" }, Rows(summary).Select(row => row[0]).ToArray());
                Assert.Equal(new[] { "SC-1001", "Silk Scarf", "35.5", "0", "2", "71.0", "Yes", "Paid", "Cash", "5001", "2026-12-02 10:15:00", "Chan Mei" },
                    Rows(summary)[0]);
                // Unit price x quantity less the discount percent: 12.5 x 4 less 20%.
                Assert.Equal("40.0", Rows(summary)[1][5]);
                // Only the Paid lines that are not Rental count: 71.0 + 40.0.
                Assert.Equal("111.0", summary.labelTotalSale.Text);

                Call(summary, new DateTime(2026, 12, 20), new DateTime(2026, 12, 21));
                Assert.Empty(Rows(summary));
                Assert.Equal("0", summary.labelTotalSale.Text);

                // The server answers a date it can't read with an error; the search shows nothing.
                Type(summary, "textBoxStartDate", "next week");
                Click(summary, "buttonCallSummary");
                Assert.Empty(Rows(summary));
            });
        }
    }
}
