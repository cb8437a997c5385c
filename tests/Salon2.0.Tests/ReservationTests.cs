using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Salon2._0.Tests.Screens;

namespace Salon2._0.Tests
{
    public class ReservationTests
    {
        /// <summary>
        /// The button opens the screen or brings it forward, and the form comes back through the
        /// reference the main window keeps.
        /// </summary>
        private static Reservation Open(Boutique main)
        {
            Click(main, "buttonReservation");
            return main.reservationForm;
        }

        // The line ids (column Ref.) of the grid's rows.
        private static string[] Lines(Form form)
        {
            return Rows(form).Select(row => row[10]).ToArray();
        }

        /// <summary>
        /// BeginEdit(true) opens the cell's editing control with its text selected, and Pump lets
        /// the control appear so that grid.EditingControl is set when this returns.
        /// </summary>
        private static void Edit(DataGridView grid, int row, int column)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            Pump();
        }

        [Fact]
        public void OpeningListsEveryReservationLine()
        {
            Run(main =>
            {
                Reservation reservation = Open(main);

                Assert.Equal(new[] { "601", "602", "603" }, Lines(reservation));
                // Column 8 holds the arrival date and column 9 the take, the two cells the edits
                // below change.
                Assert.Equal(new[] { "6001", "2026-12-04 14:00:00", "DR-4004", "Evening Dress", "1", "Paid", "Kelly Ho", "98765432", "2026-12-20", "No", "601" },
                    Rows(reservation)[0]);
                Assert.Equal("Tote & Clutch Set", Rows(reservation)[2][3]);
            });
        }

        [Fact]
        public void EachSearchKeepsOnlyMatchingLinesAndEmptiesTheOtherBoxes()
        {
            Run(main =>
            {
                Reservation reservation = Open(main);
                Type(reservation, "textBoxSKU", "SC-1001");
                Type(reservation, "textBoxBarcode", "4710000000028");
                // Both boxes are filled but Enter is pressed in the barcode box, so the barcode
                // search runs and the SKU box is emptied.
                Enter(reservation, "textBoxBarcode");
                Assert.Equal("", Find<TextBox>(reservation, "textBoxSKU").Text);
                Assert.Equal(new[] { "603" }, Lines(reservation));

                Type(reservation, "textBoxSKU", "SC-1001");
                Click(reservation, "buttonCallSKU");
                Assert.Equal("", Find<TextBox>(reservation, "textBoxBarcode").Text);
                Assert.Equal(new[] { "602" }, Lines(reservation));

                Type(reservation, "textBoxInvoice", "6001");
                Enter(reservation, "textBoxInvoice");
                Assert.Equal("", Find<TextBox>(reservation, "textBoxSKU").Text);
                // Invoice 6001 has two lines, 601 and 602, so both rows come back.
                Assert.Equal(new[] { "601", "602" }, Lines(reservation));

                Type(reservation, "textBoxPhone", "92223333");
                Click(reservation, "buttonCallCustomer");
                Assert.Equal("", Find<TextBox>(reservation, "textBoxInvoice").Text);
                Assert.Equal(new[] { "603" }, Lines(reservation));

                // The phone box kept its own text after its search, so searching it again gives
                // the same line.
                Enter(reservation, "textBoxPhone");
                Assert.Equal(new[] { "603" }, Lines(reservation));
            });
        }

        [Fact]
        public void TakeAndArrivalEditsAreSentAndUpdateCommitsThem()
        {
            Run(main =>
            {
                Reservation reservation = Open(main);
                DataGridView grid = Find<DataGridView>(reservation, "dataGridViewItems");
                Button update = Find<Button>(reservation, "buttonUpdate");
                // A mouse click on Update moves the focus to it, then clicks.
                Action clickUpdate = () =>
                {
                    update.Focus();
                    Click(reservation, "buttonUpdate");
                };
                grid.Focus();

                // Under Mono the first combo edit of a grid commits at once, before the box opens.
                MessageOf(() => Edit(grid, 0, 9));

                // Line 601: No to Yes, then a click on Update commits the edit.
                Edit(grid, 0, 9);
                ((ComboBox)grid.EditingControl).SelectedItem = "Yes";
                Assert.Equal("Updated ...", MessageOf(clickUpdate));

                // clickUpdate left the focus on the Update button, so focus goes back to the grid
                // before the next edit.
                grid.Focus();
                // Column 8 is the arrival date, as in the row checked on opening.
                Edit(grid, 2, 8);
                grid.EditingControl.Text = "2026-12-24";
                Assert.Equal("Updated ...", MessageOf(clickUpdate));

                // The server holds the new take.
                Type(reservation, "textBoxInvoice", "6001");
                Click(reservation, "buttonCallInvoice");
                Assert.Equal("Yes", Rows(reservation)[0][9]);

                // An edit that can't reach the server is not reported as updated.
                Server.Stop();
                grid.Focus();
                Edit(grid, 1, 9);
                Assert.Equal("Connection Error ...", MessageOf(() =>
                {
                    ((ComboBox)grid.EditingControl).SelectedItem = "No";
                    clickUpdate();
                }));
            });
        }

        [Fact]
        public void ClearEmptiesTheBoxesAndTheGrid()
        {
            Run(main =>
            {
                Reservation reservation = Open(main);
                Type(reservation, "textBoxInvoice", "6001");
                Type(reservation, "textBoxPhone", "98765432");
                Click(reservation, "buttonClear");

                // Typing alone runs no search, so until Clear the grid still held the three lines
                // listed on opening.
                Assert.Empty(Rows(reservation));
                Assert.Equal("", Find<TextBox>(reservation, "textBoxInvoice").Text);
                Assert.Equal("", Find<TextBox>(reservation, "textBoxPhone").Text);
            });
        }
    }
}
