/*
 * Lists order lines fetched from a server and lets the user change each line's Take choice. Shown
 * builds eleven grid columns and runs searchReservationInvoice once; after that, each of the four
 * search boxes first calls clearAll, which empties the grid and every other box, and then searches
 * again. searchReservationInvoice posts an XML request through httpPost and adds one row per
 * returned line. Finishing an edit in column 8 or 9 posts an update for that row, keyed by its Ref
 * value. Both requests use credentials read from parentForm, and both check httpResponseStatus and
 * an empty reply before using the result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Salon2._0
{
    public partial class Reservation : Form
    {
        /// <summary>
        /// Supplies email, productkey1 and productkey2 for every request, and holds the sibling
        /// form references that FormClosed closes; it must be assigned before the form is shown or
        /// closed.
        /// </summary>
        public Boutique parentForm;
        public Reservation childForm;

        /// <summary>
        /// Written only by httpPost and read right after each call; any value other than "" makes
        /// the caller ignore the reply.
        /// </summary>
        public string httpResponseStatus = "";

        public Reservation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the parent's reference to this form first, then closes and forgets each sibling
        /// form the parent still holds, so closing this window also closes them.
        /// </summary>
        private void Reservation_FormClosed(object sender, FormClosedEventArgs e)
        {
            parentForm.reservationForm = null;

            //関連フォームを閉じる..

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

            if (parentForm.stockForm != null)
            {
                parentForm.stockForm.Close();
                parentForm.stockForm = null;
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
        /// Builds the grid here rather than in the designer; it must finish before
        /// searchReservationInvoice, because Rows.Add there passes eleven values, one per column.
        /// </summary>
        private void Reservation_Shown(object sender, EventArgs e)
        {
            // Creates text columns 0 to 9; the combo column inserted below at index 9 pushes the
            // last of these to index 10, which becomes Ref.
            dataGridViewItems.ColumnCount = 10;

            // P. Name keeps a fixed width while the other named text columns size to their
            // displayed cells; with WrapMode True and AllCells row sizing, long product names wrap
            // onto taller rows.
            dataGridViewItems.Columns[3].Width = 380;

            dataGridViewItems.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewItems.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewItems.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewItems.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewItems.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewItems.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewItems.Columns[7].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewItems.Columns[8].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

            dataGridViewItems.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewItems.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //データグリッドビューをリセット
            dataGridViewItems.RowCount = 1;

            //列の見出しを表示
            dataGridViewItems.Columns[0].HeaderText = "Invoice No.";
            dataGridViewItems.Columns[1].HeaderText = "Purchased Date";
            dataGridViewItems.Columns[2].HeaderText = "SKU";
            dataGridViewItems.Columns[3].HeaderText = "P. Name";
            dataGridViewItems.Columns[4].HeaderText = "Qty. (pc)";
            dataGridViewItems.Columns[5].HeaderText = "Paid";
            dataGridViewItems.Columns[6].HeaderText = "VIP Name";
            dataGridViewItems.Columns[7].HeaderText = "Phone";
            dataGridViewItems.Columns[8].HeaderText = "Arrival";

            DataGridViewComboBoxColumn cmCol = new DataGridViewComboBoxColumn();
            cmCol.HeaderText = "Take";
            cmCol.Items.Add("Yes");
            cmCol.Items.Add("No");
            // After this insert the layout is 0 to 8 text, 9 the Yes/No Take combo, 10 Ref;
            // CellEndEdit and the click handlers address cells by these indexes.
            this.dataGridViewItems.Columns.Insert(9, cmCol);

            dataGridViewItems.Columns[10].HeaderText = "Ref.";

            //RowHeader背景色部分
            dataGridViewItems.RowHeadersDefaultCellStyle.BackColor = System.Drawing.Color.White;

            //RowHeader背景色部分Font
            dataGridViewItems.RowHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.Black;

            //予約取引詳細情報の検索
            searchReservationInvoice();

            // Leaves the cursor in the barcode box with its text selected, so the next scan or
            // typed code replaces it.
            textBoxBarcode.Focus();
            textBoxBarcode.SelectAll();
        }

        /// <summary>
        /// Appends rows and never clears the grid, so every caller empties it first (Shown through
        /// RowCount, the others through clearAll). All four filters are always sent, and empty
        /// boxes are sent as empty elements.
        /// </summary>
        private void searchReservationInvoice()
        {
            // The four user-typed filters pass through SecurityElement.Escape, which turns
            // characters such as <, > and & into entities so the typed text stays element content.
            string str = "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                                        + "\r\n" + "<xmlRequest>"
                                        + "\r\n" + "<action>searchReservationInvoice</action>"
                                        + "\r\n" + "<email>" + parentForm.email + "</email>"
                                        + "\r\n" + "<productkey1>" + parentForm.productkey1 + "</productkey1>"
                                        + "\r\n" + "<productkey2>" + parentForm.productkey2 + "</productkey2>"
                                        + "\r\n" + "<pcname>" + Environment.MachineName + "</pcname>"
                                        + "\r\n" + "<username>" + Environment.UserName + "</username>"
                                        + "\r\n" + "<invoiceType>P</invoiceType>"
                                        + "\r\n" + "<products_barcode>" + System.Security.SecurityElement.Escape(textBoxBarcode.Text) + "</products_barcode>"
                                        + "\r\n" + "<products_model>" + System.Security.SecurityElement.Escape(textBoxSKU.Text) + "</products_model>"
                                        + "\r\n" + "<orders_id>" + System.Security.SecurityElement.Escape(textBoxInvoice.Text) + "</orders_id>"
                                        + "\r\n" + "<customer_mobile>" + System.Security.SecurityElement.Escape(textBoxPhone.Text) + "</customer_mobile>"
                                        + "\r\n" + "</xmlRequest>";

            // The query value r is a random number from 0 to 876543209, so successive requests use
            // different URLs.
            Random rnd = new Random();
            //2012-01-19
            String result = httpPost("http://127.0.0.1/eshop_admin/an_inv.php?r=" + rnd.Next(876543210).ToString(), str);

            //新規追加2012/12/12
            result = result.Replace("&", "&amp;");

            //通信エラーでここに落ちるから対応 2012-01-04
            //documentに入れる
            if (httpResponseStatus.Equals("") && !result.Equals(""))
            {
                XDocument document = null;
                try
                {
                    // A reply that is not well-formed XML ends the search silently and leaves the
                    // grid as the caller left it.
                    document = XDocument.Parse(result);
                }
                catch
                {
                    return;
                }
                
                // Each list takes one field from every orders/order element in document order, so
                // index i across all thirteen lists refers to the same order line only when each
                // order carries every field.
                List<String> orders_id = document.Root.Elements("orders").Elements("order").Elements("orders_id").Select(element => element.Value).ToList<string>();
                List<String> orders_status_name = document.Root.Elements("orders").Elements("order").Elements("orders_status_name").Select(element => element.Value).ToList<string>();
                List<String> customers_fullname = document.Root.Elements("orders").Elements("order").Elements("customers_fullname").Select(element => element.Value).ToList<string>();
                List<String> customers_telephone = document.Root.Elements("orders").Elements("order").Elements("customers_telephone").Select(element => element.Value).ToList<string>();
                List<String> orders_products_id = document.Root.Elements("orders").Elements("order").Elements("orders_products_id").Select(element => element.Value).ToList<string>();
                List<String> products_name = document.Root.Elements("orders").Elements("order").Elements("products_name").Select(element => element.Value).ToList<string>();
                List<String> products_model = document.Root.Elements("orders").Elements("order").Elements("products_model").Select(element => element.Value).ToList<string>();
                List<String> final_price = document.Root.Elements("orders").Elements("order").Elements("final_price").Select(element => element.Value).ToList<string>();
                List<String> products_discount = document.Root.Elements("orders").Elements("order").Elements("products_discount").Select(element => element.Value).ToList<string>();
                List<String> products_quantity = document.Root.Elements("orders").Elements("order").Elements("products_quantity").Select(element => element.Value).ToList<string>();
                List<String> products_arrival = document.Root.Elements("orders").Elements("order").Elements("products_arrival").Select(element => element.Value).ToList<string>();
                List<String> products_take = document.Root.Elements("orders").Elements("order").Elements("products_take").Select(element => element.Value).ToList<string>();
                List<String> date_purchased = document.Root.Elements("orders").Elements("order").Elements("date_purchased").Select(element => element.Value).ToList<string>();

                // Iterates by the count of products_name; the other twelve lists are read at the
                // same index.
                for (int i = 0; i < products_name.Count; i++)
                {
                    // Lines with an empty SKU are skipped. For example, three orders whose second
                    // has an empty products_model produce two rows.
                    if (!products_model[i].Equals(""))
                    {
                        // Values go into columns 0 to 10 in order; orders_status_name fills the
                        // Paid column, products_take the Take combo and orders_products_id the Ref
                        // column that CellEndEdit sends back.
                        dataGridViewItems.Rows.Add(orders_id[i]
                                                , date_purchased[i]
                                                , products_model[i]
                                                , products_name[i]
                                                , products_quantity[i]
                                                , orders_status_name[i]
                                                , customers_fullname[i]
                                                , customers_telephone[i]
                                                , products_arrival[i]
                                                , products_take[i]
                                                , orders_products_id[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the response body, or "" after any connection or read failure. Only a 404 sets
        /// httpResponseStatus, and each request starts it again from "", so a 404 stops only the
        /// reply it came with.
        /// </summary>
        public String httpPost(String fullURL, String postData)
        {
            // Reset before anything else so a 404 from an earlier request cannot block this one.
            httpResponseStatus = "";
            WebRequest myRequest = WebRequest.Create(fullURL);

            myRequest.Method = "POST";

            // POSTデータを変数にセット
            byte[] encodedBytes = Encoding.UTF8.GetBytes(postData);

            myRequest.ContentType = "application/x-www-form-urlencoded";
            myRequest.ContentLength = encodedBytes.Length;

            Stream newStream = null;
            try
            {
                // Any failure while opening or writing the request body shows a message and
                // returns "" before a response is requested.
                newStream = myRequest.GetRequestStream();

                // リクエストストリームへの書き込み
                newStream.Write(encodedBytes, 0, encodedBytes.Length);
                newStream.Close();
            }
            catch
            {
                MessageBox.Show("Connection Error ...");
                return "";
            }

            // クエリ
            String html = "";
            WebResponse myResponse = null;
            try
            {
                // The whole body is read as one string; the status description and body are also
                // written to the console.
                myResponse = myRequest.GetResponse();

                //ヘッダの検証
                Console.WriteLine(((HttpWebResponse)myResponse).StatusDescription);

                // レスポンスストリームの取得
                newStream = myResponse.GetResponseStream();

                // レスポンスストリームの読み込み
                StreamReader sr = new StreamReader(newStream);

                // ページの取得
                html = sr.ReadToEnd();
                Console.WriteLine(html);

                // 接続を閉じる
                sr.Close();

                //ストリームを閉じる
                newStream.Close();

                //レスポンスを閉じる
                myResponse.Close();
            }
            catch (WebException webEx)
            {
                // Error statuses other than 404, and failures with no response at all, leave both
                // html and httpResponseStatus at "", and callers treat that the same as no reply.
                HttpWebResponse errorRes = (HttpWebResponse)webEx.Response;
                if (errorRes != null && errorRes.StatusCode == HttpStatusCode.NotFound)
                {
                    httpResponseStatus = "NotFound";
                }
                if (errorRes != null)
                {
                    errorRes.Close();
                }
            }
            return html;
        }

        /// <summary>
        /// Keeps the SKU text, blanks the other three boxes and the grid, and searches on the SKU
        /// alone.
        /// </summary>
        private void buttonCallSKU_Click(object sender, EventArgs e)
        {
            clearAll("textBoxSKU");
            searchReservationInvoice();
        }

        private void buttonCallInvoice_Click(object sender, EventArgs e)
        {
            clearAll("textBoxInvoice");
            searchReservationInvoice();
        }

        private void buttonCallCustomer_Click(object sender, EventArgs e)
        {
            clearAll("textBoxPhone");
            searchReservationInvoice();
        }

        /// <summary>
        /// Enter is expected at the end of each scan or typed barcode; other keys pass through
        /// untouched.
        /// </summary>
        private void textBoxBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Unlike the other boxes, the barcode search runs here directly instead of through
                // a button click.
                clearAll("textBoxBarcode");
                searchReservationInvoice();
                textBoxBarcode.Focus();
                textBoxBarcode.SelectAll();
            }
        }

        /// <summary>
        /// Enter in the SKU, invoice or phone box runs the same path as that box's Call button.
        /// </summary>
        private void textBoxSKU_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonCallSKU.PerformClick();
            }
        }

        private void textBoxInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonCallInvoice.PerformClick();
            }
        }

        private void textBoxPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonCallCustomer.PerformClick();
            }
        }

        /// <summary>
        /// Only moves focus to the barcode box; the search itself runs when Enter arrives there.
        /// </summary>
        private void buttonScan_Click(object sender, EventArgs e)
        {
            textBoxBarcode.Focus();
            textBoxBarcode.SelectAll();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // An empty name matches none of the four box names, so all four boxes and the grid are
            // cleared.
            clearAll("");
        }

        /// <summary>
        /// Empties the grid and every search box except the one whose control name equals exclude.
        /// </summary>
        private void clearAll(String exclude)
        {
            // The count is taken once before removal starts, so the loop always runs once per row
            // that existed at the start.
            int intMaxRow = dataGridViewItems.Rows.Count;
            for (int i = 0; i < intMaxRow; i++)
            {

                // Always removes from index 0. The uncommitted new row sits last, so once only it
                // remains, the remaining passes do nothing. With three data rows plus the new row,
                // four passes remove three rows and skip the last.
                if (dataGridViewItems.Rows[0].IsNewRow != true)
                {
                    dataGridViewItems.Rows.RemoveAt(0);
                }
            }

            // Compared by exact control name; a misspelled exclude clears every box.
            if (!exclude.Equals("textBoxBarcode"))
                textBoxBarcode.Text = "";

            if (!exclude.Equals("textBoxSKU"))
                textBoxSKU.Text = "";

            if (!exclude.Equals("textBoxInvoice"))
                textBoxInvoice.Text = "";

            if (!exclude.Equals("textBoxPhone"))
                textBoxPhone.Text = "";
        }

        /// <summary>
        /// After any click on the grid, every cell except the Take combo in column 9 becomes
        /// read-only, so Take is the only value the user can change.
        /// </summary>
        private void dataGridViewItems_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridViewItems.Rows)
            {
                //列ReadOnly
                row.Cells[0].ReadOnly = true;
                row.Cells[1].ReadOnly = true;
                row.Cells[2].ReadOnly = true;
                row.Cells[3].ReadOnly = true;
                row.Cells[4].ReadOnly = true;
                row.Cells[5].ReadOnly = true;
                row.Cells[6].ReadOnly = true;
                row.Cells[7].ReadOnly = true;
                row.Cells[8].ReadOnly = true;
                row.Cells[10].ReadOnly = true;
            }
        }

        /// <summary>
        /// Applies the same read-only rule as a single click, covering double clicks that start an
        /// edit.
        /// </summary>
        private void dataGridViewItems_DoubleClick(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridViewItems.Rows)
            {
                //列ReadOnly
                row.Cells[0].ReadOnly = true;
                row.Cells[1].ReadOnly = true;
                row.Cells[2].ReadOnly = true;
                row.Cells[3].ReadOnly = true;
                row.Cells[4].ReadOnly = true;
                row.Cells[5].ReadOnly = true;
                row.Cells[6].ReadOnly = true;
                row.Cells[7].ReadOnly = true;
                row.Cells[8].ReadOnly = true;
                row.Cells[10].ReadOnly = true;
            }
        }

        /// <summary>
        /// Sends the row's Ref and Take values to the server once an edit of column 8 or 9 ends;
        /// edits in other columns send nothing.
        /// </summary>
        private void dataGridViewItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 8 || e.ColumnIndex == 9)
            {
                // The row's Ref and Take cell values go into the request as they are, without the
                // escaping used in the search request.
                string str = "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                                            + "\r\n" + "<xmlRequest>"
                                            + "\r\n" + "<action>updateReservationStatus</action>"
                                            + "\r\n" + "<email>" + parentForm.email + "</email>"
                                            + "\r\n" + "<productkey1>" + parentForm.productkey1 + "</productkey1>"
                                            + "\r\n" + "<productkey2>" + parentForm.productkey2 + "</productkey2>"
                                            + "\r\n" + "<pcname>" + Environment.MachineName + "</pcname>"
                                            + "\r\n" + "<username>" + Environment.UserName + "</username>"
                                            + "\r\n" + "<invoiceType>P</invoiceType>"
                                            + "\r\n" + "<orders_products_id>" + dataGridViewItems.Rows[e.RowIndex].Cells[10].Value + "</orders_products_id>"
                                            + "\r\n" + "<products_take>" + dataGridViewItems.Rows[e.RowIndex].Cells[9].Value + "</products_take>"
                                            + "\r\n" + "</xmlRequest>";

                // Uses the same endpoint and random query value as searchReservationInvoice; only
                // the action and its fields differ.
                Random rnd = new Random();
                //2012-01-19
                String result = httpPost("http://127.0.0.1/eshop_admin/an_inv.php?r=" + rnd.Next(876543210).ToString(), str);

                //新規追加2012/12/12
                result = result.Replace("&", "&amp;");

                //通信エラーでここに落ちるから対応 2012-01-04
                if (httpResponseStatus.Equals("") && !result.Equals(""))
                {
                    // Shown for any non-empty reply without a 404; the reply's content is not
                    // examined, and on failure nothing is shown and the grid keeps the edited
                    // value.
                    MessageBox.Show("Updated ...");
                }
            }
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
        }
    }
}
