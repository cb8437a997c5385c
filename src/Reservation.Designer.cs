using System;
using System.Drawing;
using System.Windows.Forms;
using BarcodeLib;

namespace Salon2._0
{
    partial class Reservation
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.DataGridView dataGridViewItems;
        private Panel panel1;
        private Button buttonScan;
        private Button buttonCallCustomer;
        private Label labelPhone;
        private TextBox textBoxPhone;
        private Button buttonCallSKU;
        private Button buttonCallInvoice;
        private Label labelInvoice;
        private TextBox textBoxInvoice;
        private Button buttonClear;
        private Label labelBarcode;
        private TextBox textBoxBarcode;
        private Label labelSKU;
        private TextBox textBoxSKU;
        private Button buttonUpdate;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewItems = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonScan = new System.Windows.Forms.Button();
            this.buttonCallCustomer = new System.Windows.Forms.Button();
            this.labelPhone = new System.Windows.Forms.Label();
            this.textBoxPhone = new System.Windows.Forms.TextBox();
            this.buttonCallSKU = new System.Windows.Forms.Button();
            this.buttonCallInvoice = new System.Windows.Forms.Button();
            this.labelInvoice = new System.Windows.Forms.Label();
            this.textBoxInvoice = new System.Windows.Forms.TextBox();
            this.buttonClear = new System.Windows.Forms.Button();
            this.labelBarcode = new System.Windows.Forms.Label();
            this.textBoxBarcode = new System.Windows.Forms.TextBox();
            this.labelSKU = new System.Windows.Forms.Label();
            this.textBoxSKU = new System.Windows.Forms.TextBox();
            this.buttonUpdate = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewItems)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewItems
            // 
            this.dataGridViewItems.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightPink;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightPink;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewItems.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewItems.Location = new System.Drawing.Point(12, 132);
            this.dataGridViewItems.Name = "dataGridViewItems";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewItems.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewItems.RowTemplate.Height = 24;
            this.dataGridViewItems.Size = new System.Drawing.Size(1033, 569);
            this.dataGridViewItems.TabIndex = 1;
            this.dataGridViewItems.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewItems_CellEndEdit);
            this.dataGridViewItems.Click += new System.EventHandler(this.dataGridViewItems_Click);
            this.dataGridViewItems.DoubleClick += new System.EventHandler(this.dataGridViewItems_DoubleClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.buttonScan);
            this.panel1.Controls.Add(this.buttonCallCustomer);
            this.panel1.Controls.Add(this.labelPhone);
            this.panel1.Controls.Add(this.textBoxPhone);
            this.panel1.Controls.Add(this.buttonCallSKU);
            this.panel1.Controls.Add(this.buttonCallInvoice);
            this.panel1.Controls.Add(this.labelInvoice);
            this.panel1.Controls.Add(this.textBoxInvoice);
            this.panel1.Controls.Add(this.buttonClear);
            this.panel1.Controls.Add(this.labelBarcode);
            this.panel1.Controls.Add(this.textBoxBarcode);
            this.panel1.Controls.Add(this.labelSKU);
            this.panel1.Controls.Add(this.textBoxSKU);
            this.panel1.Location = new System.Drawing.Point(1051, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(312, 734);
            this.panel1.TabIndex = 3;
            // 
            // buttonScan
            // 
            this.buttonScan.BackColor = System.Drawing.Color.Black;
            this.buttonScan.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.buttonScan.ForeColor = System.Drawing.Color.LightPink;
            this.buttonScan.Location = new System.Drawing.Point(164, 131);
            this.buttonScan.Name = "buttonScan";
            this.buttonScan.Size = new System.Drawing.Size(68, 31);
            this.buttonScan.TabIndex = 38;
            this.buttonScan.Text = "Scan";
            this.buttonScan.UseVisualStyleBackColor = false;
            this.buttonScan.Click += new System.EventHandler(this.buttonScan_Click);
            // 
            // buttonCallCustomer
            // 
            this.buttonCallCustomer.BackColor = System.Drawing.Color.Black;
            this.buttonCallCustomer.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.buttonCallCustomer.ForeColor = System.Drawing.Color.LightPink;
            this.buttonCallCustomer.Location = new System.Drawing.Point(234, 98);
            this.buttonCallCustomer.Name = "buttonCallCustomer";
            this.buttonCallCustomer.Size = new System.Drawing.Size(66, 31);
            this.buttonCallCustomer.TabIndex = 25;
            this.buttonCallCustomer.Text = "Call";
            this.buttonCallCustomer.UseVisualStyleBackColor = false;
            this.buttonCallCustomer.Click += new System.EventHandler(this.buttonCallCustomer_Click);
            // 
            // labelPhone
            // 
            this.labelPhone.AutoSize = true;
            this.labelPhone.Font = new System.Drawing.Font("Microsoft JhengHei", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelPhone.Location = new System.Drawing.Point(15, 106);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(71, 17);
            this.labelPhone.TabIndex = 24;
            this.labelPhone.Text = "VIP Phone";
            // 
            // textBoxPhone
            // 
            this.textBoxPhone.BackColor = System.Drawing.Color.Black;
            this.textBoxPhone.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBoxPhone.ForeColor = System.Drawing.Color.White;
            this.textBoxPhone.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxPhone.Location = new System.Drawing.Point(92, 100);
            this.textBoxPhone.Name = "textBoxPhone";
            this.textBoxPhone.Size = new System.Drawing.Size(136, 29);
            this.textBoxPhone.TabIndex = 23;
            this.textBoxPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxPhone_KeyDown);
            // 
            // buttonCallSKU
            // 
            this.buttonCallSKU.BackColor = System.Drawing.Color.Black;
            this.buttonCallSKU.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.buttonCallSKU.ForeColor = System.Drawing.Color.LightPink;
            this.buttonCallSKU.Location = new System.Drawing.Point(233, 35);
            this.buttonCallSKU.Name = "buttonCallSKU";
            this.buttonCallSKU.Size = new System.Drawing.Size(66, 31);
            this.buttonCallSKU.TabIndex = 22;
            this.buttonCallSKU.Text = "Call";
            this.buttonCallSKU.UseVisualStyleBackColor = false;
            this.buttonCallSKU.Click += new System.EventHandler(this.buttonCallSKU_Click);
            // 
            // buttonCallInvoice
            // 
            this.buttonCallInvoice.BackColor = System.Drawing.Color.Black;
            this.buttonCallInvoice.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.buttonCallInvoice.ForeColor = System.Drawing.Color.LightPink;
            this.buttonCallInvoice.Location = new System.Drawing.Point(233, 67);
            this.buttonCallInvoice.Name = "buttonCallInvoice";
            this.buttonCallInvoice.Size = new System.Drawing.Size(66, 31);
            this.buttonCallInvoice.TabIndex = 21;
            this.buttonCallInvoice.Text = "Call";
            this.buttonCallInvoice.UseVisualStyleBackColor = false;
            this.buttonCallInvoice.Click += new System.EventHandler(this.buttonCallInvoice_Click);
            // 
            // labelInvoice
            // 
            this.labelInvoice.AutoSize = true;
            this.labelInvoice.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelInvoice.Location = new System.Drawing.Point(15, 72);
            this.labelInvoice.Name = "labelInvoice";
            this.labelInvoice.Size = new System.Drawing.Size(63, 20);
            this.labelInvoice.TabIndex = 20;
            this.labelInvoice.Text = "Invoice";
            // 
            // textBoxInvoice
            // 
            this.textBoxInvoice.BackColor = System.Drawing.Color.Black;
            this.textBoxInvoice.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBoxInvoice.ForeColor = System.Drawing.Color.White;
            this.textBoxInvoice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxInvoice.Location = new System.Drawing.Point(92, 68);
            this.textBoxInvoice.Name = "textBoxInvoice";
            this.textBoxInvoice.Size = new System.Drawing.Size(135, 29);
            this.textBoxInvoice.TabIndex = 19;
            this.textBoxInvoice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxInvoice_KeyDown);
            // 
            // buttonClear
            // 
            this.buttonClear.BackColor = System.Drawing.Color.Black;
            this.buttonClear.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.buttonClear.ForeColor = System.Drawing.Color.LightPink;
            this.buttonClear.Location = new System.Drawing.Point(91, 131);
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
            this.labelBarcode.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelBarcode.Location = new System.Drawing.Point(15, 9);
            this.labelBarcode.Name = "labelBarcode";
            this.labelBarcode.Size = new System.Drawing.Size(71, 20);
            this.labelBarcode.TabIndex = 5;
            this.labelBarcode.Text = "Barcode";
            // 
            // textBoxBarcode
            // 
            this.textBoxBarcode.BackColor = System.Drawing.Color.Black;
            this.textBoxBarcode.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBoxBarcode.ForeColor = System.Drawing.Color.White;
            this.textBoxBarcode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxBarcode.Location = new System.Drawing.Point(92, 5);
            this.textBoxBarcode.Name = "textBoxBarcode";
            this.textBoxBarcode.Size = new System.Drawing.Size(207, 29);
            this.textBoxBarcode.TabIndex = 4;
            this.textBoxBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxBarcode_KeyDown);
            // 
            // labelSKU
            // 
            this.labelSKU.AutoSize = true;
            this.labelSKU.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelSKU.Location = new System.Drawing.Point(15, 40);
            this.labelSKU.Name = "labelSKU";
            this.labelSKU.Size = new System.Drawing.Size(40, 20);
            this.labelSKU.TabIndex = 1;
            this.labelSKU.Text = "SKU";
            // 
            // textBoxSKU
            // 
            this.textBoxSKU.BackColor = System.Drawing.Color.Black;
            this.textBoxSKU.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBoxSKU.ForeColor = System.Drawing.Color.White;
            this.textBoxSKU.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxSKU.Location = new System.Drawing.Point(92, 36);
            this.textBoxSKU.Name = "textBoxSKU";
            this.textBoxSKU.Size = new System.Drawing.Size(135, 29);
            this.textBoxSKU.TabIndex = 0;
            this.textBoxSKU.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSKU_KeyDown);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.BackColor = System.Drawing.Color.Black;
            this.buttonUpdate.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.buttonUpdate.ForeColor = System.Drawing.Color.LightPink;
            this.buttonUpdate.Location = new System.Drawing.Point(962, 98);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(83, 31);
            this.buttonUpdate.TabIndex = 19;
            this.buttonUpdate.Text = "Update";
            this.buttonUpdate.UseVisualStyleBackColor = false;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // Reservation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightPink;
            this.ClientSize = new System.Drawing.Size(1362, 734);
            this.Controls.Add(this.buttonUpdate);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridViewItems);
            this.Name = "Reservation";
            this.Text = "Reservation";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Reservation_FormClosed);
            this.Shown += new System.EventHandler(this.Reservation_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewItems)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
