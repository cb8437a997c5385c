namespace Salon2._0
{
    partial class Stock
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonScan = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxStockView = new System.Windows.Forms.CheckBox();
            this.radioButtonStockView = new System.Windows.Forms.RadioButton();
            this.labelNG = new System.Windows.Forms.Label();
            this.labelOK = new System.Windows.Forms.Label();
            this.radioButtonStockIn = new System.Windows.Forms.RadioButton();
            this.radioButtonStockOut = new System.Windows.Forms.RadioButton();
            this.buttonCallSKU = new System.Windows.Forms.Button();
            this.buttonManualStock = new System.Windows.Forms.Button();
            this.labelQuantity = new System.Windows.Forms.Label();
            this.textBoxQuantity = new System.Windows.Forms.TextBox();
            this.buttonClear = new System.Windows.Forms.Button();
            this.labelBarcode = new System.Windows.Forms.Label();
            this.textBoxBarcode = new System.Windows.Forms.TextBox();
            this.textBoxProductDescription = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelSKU = new System.Windows.Forms.Label();
            this.textBoxSKU = new System.Windows.Forms.TextBox();
            this.dataGridViewItems = new System.Windows.Forms.DataGridView();
            this.buttonDeleteHistory = new System.Windows.Forms.Button();
            this.labelTotalStock = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewItems)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.buttonScan);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.buttonCallSKU);
            this.panel1.Controls.Add(this.buttonManualStock);
            this.panel1.Controls.Add(this.labelQuantity);
            this.panel1.Controls.Add(this.textBoxQuantity);
            this.panel1.Controls.Add(this.buttonClear);
            this.panel1.Controls.Add(this.labelBarcode);
            this.panel1.Controls.Add(this.textBoxBarcode);
            this.panel1.Controls.Add(this.textBoxProductDescription);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.labelSKU);
            this.panel1.Controls.Add(this.textBoxSKU);
            this.panel1.Location = new System.Drawing.Point(1050, -1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(312, 734);
            this.panel1.TabIndex = 3;
            // 
            // buttonScan
            // 
            this.buttonScan.BackColor = System.Drawing.Color.Lavender;
            this.buttonScan.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.buttonScan.ForeColor = System.Drawing.Color.Black;
            this.buttonScan.Location = new System.Drawing.Point(164, 212);
            this.buttonScan.Name = "buttonScan";
            this.buttonScan.Size = new System.Drawing.Size(68, 31);
            this.buttonScan.TabIndex = 24;
            this.buttonScan.Text = "Scan";
            this.buttonScan.UseVisualStyleBackColor = false;
            this.buttonScan.Click += new System.EventHandler(this.buttonScan_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.checkBoxStockView);
            this.groupBox1.Controls.Add(this.radioButtonStockView);
            this.groupBox1.Controls.Add(this.labelNG);
            this.groupBox1.Controls.Add(this.labelOK);
            this.groupBox1.Controls.Add(this.radioButtonStockIn);
            this.groupBox1.Controls.Add(this.radioButtonStockOut);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(19, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(280, 102);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Action Mode";
            // 
            // checkBoxStockView
            // 
            this.checkBoxStockView.AutoSize = true;
            this.checkBoxStockView.Checked = true;
            this.checkBoxStockView.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxStockView.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.checkBoxStockView.ForeColor = System.Drawing.Color.LimeGreen;
            this.checkBoxStockView.Location = new System.Drawing.Point(10, 75);
            this.checkBoxStockView.Name = "checkBoxStockView";
            this.checkBoxStockView.Size = new System.Drawing.Size(106, 25);
            this.checkBoxStockView.TabIndex = 22;
            this.checkBoxStockView.Text = "View Only";
            this.checkBoxStockView.UseVisualStyleBackColor = true;
            this.checkBoxStockView.Click += new System.EventHandler(this.checkBoxStockView_Click);
            // 
            // radioButtonStockView
            // 
            this.radioButtonStockView.AutoSize = true;
            this.radioButtonStockView.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.radioButtonStockView.ForeColor = System.Drawing.Color.Crimson;
            this.radioButtonStockView.Location = new System.Drawing.Point(158, 74);
            this.radioButtonStockView.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonStockView.Name = "radioButtonStockView";
            this.radioButtonStockView.Size = new System.Drawing.Size(111, 25);
            this.radioButtonStockView.TabIndex = 21;
            this.radioButtonStockView.Text = "Stock View";
            this.radioButtonStockView.UseVisualStyleBackColor = true;
            this.radioButtonStockView.Visible = false;
            this.radioButtonStockView.Click += new System.EventHandler(this.radioButtonStockView_Click);
            // 
            // labelNG
            // 
            this.labelNG.AutoSize = true;
            this.labelNG.Font = new System.Drawing.Font("Microsoft JhengHei", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelNG.ForeColor = System.Drawing.Color.Red;
            this.labelNG.Location = new System.Drawing.Point(171, 14);
            this.labelNG.Name = "labelNG";
            this.labelNG.Size = new System.Drawing.Size(103, 61);
            this.labelNG.TabIndex = 20;
            this.labelNG.Text = "NG";
            this.labelNG.Visible = false;
            // 
            // labelOK
            // 
            this.labelOK.AutoSize = true;
            this.labelOK.Font = new System.Drawing.Font("Microsoft JhengHei", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelOK.ForeColor = System.Drawing.Color.DarkGreen;
            this.labelOK.Location = new System.Drawing.Point(147, 14);
            this.labelOK.Name = "labelOK";
            this.labelOK.Size = new System.Drawing.Size(97, 61);
            this.labelOK.TabIndex = 19;
            this.labelOK.Text = "OK";
            this.labelOK.Visible = false;
            // 
            // radioButtonStockIn
            // 
            this.radioButtonStockIn.AutoSize = true;
            this.radioButtonStockIn.Checked = true;
            this.radioButtonStockIn.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.radioButtonStockIn.ForeColor = System.Drawing.Color.LimeGreen;
            this.radioButtonStockIn.Location = new System.Drawing.Point(10, 48);
            this.radioButtonStockIn.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonStockIn.Name = "radioButtonStockIn";
            this.radioButtonStockIn.Size = new System.Drawing.Size(89, 25);
            this.radioButtonStockIn.TabIndex = 7;
            this.radioButtonStockIn.TabStop = true;
            this.radioButtonStockIn.Text = "Stock In";
            this.radioButtonStockIn.UseVisualStyleBackColor = true;
            this.radioButtonStockIn.Click += new System.EventHandler(this.radioButtonStockIn_Click);
            // 
            // radioButtonStockOut
            // 
            this.radioButtonStockOut.AutoSize = true;
            this.radioButtonStockOut.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.radioButtonStockOut.ForeColor = System.Drawing.Color.Black;
            this.radioButtonStockOut.Location = new System.Drawing.Point(10, 21);
            this.radioButtonStockOut.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonStockOut.Name = "radioButtonStockOut";
            this.radioButtonStockOut.Size = new System.Drawing.Size(103, 25);
            this.radioButtonStockOut.TabIndex = 6;
            this.radioButtonStockOut.Text = "Stock Out";
            this.radioButtonStockOut.UseVisualStyleBackColor = true;
            this.radioButtonStockOut.Click += new System.EventHandler(this.radioButtonStockOut_Click);
            // 
            // buttonCallSKU
            // 
            this.buttonCallSKU.BackColor = System.Drawing.Color.Lavender;
            this.buttonCallSKU.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.buttonCallSKU.ForeColor = System.Drawing.Color.Black;
            this.buttonCallSKU.Location = new System.Drawing.Point(233, 180);
            this.buttonCallSKU.Name = "buttonCallSKU";
            this.buttonCallSKU.Size = new System.Drawing.Size(66, 31);
            this.buttonCallSKU.TabIndex = 22;
            this.buttonCallSKU.Text = "Call";
            this.buttonCallSKU.UseVisualStyleBackColor = false;
            this.buttonCallSKU.Click += new System.EventHandler(this.buttonCallSKU_Click);
            // 
            // buttonManualStock
            // 
            this.buttonManualStock.BackColor = System.Drawing.Color.Lavender;
            this.buttonManualStock.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.buttonManualStock.ForeColor = System.Drawing.Color.Black;
            this.buttonManualStock.Location = new System.Drawing.Point(192, 116);
            this.buttonManualStock.Name = "buttonManualStock";
            this.buttonManualStock.Size = new System.Drawing.Size(107, 31);
            this.buttonManualStock.TabIndex = 21;
            this.buttonManualStock.Text = "Manual";
            this.buttonManualStock.UseVisualStyleBackColor = false;
            this.buttonManualStock.Click += new System.EventHandler(this.buttonManualStock_Click);
            // 
            // labelQuantity
            // 
            this.labelQuantity.AutoSize = true;
            this.labelQuantity.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelQuantity.Location = new System.Drawing.Point(26, 124);
            this.labelQuantity.Name = "labelQuantity";
            this.labelQuantity.Size = new System.Drawing.Size(59, 17);
            this.labelQuantity.TabIndex = 20;
            this.labelQuantity.Text = "Qty. (pc)";
            // 
            // textBoxQuantity
            // 
            this.textBoxQuantity.BackColor = System.Drawing.Color.White;
            this.textBoxQuantity.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBoxQuantity.ForeColor = System.Drawing.Color.Black;
            this.textBoxQuantity.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxQuantity.Location = new System.Drawing.Point(92, 117);
            this.textBoxQuantity.Name = "textBoxQuantity";
            this.textBoxQuantity.Size = new System.Drawing.Size(94, 29);
            this.textBoxQuantity.TabIndex = 19;
            this.textBoxQuantity.Text = "1";
            this.textBoxQuantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxQuantity_KeyDown);
            this.textBoxQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxQuantity_KeyPress);
            // 
            // buttonClear
            // 
            this.buttonClear.BackColor = System.Drawing.Color.Lavender;
            this.buttonClear.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.buttonClear.ForeColor = System.Drawing.Color.Black;
            this.buttonClear.Location = new System.Drawing.Point(92, 212);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(68, 31);
            this.buttonClear.TabIndex = 18;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = false;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // labelBarcode
            // 
            this.labelBarcode.AutoSize = true;
            this.labelBarcode.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelBarcode.Location = new System.Drawing.Point(26, 156);
            this.labelBarcode.Name = "labelBarcode";
            this.labelBarcode.Size = new System.Drawing.Size(57, 17);
            this.labelBarcode.TabIndex = 5;
            this.labelBarcode.Text = "Barcode";
            // 
            // textBoxBarcode
            // 
            this.textBoxBarcode.BackColor = System.Drawing.Color.White;
            this.textBoxBarcode.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBoxBarcode.ForeColor = System.Drawing.Color.Black;
            this.textBoxBarcode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxBarcode.Location = new System.Drawing.Point(92, 149);
            this.textBoxBarcode.Name = "textBoxBarcode";
            this.textBoxBarcode.Size = new System.Drawing.Size(207, 29);
            this.textBoxBarcode.TabIndex = 4;
            this.textBoxBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxBarcode_KeyDown);
            // 
            // textBoxProductDescription
            // 
            this.textBoxProductDescription.BackColor = System.Drawing.Color.White;
            this.textBoxProductDescription.Location = new System.Drawing.Point(19, 296);
            this.textBoxProductDescription.Multiline = true;
            this.textBoxProductDescription.Name = "textBoxProductDescription";
            this.textBoxProductDescription.ReadOnly = true;
            this.textBoxProductDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxProductDescription.Size = new System.Drawing.Size(280, 120);
            this.textBoxProductDescription.TabIndex = 3;
            this.textBoxProductDescription.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.Location = new System.Drawing.Point(19, 422);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(280, 280);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // labelSKU
            // 
            this.labelSKU.AutoSize = true;
            this.labelSKU.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelSKU.Location = new System.Drawing.Point(26, 187);
            this.labelSKU.Name = "labelSKU";
            this.labelSKU.Size = new System.Drawing.Size(33, 17);
            this.labelSKU.TabIndex = 1;
            this.labelSKU.Text = "SKU";
            // 
            // textBoxSKU
            // 
            this.textBoxSKU.BackColor = System.Drawing.Color.White;
            this.textBoxSKU.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBoxSKU.ForeColor = System.Drawing.Color.Black;
            this.textBoxSKU.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxSKU.Location = new System.Drawing.Point(92, 181);
            this.textBoxSKU.Name = "textBoxSKU";
            this.textBoxSKU.Size = new System.Drawing.Size(135, 29);
            this.textBoxSKU.TabIndex = 0;
            this.textBoxSKU.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSKU_KeyDown);
            // 
            // dataGridViewItems
            // 
            this.dataGridViewItems.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft JhengHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightPink;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft JhengHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LimeGreen;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewItems.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewItems.Location = new System.Drawing.Point(12, 170);
            this.dataGridViewItems.Name = "dataGridViewItems";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft JhengHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewItems.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewItems.RowTemplate.Height = 24;
            this.dataGridViewItems.Size = new System.Drawing.Size(1033, 531);
            this.dataGridViewItems.TabIndex = 4;
            this.dataGridViewItems.Click += new System.EventHandler(this.dataGridViewItems_Click);
            this.dataGridViewItems.DoubleClick += new System.EventHandler(this.dataGridViewItems_DoubleClick);
            // 
            // buttonDeleteHistory
            // 
            this.buttonDeleteHistory.BackColor = System.Drawing.Color.Lavender;
            this.buttonDeleteHistory.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.buttonDeleteHistory.ForeColor = System.Drawing.Color.Black;
            this.buttonDeleteHistory.Location = new System.Drawing.Point(840, 136);
            this.buttonDeleteHistory.Name = "buttonDeleteHistory";
            this.buttonDeleteHistory.Size = new System.Drawing.Size(204, 31);
            this.buttonDeleteHistory.TabIndex = 105;
            this.buttonDeleteHistory.Text = "Remove latest 1 record";
            this.buttonDeleteHistory.UseVisualStyleBackColor = false;
            this.buttonDeleteHistory.Click += new System.EventHandler(this.buttonDeleteHistory_Click);
            // 
            // labelTotalStock
            // 
            this.labelTotalStock.AutoSize = true;
            this.labelTotalStock.Font = new System.Drawing.Font("Microsoft JhengHei", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelTotalStock.ForeColor = System.Drawing.Color.Red;
            this.labelTotalStock.Location = new System.Drawing.Point(968, 106);
            this.labelTotalStock.Name = "labelTotalStock";
            this.labelTotalStock.Size = new System.Drawing.Size(18, 24);
            this.labelTotalStock.TabIndex = 106;
            this.labelTotalStock.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft JhengHei", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(836, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 24);
            this.label2.TabIndex = 107;
            this.label2.Text = "Total Stock : ";
            // 
            // Stock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1354, 732);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelTotalStock);
            this.Controls.Add(this.buttonDeleteHistory);
            this.Controls.Add(this.dataGridViewItems);
            this.Controls.Add(this.panel1);
            this.Name = "Stock";
            this.Text = "Stock";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Stock_FormClosed);
            this.Shown += new System.EventHandler(this.Stock_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonCallSKU;
        private System.Windows.Forms.Button buttonManualStock;
        private System.Windows.Forms.Label labelQuantity;
        private System.Windows.Forms.TextBox textBoxQuantity;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Label labelBarcode;
        private System.Windows.Forms.TextBox textBoxBarcode;
        private System.Windows.Forms.TextBox textBoxProductDescription;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelSKU;
        private System.Windows.Forms.TextBox textBoxSKU;
        private System.Windows.Forms.DataGridView dataGridViewItems;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton radioButtonStockIn;
        public System.Windows.Forms.RadioButton radioButtonStockOut;
        public System.Windows.Forms.Label labelOK;
        public System.Windows.Forms.Label labelNG;
        private System.Windows.Forms.Button buttonDeleteHistory;
        public System.Windows.Forms.Label labelTotalStock;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.RadioButton radioButtonStockView;
        private System.Windows.Forms.CheckBox checkBoxStockView;
        private System.Windows.Forms.Button buttonScan;
    }
}
