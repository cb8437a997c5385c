/*
 * Drives the main window's buttons: each opens its screen once and turns its button green, and
 * closing the Reservation screen should close every screen and put every button back to plain.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static Salon2._0.Tests.Screens;

namespace Salon2._0.Tests
{
    public class BoutiqueTests
    {
        [Fact]
        public void ButtonsOpenEachScreenAndClosingOneClosesTheOthers()
        {
            Run(main =>
            {
                Click(main, "buttonStock");
                Click(main, "buttonReservation");
                Click(main, "buttonSummary");
                Assert.True(main.stockForm.Visible && main.reservationForm.Visible && main.summaryForm.Visible);
                // The screen's parentForm must lead back to this window, which the button handler
                // sets before showing the screen.
                Assert.Same(main.stockForm, main.stockForm.parentForm.stockForm);
                // Green only if the Reservation screen's Name is "Reservation", since
                // changeButtonColor matches on that text.
                Assert.Equal(Color.LimeGreen, main.buttonReservation.BackColor);

                // A second click brings the open screen forward instead of opening another.
                Stock stock = main.stockForm;
                Click(main, "buttonStock");
                Assert.Same(stock, main.stockForm);

                main.reservationForm.Close();
                // Pump lets the close events run before the references are checked.
                Pump();
                Assert.Null(main.stockForm);
                Assert.Null(main.reservationForm);
                Assert.Null(main.summaryForm);
                Assert.False(stock.Visible);
                Assert.Equal(Color.Lavender, main.buttonStock.BackColor);
                Assert.Equal(Color.Lavender, main.buttonSummary.BackColor);

                Click(main, "buttonSummary");
                Assert.True(main.summaryForm.Visible);
            });
        }
    }
}
