/*
 * A stock screen that sends XML requests to a stock service by HTTP POST and shows the reply as a
 * total-stock figure, one-line history rows in a single-column grid, and a product image. A lookup
 * starts from Enter in the SKU box, or Enter in the barcode box while View Only is checked. It
 * goes through buttonCallSKU_Click, triggerHttpPost, httpPost and updateStockList. A stock change
 * starts from the Manual button, or Enter in the barcode box while View Only is unchecked.
 * ModifyStock builds a signed-quantity request, posts it through httpPost and, on a non-empty
 * reply, shows OK and refreshes through updateStockList. The labelOK visibility, the
 * httpResponseStatus string and the iaction field carry results and modes between these methods.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BarcodeLib;
                        
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;

namespace Salon2._0
{
    public partial class Stock : Form
    {
        /// <summary>
        /// The creator must assign this before the form is used: every request reads email and both
        /// product keys from it, and the close handler dereferences it without a null check.
        /// </summary>
        public Boutique parentForm;
        public Stock childForm = null;

        /// <summary>
        /// Written only by httpPost: "" before each request, "NotFound" after a 404. ModifyStock
        /// reads it right after posting to choose between OK and NG.
        /// </summary>
        public string httpResponseStatus = "";
        /// <summary>
        /// Set by ModifyStock to "IN" or "OUT" from the mode radio buttons, then possibly replaced
        /// through iaction. It keeps its last value when neither radio button is checked.
        /// </summary>
        public string action = "";
        /// <summary>
        /// Non-empty only while buttonDeleteHistory_Click is inside its ModifyStock call.
        /// ModifyStock sends "DeleteHistory" as the action for that value and "SearchSKU" for any
        /// other non-empty value.
        /// </summary>
        public string iaction = ""; // action which linked to global function
        /// <summary>
        /// Set by ModifyStock only; triggerHttpPost has a parameter of the same name that hides
        /// this field, so lookups never change it.
        /// </summary>
        public string currentAction = "";


        public Stock()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Closing this form also closes each sibling form the parent still holds, nulls every one
        /// of those references and then asks the parent to recolour its buttons. The parent's
        /// stockForm reference is cleared first.
        /// </summary>
        private void Stock_FormClosed(object sender, FormClosedEventArgs e)
        {
            parentForm.stockForm = null;

            if (parentForm.cashierForm != null)
            {
                parentForm.cashierForm.Close();
                parentForm.cashierForm = null;
            }

            if (parentForm.memberForm != null)
            {
                parentForm.memberForm.Close();
                parentForm.memberForm = null;
            }


            if (parentForm.productForm != null)
            {
                parentForm.productForm.Close();
                parentForm.productForm = null;
            }

            if (parentForm.reservationForm != null)
            {
                parentForm.reservationForm.Close();
                parentForm.reservationForm = null;
            }

            if (parentForm.staffForm != null)
            {
                parentForm.staffForm.Close();
                parentForm.staffForm = null;
            }

            if (parentForm.summaryForm != null)
            {
                parentForm.summaryForm.Close();
                parentForm.summaryForm = null;
            }


            parentForm.changeButtonColor("allForm");
        }



        /// <summary>
        /// Enter goes through the Call button's click, so a typed SKU takes exactly the same lookup
        /// path as a mouse click.
        /// </summary>
        private void textBoxSKU_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                buttonCallSKU.PerformClick();
            }
            return;
        }

        /// <summary>
        /// Lookup path: the request is built from the current SKU and barcode text, and the reply
        /// replaces the grid, total and image.
        /// </summary>
        private void buttonCallSKU_Click(object sender, EventArgs e)
        {
            string xml = triggerHttpPost("http://127.0.0.1/eshop_admin/stockapi.php", "SearchSKU","");

            updateStockList(xml);

            // These run after updateStockList, so an NG it raised for an empty or unparsable reply
            // is hidden again, and a lookup never leaves OK or NG on screen.
            labelOK.Visible = false;
            labelNG.Visible = false;

            textBoxQuantity.Text = "1";
            textBoxBarcode.Focus();
            textBoxBarcode.SelectAll();
        }

        /// <summary>
        /// The caller's currentAction is overwritten when Stock In or Stock Out is checked. For
        /// example, with Stock Out checked it becomes "OutStock". It keeps the passed value, ""
        /// from both callers, only when neither button is checked.
        /// </summary>
        private string triggerHttpPost(string URL, string action, string currentAction = "")
        {

            if (radioButtonStockIn.Checked == true)
            {
                currentAction = "InStock";
            }
            if (radioButtonStockOut.Checked == true)
            {
                currentAction = "OutStock";
            }

            // The lookup request always sends quantity 1 and manufacturers_id 1, whatever the
            // quantity box holds. The text box values are inserted XML-escaped.
            string xmldata =
               "<?xml version=" + char.ConvertFromUtf32(34) + "1.0" + char.ConvertFromUtf32(34) + " encoding=" + char.ConvertFromUtf32(34) + "utf-8" + char.ConvertFromUtf32(34) + "?>"
              + "\r\n" + "<xmlRequest>"
              + "\r\n" + "<action>" + action + "</action>"
              + "\r\n" + "<currentAction>" + currentAction + "</currentAction>"
              + "\r\n" + "<email>" + parentForm.email + "</email>"
              + "\r\n" + "<productkey1>" + parentForm.productkey1 + "</productkey1>"
              + "\r\n" + "<productkey2>" + parentForm.productkey2 + "</productkey2>"
              + "\r\n" + "<pcname>" + System.Environment.MachineName + "</pcname>"
              + "\r\n" + "<username>" + System.Environment.UserName + "</username>"
              + "\r\n" + "<manufacturers_id>" + "1" + "</manufacturers_id>"
              + "\r\n" + "<products_model>" + System.Security.SecurityElement.Escape(textBoxSKU.Text) + "</products_model>"
              + "\r\n" + "<products_barcode>" + System.Security.SecurityElement.Escape(textBoxBarcode.Text) + "</products_barcode>"
              + "\r\n" + "<quantity>" + "1" + "</quantity>"
              + "\r\n" + "</xmlRequest>";

            // httpPost returns "" on any failure; that empty string passes through the escape step
            // unchanged and makes XDocument.Parse throw in updateStockList, which shows NG.
            string xml = httpPost(URL, xmldata);

            // &amp; char 38
            if (xml.IndexOf("&") >= 0)
            {
                // Every "&" is escaped, including one that already starts an entity. For example,
                // "A&B" becomes "A&amp;B", which parses back to "A&B", and "&amp;" becomes
                // "&amp;amp;", which parses back to "&amp;".
                xml = xml.Replace("&", "&amp;");
            }

            return xml;
        }






               
        /// <summary>
        /// Clears the grid and picture before parsing the reply. Because of that order, an
        /// unparsable or empty reply still leaves the screen cleared, and the method returns
        /// showing NG in place of OK.
        /// </summary>
        private void updateStockList(string xml)
        {
            clearStockList();

            textBoxProductDescription.Text = "";
            pictureBox1.Image = null;

            // Blocks the UI thread for 100 ms after the clear, so the form cannot repaint or take
            // input during this pause.
            System.Threading.Thread.Sleep(100);

            XDocument xmlDocument;

            try
            {

                xmlDocument = XDocument.Parse(xml);
            }
            catch
            {
                labelOK.Visible = false;
                labelNG.Visible = true;
                return;
            }



            List<string> products_model = new List<string>();
            List<string> products_barcode = new List<string>();
            List<string> products_names = new List<string>();
            List<string> products_inventory = new List<string>();
            List<string> products_price = new List<string>();
            List<string> products_image = new List<string>();
            List<string> stock_history = new List<string>();

            // Each list takes every direct child of the root with that name, in document order. A
            // missing element gives an empty list, not an error.
            products_model = xmlDocument.Root.Elements("products_model").Select(element => element.Value).ToList();
            products_barcode = xmlDocument.Root.Elements("products_barcode").Select(element => element.Value).ToList();
            products_names = xmlDocument.Root.Elements("products_name").Select(element => element.Value).ToList();
            products_inventory = xmlDocument.Root.Elements("products_inventory").Select(element => element.Value).ToList();
            products_price = xmlDocument.Root.Elements("products_price").Select(element => element.Value).ToList();
            products_image = xmlDocument.Root.Elements("products_image").Select(element => element.Value).ToList();
            // History lines are the history children of every stock_history element under the
            // root, flattened into one list.
            stock_history = xmlDocument.Root.Elements("stock_history").Elements("history").Select(element => element.Value).ToList();
            int count;
            int count2;

            // The method does not return here. History rows and the image are still processed, and
            // labelTotalStock keeps whatever value it showed before.
            if (products_names.Count <= 0)
            {
                labelOK.Visible = false;
                labelNG.Visible = true;
            }

            // The reply must hold at least as many products_model entries as products_name
            // entries, and at least one products_inventory, for these indexes. Whichever product
            // matches, the total always shows the first inventory value. For example, models "A"
            // and "B" with inventories "5" and "9" show 5.
            for (count = 0; count < products_names.Count; count++)
            {

                if (products_model[count] != "")
                {
                    labelTotalStock.Text = products_inventory[0];
                }
            }



            // One grid row per non-empty history line. For example, the lines "in 5", "" and "out
            // 2" add two rows; the blank one is skipped.
            for (count2 = 0; count2 < stock_history.Count; count2++)
            {
                if (stock_history[count2] != "")
                {
                    dataGridViewItems.Rows.Add(new Object[] { stock_history[count2] });
                }
            }

            // Load reads the first products_image value as a path or URL. An empty list throws on
            // the index, and a failed load throws inside Load. Both are swallowed, so the picture
            // stays blank.
            try
            {
                pictureBox1.Load(products_image[0]);
            }
            catch (Exception)
            {
            }



        }

        /// <summary>
        /// Posts postData as UTF-8 and returns the response body. It returns "" on any failure. A
        /// connection failure shows a message box. A WebException carrying a 404 sets
        /// httpResponseStatus to "NotFound"; each request sets it back to "" first.
        /// </summary>
        public string httpPost(string fullURL, string postData)
        {
            // Cleared before anything else so that a 404 from an earlier request cannot affect
            // this one.
            httpResponseStatus = "";
            WebRequest webReq = WebRequest.Create(fullURL);
            webReq.Method = "POST";
            // ContentLength below is the UTF-8 byte count, not the character count. For example,
            // "é" is one character but two bytes.
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(postData);

            webReq.ContentType = "application/x-www-form-urlencoded";
            webReq.ContentLength = bytes.Length;
            Stream outstream = null;
            // A failure while opening or writing the request stream returns "" and leaves
            // httpResponseStatus at "". ModifyStock then reaches its empty-reply branch and shows
            // NG.
            try
            {
                outstream = webReq.GetRequestStream();
                outstream.Write(bytes, 0, bytes.Length);
                outstream.Close();
             }
            catch
            {
                MessageBox.Show("Connection Error ...");
                return "";
            }
             string strResult = "";
             WebResponse response = null;
             Stream dataStream;
             System.IO.StreamReader reader;
             try
             {
                 // GetResponse throws WebException for error status codes. Only a 404 is recorded
                 // below; any other status, such as 500, returns "" with the status still "".
                 // Exceptions of other types are not caught here.
                 response = webReq.GetResponse();
                 Console.WriteLine(((HttpWebResponse)response).StatusDescription);
                 // Get the stream containing content returned by the server.
                 dataStream = response.GetResponseStream();
                 // Open the stream using a StreamReader for easy access.
                 reader = new StreamReader(dataStream);
                 // Read the content.
                 strResult = reader.ReadToEnd();
                 // Display the content.
                 Console.WriteLine(strResult);

                 // Cleanup the streams and the response.
                 reader.Close();
                 dataStream.Close();
                 response.Close();
             }
             catch (WebException ex)
             {
                 // ex.Response is null when no response arrived, for example on a timeout, so both
                 // uses below check for null first.
                 HttpWebResponse httpResponse = (HttpWebResponse)ex.Response;
                 if (httpResponse != null && httpResponse.StatusCode == HttpStatusCode.NotFound)
                 {
                     httpResponseStatus = "NotFound";
                 }
                 if (httpResponse != null)
                 {
                     httpResponse.Close();
                 }
             }
             return strResult;
        }


        private void textBoxQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, dots and control keys such as Backspace are let through this first check;
            // every other character is swallowed before it reaches the text box.
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.'
                && (sender as TextBox).Text.IndexOf('.') == -1)
            {
                e.Handled = true;
            }
        }


        private void Stock_Shown(object sender, EventArgs e)
        {
            // The single History column is created here on first show. updateStockList adds
            // one-cell rows and needs this column to exist.
            dataGridViewItems.ColumnCount = 1;
            dataGridViewItems.Columns[0].Width = 680;
            dataGridViewItems.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewItems.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridViewItems.RowCount = 1;
            dataGridViewItems.Columns[0].HeaderText = "History";

            // header style
            dataGridViewItems.RowHeadersDefaultCellStyle.BackColor = Color.White;
            dataGridViewItems.RowHeadersDefaultCellStyle.ForeColor = Color.Black;



            // cells readonly
            foreach (DataGridViewRow row in dataGridViewItems.Rows)
            {
                for (int i = 0; i < 1; i++)
                {
                    row.Cells[i].ReadOnly = true;
                }
            }

            textBoxBarcode.Focus();
            textBoxBarcode.SelectAll();

        }


        private void buttonManualStock_Click(object sender, EventArgs e)
        {
            ModifyStock();
        }

        /// <summary>
        /// Order: reset OK and NG, validate the quantity, build the action and the signed quantity,
        /// post, then judge the result. buttonDeleteHistory_Click reads labelOK afterwards as its
        /// success flag.
        /// </summary>
        private void ModifyStock()
        {
            labelOK.Visible = false;
            labelNG.Visible = false;

            try
            {
                // The quantity must parse as an int. For example, "" or "2.5" stops here with a
                // message before any request is sent.
                int.Parse(textBoxQuantity.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Please input the correct Qty. (pc) ...");
                return;
            }


            pictureBox1.Image = null;

            System.Random r = new System.Random();
            // A new random number from 0 to 876543209 goes into the query string, so successive
            // request URLs almost always differ.
            string URL = ("http://127.0.0.1/eshop_admin/stockapi.php" + "?r=" + r.Next(876543210).ToString());
            string xmldata = "";
            string quantityString = "";


            if (textBoxQuantity.Text.Equals(""))
            {
                textBoxQuantity.Text = "1";
            }

            // Stock In sends the quantity as typed. When neither mode button is checked, both
            // branches are skipped: the SKU/barcode check does not run and quantityString stays
            // "".
            if (radioButtonStockIn.Checked == true)
            {
                action = "IN";
                currentAction = "InStock";
                if ((textBoxSKU.Text.Equals("") == true) && (textBoxBarcode.Text.Equals("") == true))
                {
                    MessageBox.Show("Please input the SKU OR Barcode ...");
                    return;
                }
                quantityString = textBoxQuantity.Text;
            }
            else if (radioButtonStockOut.Checked == true)
            {
                action = "OUT";
                currentAction = "OutStock";
                if ((textBoxSKU.Text.Equals("") == true) && (textBoxBarcode.Text.Equals("") == true))
                {
                    MessageBox.Show("Please input the SKU OR Barcode ...");
                    return;
                }
                // Stock Out sends a negative count. For example, "3" becomes "-3".
                quantityString = (int.Parse(textBoxQuantity.Text) * -1).ToString();
            }

            // check iaction
            if (iaction.Equals("") == false)
            {
                // This replaces IN or OUT, but the signed quantity and currentAction computed
                // above are still sent with it.
                if (iaction == "DeleteHistory")
                {
                    action = iaction;
                }
                else
                {
                    action = "SearchSKU";
                }
            }



            // Unlike triggerHttpPost, this request carries no manufacturers_id and sends the
            // signed quantity, not a fixed 1.
            xmldata =
                 "<?xml version=" + char.ConvertFromUtf32(34) + "1.0" + char.ConvertFromUtf32(34) + " encoding=" + char.ConvertFromUtf32(34) + "utf-8" + char.ConvertFromUtf32(34) + "?>"
                 + "\r\n" + "<xmlRequest>"
                 + "\r\n" + "<action>" + action + "</action>"
                 + "\r\n" + "<currentAction>" + currentAction + "</currentAction>"
                 + "\r\n" + "<email>" + parentForm.email + "</email>"
                 + "\r\n" + "<productkey1>" + parentForm.productkey1 + "</productkey1>"
                 + "\r\n" + "<productkey2>" + parentForm.productkey2 + "</productkey2>"
                 + "\r\n" + "<pcname>" + System.Environment.MachineName + "</pcname>"
                 + "\r\n" + "<username>" + System.Environment.UserName + "</username>"
                 + "\r\n" + "<products_model>" + System.Security.SecurityElement.Escape(textBoxSKU.Text) + "</products_model>"
                 + "\r\n" + "<products_barcode>" + System.Security.SecurityElement.Escape(textBoxBarcode.Text) + "</products_barcode>"
                 + "\r\n" + "<quantity>" + quantityString + "</quantity>"
                 + "\r\n" + "</xmlRequest>";




            string xml = httpPost(URL, xmldata);



            // &amp; char 38
            if (xml.IndexOf("&") >= 0)
            {
                xml = xml.Replace("&", "&amp;");
            }

            // OK appears only when no 404 was recorded and the reply is non-empty. OK is set
            // before updateStockList, which can still raise NG if the reply lacks products_name.
            if (httpResponseStatus.Equals(""))
            {
                if ((!labelNG.Visible))
                {
                    if (!xml.Equals(""))
                    {
                        // show OK message
                        labelOK.Visible = true;
                        // update the stock information
                        updateStockList(xml);
                    }
                    else
                    {
                        labelNG.Visible = true;
                    }
                }
            }
            else if (!action.Equals("SearchSKU"))
            {
                labelNG.Visible = true;
            }


            textBoxBarcode.Focus();
            textBoxBarcode.SelectAll();
        }

        /// <summary>
        /// View Only is checked in the designer, so by default Enter performs a lookup; unchecking
        /// it turns Enter into a stock change.
        /// </summary>
        private void textBoxBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (checkBoxStockView.Checked == true)
                {
                    buttonCallSKU.PerformClick();
                }
                else
                {
                    buttonManualStock.PerformClick();
                }
            }
            return;
        }

        /// <summary>
        /// Enter never submits from the quantity box; it only moves focus to the barcode box, where
        /// the next Enter acts.
        /// </summary>
        private void textBoxQuantity_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBoxBarcode.Focus();
                textBoxBarcode.SelectAll();
            }
            return;
        }

        /// <summary>
        /// Restores Stock In as the active mode and recolours all three mode buttons so only this
        /// one is highlighted.
        /// </summary>
        private void radioButtonStockIn_Click(object sender, EventArgs e)
        {
            radioButtonStockIn.Checked = true;
            radioButtonStockIn.ForeColor = Color.LimeGreen;
            radioButtonStockOut.ForeColor = Color.Black;
            radioButtonStockView.ForeColor = Color.Black;
            textBoxBarcode.Focus();
            textBoxBarcode.SelectAll();
        }

        private void radioButtonStockOut_Click(object sender, EventArgs e)
        {
            radioButtonStockOut.Checked = true;
            radioButtonStockIn.ForeColor = Color.Black;
            radioButtonStockOut.ForeColor = Color.LimeGreen;
            radioButtonStockView.ForeColor = Color.Black;
            textBoxBarcode.Focus();
            textBoxBarcode.SelectAll();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            clearAll();
        }

        /// <summary>
        /// Keeps the SKU and barcode text, unlike clearAll. The uncommitted new row is last, so
        /// removing index 0 reaches it only after every data row is gone. For example, 3 data rows
        /// plus the new row give rowCount 4: three removals, then the fourth pass finds the new row
        /// and does nothing.
        /// </summary>
        private void clearStockList()
        {
            textBoxQuantity.Text = "1";
            textBoxBarcode.Focus();
           
            int rowCount = dataGridViewItems.Rows.Count;
            for (int x = 0; x < rowCount; x++)
            {

                if (dataGridViewItems.Rows[0].IsNewRow) { }
                else
                {
                    // remove all rows except Header and newload Rows.
                    dataGridViewItems.Rows.RemoveAt(0);
                }
                
            }

            pictureBox1.Image = null;
        }


        private void clearAll()
        {
            // Clicking Stock In also resets the mode and the button colours. labelTotalStock is
            // not reset here.
            radioButtonStockIn.PerformClick();

            labelOK.Visible = false;
            labelNG.Visible = false;

            textBoxQuantity.Text = "1";
            textBoxSKU.Text = "";
            textBoxBarcode.Text = "";                    
            textBoxBarcode.Focus();

            int rowCount = dataGridViewItems.Rows.Count;
            for (int x = 0; x < rowCount; x++)
            {

                if (dataGridViewItems.Rows[0].IsNewRow) { }
                else
                {
                    // remove all rows except Header and newload Rows.
                    dataGridViewItems.Rows.RemoveAt(0);
                }

            }

            pictureBox1.Image = null;
        }

        private void buttonDeleteHistory_Click(object sender, EventArgs e)
        {
            // With no SKU and no barcode there is nothing to target, so no request is sent.
            if ((textBoxSKU.Text.Equals("") == true) && (textBoxBarcode.Text.Equals("") == true))
            {
                textBoxBarcode.Focus();
                return;
            }
            try
            {
                // iaction must be reset after the call. If ModifyStock throws, the catch skips the
                // reset and iaction stays "DeleteHistory" for later ModifyStock calls.
                iaction = "DeleteHistory";
                ModifyStock();
                iaction = "";

                if (labelOK.Visible == true)
                {
                    MessageBox.Show("Removed 1 history record ...");
                }


                // Reloads the list after the delete, whatever its result. The OK or NG label from
                // ModifyStock stays visible because this path does not hide them.
                string xml = triggerHttpPost("http://127.0.0.1/eshop_admin/stockapi.php", "SearchSKU", "");

                updateStockList(xml);


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }


            textBoxBarcode.Focus();
            textBoxBarcode.SelectAll();
        }

        /// <summary>
        /// Repeats the read-only marking so that rows added since Shown are covered too.
        /// </summary>
        private void dataGridViewItems_DoubleClick(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridViewItems.Rows)
            {
                for (int i = 0; i < 1; i++)
                {
                    row.Cells[i].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Same marking as the double-click handler, run on a single click.
        /// </summary>
        private void dataGridViewItems_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridViewItems.Rows)
            {
                for (int i = 0; i < 1; i++)
                {
                    row.Cells[i].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Stock View is hidden in the designer. If it is checked, neither Stock In nor Stock Out
        /// is checked, which changes how triggerHttpPost and ModifyStock build their requests.
        /// </summary>
        private void radioButtonStockView_Click(object sender, EventArgs e)
        {
            radioButtonStockView.Checked = true;
            radioButtonStockIn.ForeColor = Color.Black;
            radioButtonStockOut.ForeColor = Color.Black;
            radioButtonStockView.ForeColor = Color.Crimson;
            textBoxBarcode.Focus();
            textBoxBarcode.SelectAll();
        }

        private void checkBoxStockView_Click(object sender, EventArgs e)
        {
            // Click fires after the box has toggled, so Checked already holds the new state here.
            if (checkBoxStockView.Checked == true)
            {
                checkBoxStockView.ForeColor = Color.Crimson;
            }
            else
            {
                checkBoxStockView.ForeColor = Color.Black;
            }
            textBoxBarcode.Focus();
            textBoxBarcode.SelectAll();
        }

        /// <summary>
        /// Scanning puts the focus in the barcode box and selects its text, so the next input
        /// replaces the old barcode and an Enter there goes through textBoxBarcode_KeyDown.
        /// </summary>
        private void buttonScan_Click(object sender, EventArgs e)
        {
            textBoxBarcode.Focus();
            textBoxBarcode.SelectAll();
        }



    }
}
