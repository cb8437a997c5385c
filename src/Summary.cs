/*
 * Shows a sales summary for a chosen date range in a grid. Picking days on the calendar fills the
 * start and end text boxes, and the Call button sends them through httpPost to a local server as
 * an XML request. The request also carries the parent form's email and product keys and the
 * machine and user names. Each order element in the XML reply becomes a grid row, calc works out
 * that row's total from price, quantity and discount, and sumTotal adds the paid, non-rental rows
 * into the total label. Closing the form also closes the sibling forms the parent holds, and
 * parentForm must be set before the form is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Excel;
using BarcodeLib;
using System.Net;
using System.Drawing;
using System.Drawing.Imaging;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System.Xml.Linq;

namespace Salon2._0
{
    public class Summary : Form
    {
        /// <summary>
        /// Must be non-null before a search or a close, as both paths dereference it directly.
        /// </summary>
        public Boutique parentForm;
        public Summary childForm;

        /// <summary>
        /// Holds "NotFound" only when the latest httpPost got a 404 reply, and is empty otherwise;
        /// httpPost resets it on every call.
        /// </summary>
        public string httpResponseStatus = "";
        
        public Summary()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Clears the parent's reference to this form first, then closes each sibling form the
        /// parent still holds and nulls its reference, so none stays referenced after this form
        /// goes.
        /// </summary>
        private void Summary_FormClosed(object sender, FormClosedEventArgs e)
        {
            parentForm.summaryForm = null;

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
            parentForm.changeButtonColor("allForm");
        }


        string poStartDate = "";
        string poEndDate = "";
        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            // MonthCalendar selections carry no time part, so both boxes end in 00:00:00, and a
            // single-day click puts the same value in both.
            textBoxStartDate.Text = monthCalendar1.SelectionStart.ToString("yyyy-MM-dd HH:mm:ss");
            textBoxEndDate.Text = monthCalendar1.SelectionEnd.ToString("yyyy-MM-dd HH:mm:ss");

            poStartDate = monthCalendar1.SelectionStart.ToString("yyyy-MM-ddTHH:mm:ssZ");
            poEndDate = monthCalendar1.SelectionEnd.ToString("yyyy-MM-ddTHH:mm:ssZ");


        }

        private void Summary_Shown(object sender, EventArgs e)
        {

            // Columns are addressed by position: Rows.Add in searchSummary fills cells 0–11 in
            // this order, calc reads cells 2–5 and sumTotal reads cells 5, 7 and 8, so adding or
            // reordering columns means updating all three.
            dataGridViewItems.ColumnCount = 12;
            // Columns 1 and 10 keep fixed widths and are left out of the DisplayedCells
            // auto-sizing below, which would otherwise set their widths.
            dataGridViewItems.Columns[1].Width = 280;

            dataGridViewItems.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewItems.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewItems.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewItems.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewItems.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewItems.Columns[6].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewItems.Columns[7].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewItems.Columns[8].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewItems.Columns[9].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewItems.Columns[11].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            
            dataGridViewItems.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            
            dataGridViewItems.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewItems.RowCount = 1;

            dataGridViewItems.Columns[0].HeaderText = "Style No.";
            dataGridViewItems.Columns[1].HeaderText = "Product";
            dataGridViewItems.Columns[2].HeaderText = "Unit Price";
            dataGridViewItems.Columns[3].HeaderText = "Discount(%)";
            dataGridViewItems.Columns[4].HeaderText = "Order Qty. (pc)";
            dataGridViewItems.Columns[5].HeaderText = "Total";
            dataGridViewItems.Columns[6].HeaderText = "Order Status";
            dataGridViewItems.Columns[7].HeaderText = "Invoice Status";
            dataGridViewItems.Columns[8].HeaderText = "Payment Method";
            dataGridViewItems.Columns[9].HeaderText = "Invoice No.";
            dataGridViewItems.Columns[10].HeaderText = "Purchased Date";
            dataGridViewItems.Columns[11].HeaderText = "Customer";

            dataGridViewItems.Columns[10].Width = 180;

            dataGridViewItems.RowHeadersDefaultCellStyle.BackColor = System.Drawing.Color.White;
            dataGridViewItems.RowHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.Black;

        }

        private void buttonCallSummary_Click(object sender, EventArgs e)
        {
            searchSummary();
        }

        /// <summary>
        /// Does nothing until both date boxes hold text. On a usable reply it replaces every grid
        /// row with the returned order lines and recomputes the total; on a failed request the
        /// previous rows and total stay.
        /// </summary>
        private void searchSummary()
        {
            if (textBoxStartDate.Text.Equals("") || textBoxEndDate.Text.Equals(""))
            {
                return;
            }

            // The date text comes from editable boxes and is passed through
            // SecurityElement.Escape, so characters such as < or & go out as entities.
            string postData = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                  "\r\n<xmlRequest>" +
                  "\r\n<action>searchSummary</action>" +
                  "\r\n<email>" + parentForm.email + "</email>" +
                  "\r\n<productkey1>" + parentForm.productkey1 + "</productkey1>" +
                  "\r\n<productkey2>" + parentForm.productkey2 + "</productkey2>" +
                  "\r\n<pcname>" + System.Environment.MachineName + "</pcname>" +
                  "\r\n<username>" + System.Environment.UserName + "</username>" +
                  "\r\n<poStartDate>" + System.Security.SecurityElement.Escape(textBoxStartDate.Text) + "</poStartDate>" +
                  "\r\n<poEndDate>" + System.Security.SecurityElement.Escape(textBoxEndDate.Text) + "</poEndDate>" +
                  "\r\n</xmlRequest>";

            Random rng = new Random();

            // Next(876543210) gives a value from 0 to 876543209, so the request URL differs from
            // call to call.
            string result = httpPost("http://127.0.0.1/eshop_admin/an_inv.php?r=" + rng.Next(876543210).ToString(), postData);
            
            
            // Turning each & into &amp; lets XDocument.Parse accept a bare & inside a value, which
            // then reads back as a plain &.
            result = result.Replace("&", "&amp;");
            // httpPost sets this only on a 404, and returns "" on any failure; either skips this
            // search and leaves the grid and total as they were.
            if (httpResponseStatus.Equals("") && !result.Equals(""))
            {
                // get the page information into XDocument
                XDocument document = XDocument.Parse(result);
                // seleting the Header
                IEnumerable<XElement> header = document.Root.Elements("orders").Elements("order");
                // if I want the value only in the List<string> format
                List<string> customers_id = header.Elements("customers_id").Select(element => element.Value).ToList();
                // The loop below reads all these lists by one shared index, so each order must
                // carry every one of these children for the entries to line up.
                List<string> customers_firstname = header.Elements("customers_firstname").Select(element => element.Value).ToList();
                List<string> customers_lastname = header.Elements("customers_lastname").Select(element => element.Value).ToList();
                List<string> products_name = header.Elements("products_name").Select(element => element.Value).ToList();
                List<string> products_model = header.Elements("products_model").Select(element => element.Value).ToList();
                List<string> final_price = header.Elements("final_price").Select(element => element.Value).ToList();
                List<string> products_discount = header.Elements("products_discount").Select(element => element.Value).ToList();
                List<string> products_quantity = header.Elements("products_quantity").Select(element => element.Value).ToList();
                List<string> products_take = header.Elements("products_take").Select(element => element.Value).ToList();
                List<string> orders_id = header.Elements("orders_id").Select(element => element.Value).ToList();
                List<string> orders_status_name = header.Elements("orders_status_name").Select(element => element.Value).ToList();
                List<string> payment_method = header.Elements("payment_method").Select(element => element.Value).ToList();
                List<string> date_purchased = header.Elements("date_purchased").Select(element => element.Value).ToList();
                List<string> products_barcode = header.Elements("products_barcode").Select(element => element.Value).ToList();

                // Removes the top row once per original row; the trailing new-row placeholder
                // can't be removed, so the check skips it and only the data rows go.
                int iCountRow = dataGridViewItems.Rows.Count;
                for (int i = 0; i < iCountRow; i++)
                {
                    if (!dataGridViewItems.Rows[0].IsNewRow)
                    {
                        dataGridViewItems.Rows.RemoveAt(0);
                    }
                }

                for (int i = 0; i < products_name.Count; i++)
                {
                    // Lines with an empty products_model are skipped, so they reach neither the
                    // grid nor the total.
                    if (!products_model[i].Equals(""))
                    {
                        // Cell 5 starts as "0.0" for calc to fill. orders_status_name goes into
                        // column 7, the one sumTotal tests for "Paid". The price is rounded to one
                        // place, e.g. 1234.56 shows as "1,234.6".
                        dataGridViewItems.Rows.Add(products_model[i],
                        products_name[i],
                        Math.Round(Decimal.Parse(final_price[i]), 1).ToString("#,##0.0"),
                        products_discount[i],
                        products_quantity[i],
                        "0.0",
                        products_take[i],
                        orders_status_name[i],
                        payment_method[i],
                        orders_id[i],
                        date_purchased[i],
                        customers_lastname[i] + " " + customers_firstname[i]);

                        // The new-row placeholder stays last, so the row just added is second from
                        // the end.
                        int rowIndex = dataGridViewItems.RowCount - 2;
                        calc(rowIndex);
                    }
                }

                // This runs after every row has its calc result, because sumTotal reads cell 5.
                sumTotal();
            }

          
        }

        /// <summary>
        /// Adds cell 5 of each row whose cell 7 is exactly "Paid" and whose cell 8 is not "Rental",
        /// and writes the sum without grouping, e.g. rows of "2,222.3" and "1,000.0" give "3222.3".
        /// </summary>
        private void sumTotal()
        {
            Decimal dTotalSale = 0;
            int iCountRow = dataGridViewItems.Rows.Count;
            for (int i = 0; i < iCountRow; i++)
            {

                // The test looks at row 0, not row i: when the grid holds only the new row,
                // nothing is summed and the label shows 0; otherwise every row is visited.
                if (!dataGridViewItems.Rows[0].IsNewRow) // 如果不是新行
                {
                    try
                    {
                        // The new row's cell 7 has a null Value, so ToString throws here and that
                        // row is skipped.
                        dataGridViewItems.Rows[i].Cells[7].Value.ToString();
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    
                    if(dataGridViewItems.Rows[i].Cells[7].Value.Equals("Paid") && !dataGridViewItems.Rows[i].Cells[8].Value.Equals("Rental"))
                    {
                        try
                        {
                            // A total that fails to parse is left out of the sum without notice.
                            dTotalSale += Decimal.Parse(dataGridViewItems.Rows[i].Cells[5].Value.ToString());
                        }
                        catch (Exception)
                        {
                        }
                    }

                }
            }
            labelTotalSale.Text = dTotalSale.ToString();
        }

        /// <summary>
        /// Recomputes cell 5 from unit price, quantity and discount. E.g. price "1,234.6" and
        /// quantity 2 give 2469.2; a discount of 10 then gives 2469.2 × (10 − 100) × −1 / 100 =
        /// 2222.28, shown as "2,222.3". Any parse failure ends the method silently and leaves cell
        /// 5 as far as it got.
        /// </summary>
        private void calc(int rowIndex)
        {
            try
            {
                // Decimal.Parse accepts the group separators that the #,##0.0 format adds, so an
                // already formatted price parses back.
                dataGridViewItems.Rows[rowIndex].Cells[2].Value = Math.Round(Decimal.Parse(dataGridViewItems.Rows[rowIndex].Cells[2].Value.ToString()), 1).ToString("#,##0.0");
                
                // Quantity must parse as an int; otherwise cell 5 keeps the "0.0" set by
                // searchSummary.
                dataGridViewItems.Rows[rowIndex].Cells[5].Value = (Math.Round(Decimal.Parse(dataGridViewItems.Rows[rowIndex].Cells[2].Value.ToString()), 1) * int.Parse(dataGridViewItems.Rows[rowIndex].Cells[4].Value.ToString())).ToString("#,##0.0");

                // A discount of 0 or less keeps the undiscounted total. A non-integer discount
                // such as "10.5" makes int.Parse throw, which also keeps the undiscounted total.
                if (int.Parse(dataGridViewItems.Rows[rowIndex].Cells[3].Value.ToString()) > 0)
                {
                    dataGridViewItems.Rows[rowIndex].Cells[5].Value = (Math.Round(Decimal.Parse(dataGridViewItems.Rows[rowIndex].Cells[5].Value.ToString()) * (int.Parse(dataGridViewItems.Rows[rowIndex].Cells[3].Value.ToString()) - 100) * -1 / 100, 1)).ToString("#,##0.0");
                }
            }
            catch (Exception)
            {
               
            }
        }

        /// <summary>
        /// Empties the grid the same way searchSummary does and keeps the new-row placeholder; the
        /// total label is left as it is.
        /// </summary>
        private void clearAll(string exclude = "")
        {
            int iCountRow = dataGridViewItems.Rows.Count;
            for (int i = 0; i < iCountRow; i++)
            {
                if (!dataGridViewItems.Rows[0].IsNewRow)
                {
                    dataGridViewItems.Rows.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// POSTs postData as UTF-8 and returns the whole reply text. It returns "" when the request
        /// body can't be written, after a message box, or when reading the reply throws a
        /// WebException. Other exceptions while reading the reply are not caught here and reach the
        /// caller.
        /// </summary>
        public string httpPost(string fullURL, string postData)
        {
            httpResponseStatus = "";
            WebRequest request = WebRequest.Create(fullURL);
            request.Method = "POST";
            byte[] byteArray = Encoding.UTF8.GetBytes(postData);
            request.ContentType = "application/x-www-form-urlencoded";
            // ContentLength counts encoded bytes, not characters, so non-ASCII text in the XML
            // still gets the right length.
            request.ContentLength = byteArray.Length;

            Stream dataStream = null;

            try
            {
                // Get the request stream.
                dataStream = request.GetRequestStream();

                // Write the data to the request stream.
                dataStream.Write(byteArray, 0, byteArray.Length);

                // Close the Stream object.
                dataStream.Close();
            }
            catch (Exception)
            {
                MessageBox.Show("Connection Error ...");
                return "";
            }


            string responseFromServer = "";
            WebResponse response = null;
            try
            {
                // Get the response.
                response = request.GetResponse();
                // Status and body are also written to the console, which does not affect the
                // returned text.
                Console.WriteLine(((HttpWebResponse)response).StatusDescription);

                // Get the stream containing content returned by the server.
                dataStream = response.GetResponseStream();

                // Open the stream using a StreamReader for easy access.
                StreamReader reader = new StreamReader(dataStream);

                // Read the content.
                responseFromServer = reader.ReadToEnd();
                // Display the content.
                Console.WriteLine(responseFromServer);

                // Clean up the streams.
                reader.Close();
                dataStream.Close();
                response.Close();
            }
            catch (WebException ex)
            {
                // ex.Response is null when no HTTP reply arrived, such as on a refused connection,
                // hence the null checks.
                var resp = (HttpWebResponse)ex.Response;
                // Other HTTP errors and network failures leave the status "" and return an empty
                // string, which the caller skips.
                if (resp != null && resp.StatusCode == HttpStatusCode.NotFound) // HTTP 404
                {
                    httpResponseStatus = "NotFound";
                }
                if (resp != null)
                {
                    resp.Close();
                }
            }
            // After a WebException this is still "", since the read never completed.
            return responseFromServer;
        }


        /// <summary>
        /// components is never assigned in InitializeComponent, so it stays null and only the base
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelRemind2 = new System.Windows.Forms.Label();
            this.buttonCallOutput = new System.Windows.Forms.Button();
            this.labelRemind = new System.Windows.Forms.Label();
            this.labelEndDate = new System.Windows.Forms.Label();
            this.labelStartDate = new System.Windows.Forms.Label();
            this.textBoxEndDate = new System.Windows.Forms.TextBox();
            this.textBoxStartDate = new System.Windows.Forms.TextBox();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.buttonCallSummary = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dataGridViewItems = new System.Windows.Forms.DataGridView();
            this.labelTotalSale = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewItems)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.labelRemind2);
            this.panel1.Controls.Add(this.buttonCallOutput);
            this.panel1.Controls.Add(this.labelRemind);
            this.panel1.Controls.Add(this.labelEndDate);
            this.panel1.Controls.Add(this.labelStartDate);
            this.panel1.Controls.Add(this.textBoxEndDate);
            this.panel1.Controls.Add(this.textBoxStartDate);
            this.panel1.Controls.Add(this.monthCalendar1);
            this.panel1.Controls.Add(this.buttonCallSummary);
            this.panel1.Location = new System.Drawing.Point(1045, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(312, 734);
            this.panel1.TabIndex = 110;
            // 
            // labelRemind2
            // 
            this.labelRemind2.AutoSize = true;
            this.labelRemind2.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRemind2.Location = new System.Drawing.Point(60, 37);
            this.labelRemind2.Name = "labelRemind2";
            this.labelRemind2.Size = new System.Drawing.Size(160, 20);
            this.labelRemind2.TabIndex = 30;
            this.labelRemind2.Text = "multi-date selection";
            // 
            // buttonCallOutput
            // 
            this.buttonCallOutput.BackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonCallOutput.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buttonCallOutput.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.buttonCallOutput.Location = new System.Drawing.Point(458, 192);
            this.buttonCallOutput.Name = "buttonCallOutput";
            this.buttonCallOutput.Size = new System.Drawing.Size(75, 29);
            this.buttonCallOutput.TabIndex = 29;
            this.buttonCallOutput.Text = "Go";
            this.buttonCallOutput.UseVisualStyleBackColor = false;
            // 
            // labelRemind
            // 
            this.labelRemind.AutoSize = true;
            this.labelRemind.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelRemind.Location = new System.Drawing.Point(59, 15);
            this.labelRemind.Name = "labelRemind";
            this.labelRemind.Size = new System.Drawing.Size(209, 20);
            this.labelRemind.TabIndex = 28;
            this.labelRemind.Text = "Shift Key + Mouse Click to ";
            // 
            // labelEndDate
            // 
            this.labelEndDate.AutoSize = true;
            this.labelEndDate.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelEndDate.Location = new System.Drawing.Point(26, 281);
            this.labelEndDate.Name = "labelEndDate";
            this.labelEndDate.Size = new System.Drawing.Size(29, 17);
            this.labelEndDate.TabIndex = 27;
            this.labelEndDate.Text = "To :";
            // 
            // labelStartDate
            // 
            this.labelStartDate.AutoSize = true;
            this.labelStartDate.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelStartDate.Location = new System.Drawing.Point(26, 246);
            this.labelStartDate.Name = "labelStartDate";
            this.labelStartDate.Size = new System.Drawing.Size(49, 17);
            this.labelStartDate.TabIndex = 26;
            this.labelStartDate.Text = "From : ";
            // 
            // textBoxEndDate
            // 
            this.textBoxEndDate.BackColor = System.Drawing.Color.White;
            this.textBoxEndDate.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBoxEndDate.ForeColor = System.Drawing.Color.Black;
            this.textBoxEndDate.Location = new System.Drawing.Point(86, 275);
            this.textBoxEndDate.Name = "textBoxEndDate";
            this.textBoxEndDate.Size = new System.Drawing.Size(197, 29);
            this.textBoxEndDate.TabIndex = 25;
            // 
            // textBoxStartDate
            // 
            this.textBoxStartDate.BackColor = System.Drawing.Color.White;
            this.textBoxStartDate.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBoxStartDate.ForeColor = System.Drawing.Color.Black;
            this.textBoxStartDate.Location = new System.Drawing.Point(86, 240);
            this.textBoxStartDate.Name = "textBoxStartDate";
            this.textBoxStartDate.Size = new System.Drawing.Size(197, 29);
            this.textBoxStartDate.TabIndex = 24;
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Location = new System.Drawing.Point(63, 66);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 23;
            this.monthCalendar1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateSelected);
            // 
            // buttonCallSummary
            // 
            this.buttonCallSummary.BackColor = System.Drawing.Color.Lavender;
            this.buttonCallSummary.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.buttonCallSummary.ForeColor = System.Drawing.Color.Black;
            this.buttonCallSummary.Location = new System.Drawing.Point(86, 310);
            this.buttonCallSummary.Name = "buttonCallSummary";
            this.buttonCallSummary.Size = new System.Drawing.Size(197, 31);
            this.buttonCallSummary.TabIndex = 22;
            this.buttonCallSummary.Text = "Call";
            this.buttonCallSummary.UseVisualStyleBackColor = false;
            this.buttonCallSummary.Click += new System.EventHandler(this.buttonCallSummary_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft JhengHei", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(815, 109);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 24);
            this.label2.TabIndex = 113;
            this.label2.Text = "Total Sale : ";
            // 
            // dataGridViewItems
            // 
            this.dataGridViewItems.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft JhengHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightPink;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft JhengHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightPink;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewItems.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewItems.Location = new System.Drawing.Point(6, 147);
            this.dataGridViewItems.Name = "dataGridViewItems";
            this.dataGridViewItems.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft JhengHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewItems.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewItems.RowTemplate.Height = 24;
            this.dataGridViewItems.Size = new System.Drawing.Size(1033, 564);
            this.dataGridViewItems.TabIndex = 111;
            // 
            // labelTotalSale
            // 
            this.labelTotalSale.AutoSize = true;
            this.labelTotalSale.Font = new System.Drawing.Font("Microsoft JhengHei", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelTotalSale.ForeColor = System.Drawing.Color.Red;
            this.labelTotalSale.Location = new System.Drawing.Point(947, 109);
            this.labelTotalSale.Name = "labelTotalSale";
            this.labelTotalSale.Size = new System.Drawing.Size(18, 24);
            this.labelTotalSale.TabIndex = 112;
            this.labelTotalSale.Text = "-";
            // 
            // Summary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1356, 734);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dataGridViewItems);
            this.Controls.Add(this.labelTotalSale);
            this.Name = "Summary";
            this.Text = "Summary";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Summary_FormClosed);
            this.Shown += new System.EventHandler(this.Summary_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelRemind2;
        private System.Windows.Forms.Button buttonCallOutput;
        private System.Windows.Forms.Label labelRemind;
        private System.Windows.Forms.Label labelEndDate;
        private System.Windows.Forms.Label labelStartDate;
        private System.Windows.Forms.TextBox textBoxEndDate;
        /// <summary>
        /// Filled by the calendar or by typing; searchSummary only checks that this box and the end
        /// box are non-empty before sending their text.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxStartDate;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.Button buttonCallSummary;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dataGridViewItems;
        /// <summary>
        /// Starts as "-" and is rewritten by sumTotal after each successful search.
        /// </summary>
        public System.Windows.Forms.Label labelTotalSale;
        private System.ComponentModel.IContainer components = null;


    }
}
