/*
 * Drives the Stock screen of the Boutique main window through the shared Screens helpers: each
 * test opens the screen, types into named controls, presses Enter or clicks buttons, then reads
 * the total label, the history rows and the OK/NG labels. Every test expects the same starting
 * figures, such as SC-1001 at 12 with three records, so each relies on Run giving it the same seed
 * data whatever order the tests run in. History rows come newest first, so the latest movement is
 * checked at row 0, cell 0.
 */
using System.Windows.Forms;
using Xunit;
using static Salon2._0.Tests.Screens;

namespace Salon2._0.Tests
{
    public class StockTests
    {
        private static Stock Open(Boutique main)
        {
            // The form is read from main.stockForm only after the click, because the click is what
            // opens the screen.
            Click(main, "buttonStock");
            return main.stockForm;
        }

        [Fact]
        public void SkuLookupShowsTotalHistoryAndPicture()
        {
            Run(main =>
            {
                Stock stock = Open(main);
                Type(stock, "textBoxSKU", "SC-1001");
                Enter(stock, "textBoxSKU");

                // Three records net to 12, and the newest is the OUT of 3 that the delete test
                // later removes.
                Assert.Equal("12", stock.labelTotalStock.Text);
                Assert.Equal(3, Rows(stock).Count);
                Assert.StartsWith("2026-12-08 17:45:00  OUT 3 pc", Rows(stock)[0][0]);
                Assert.NotNull(Find<PictureBox>(stock, "pictureBox1").Image);
            });
        }

        [Fact]
        public void BarcodeEnterWithViewOnlyLooksUpWithoutMovingStock()
        {
            Run(main =>
            {
                Stock stock = Open(main);
                Type(stock, "textBoxBarcode", "4710000000028");
                Enter(stock, "textBoxBarcode");

                // With the view-only box left as opened, Enter on the barcode is only a lookup:
                // the total and history load, but labelOK stays hidden because nothing was booked.
                Assert.Equal("4", stock.labelTotalStock.Text);
                Assert.Equal(2, Rows(stock).Count);
                Assert.False(stock.labelOK.Visible);
            });
        }

        [Fact]
        public void StockInByBarcodeEnterAddsTheQuantity()
        {
            Run(main =>
            {
                Stock stock = Open(main);
                // A request that got a 404 before does not hold back this one.
                stock.httpPost("http://127.0.0.1/eshop_admin/missing.php", "<xmlRequest />");
                // Ticking the view-only box is what turns Enter into a movement, and the in radio
                // button is the starting direction.
                Tick(stock, "checkBoxStockView");
                Type(stock, "textBoxQuantity", "5");
                Type(stock, "textBoxBarcode", "4710000000011");
                Enter(stock, "textBoxBarcode");

                Assert.True(stock.labelOK.Visible);
                // Worked: 12 on hand plus the 5 typed gives 17, and the new IN record joins the
                // three existing ones at the top, making 4.
                Assert.Equal("17", stock.labelTotalStock.Text);
                Assert.Equal(4, Rows(stock).Count);
                Assert.Contains(" IN 5 pc", Rows(stock)[0][0]);
            });
        }

        [Fact]
        public void StockOutByManualTakesTheQuantityOff()
        {
            Run(main =>
            {
                Stock stock = Open(main);
                Tick(stock, "checkBoxStockView");
                stock.radioButtonStockOut.PerformClick();
                Type(stock, "textBoxQuantity", "3");
                Type(stock, "textBoxSKU", "HB-2002");
                Click(stock, "buttonManualStock");

                Assert.True(stock.labelOK.Visible);
                // The product must start at 4 for taking 3 off to leave 1.
                Assert.Equal("1", stock.labelTotalStock.Text);
                Assert.Contains(" OUT 3 pc", Rows(stock)[0][0]);
            });
        }

        [Fact]
        public void StockMovementRefusesEmptyQuantityNoProductAndUnknownProduct()
        {
            Run(main =>
            {
                Stock stock = Open(main);
                Tick(stock, "checkBoxStockView");
                Type(stock, "textBoxQuantity", "");
                Type(stock, "textBoxBarcode", "4710000000011");
                // The first two refusals each show a message box, while the unknown barcode shows
                // no box and turns on labelNG instead.
                Assert.Equal("Please input the correct Qty. (pc) ...", MessageOf(() => Enter(stock, "textBoxBarcode")));

                Type(stock, "textBoxQuantity", "2");
                Type(stock, "textBoxBarcode", "");
                Assert.Equal("Please input the SKU OR Barcode ...", MessageOf(() => Click(stock, "buttonManualStock")));

                Type(stock, "textBoxBarcode", "4719999999999");
                Enter(stock, "textBoxBarcode");
                Assert.True(stock.labelNG.Visible);
                Assert.False(stock.labelOK.Visible);

                // None of the three moved the stock.
                Type(stock, "textBoxBarcode", "4710000000011");
                Click(stock, "buttonCallSKU");
                Assert.Equal("12", stock.labelTotalStock.Text);
            });
        }

        [Fact]
        public void RemoveLatestRecordTakesItsMovementBack()
        {
            Run(main =>
            {
                Stock stock = Open(main);
                Type(stock, "textBoxSKU", "SC-1001");
                // Only the newest record is removed and its movement undone: taking back the OUT
                // of 3 turns 12 into 15 and leaves the two older records, with the IN 5 now on
                // top.
                Assert.Equal("Removed 1 history record ...", MessageOf(() => Click(stock, "buttonDeleteHistory")));
                Assert.Equal("15", stock.labelTotalStock.Text);
                Assert.Equal(2, Rows(stock).Count);
                Assert.StartsWith("2026-12-05 09:30:00  IN 5 pc", Rows(stock)[0][0]);

                // A product with no history has nothing to remove.
                Type(stock, "textBoxSKU", "BR-3003");
                // Null means no message box was shown; the empty history is reported through
                // labelNG and a total of 0.
                Assert.Null(MessageOf(() => Click(stock, "buttonDeleteHistory")));
                Assert.True(stock.labelNG.Visible);
                Assert.Equal("0", stock.labelTotalStock.Text);
            });
        }

        [Fact]
        public void ClearEmptiesTheScreenAndReturnsToStockIn()
        {
            Run(main =>
            {
                Stock stock = Open(main);
                stock.radioButtonStockOut.PerformClick();
                Type(stock, "textBoxSKU", "SC-1001");
                Click(stock, "buttonCallSKU");
                // Clear resets after both a stock-out pick and a loaded lookup: the radio goes
                // back to IN, the text boxes empty, the quantity returns to 1, and the grid and
                // picture are cleared.
                Click(stock, "buttonClear");

                Assert.True(stock.radioButtonStockIn.Checked);
                Assert.Equal("", Find<TextBox>(stock, "textBoxSKU").Text);
                Assert.Equal("", Find<TextBox>(stock, "textBoxBarcode").Text);
                Assert.Equal("1", Find<TextBox>(stock, "textBoxQuantity").Text);
                Assert.Empty(Rows(stock));
                Assert.Null(Find<PictureBox>(stock, "pictureBox1").Image);
            });
        }
    }
}
