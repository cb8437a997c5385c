namespace Salon2._0
{
    partial class Boutique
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
            this.buttonStock = new System.Windows.Forms.Button();
            this.buttonReservation = new System.Windows.Forms.Button();
            this.buttonSummary = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonStock
            // 
            this.buttonStock.BackColor = System.Drawing.Color.Lavender;
            this.buttonStock.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.buttonStock.ForeColor = System.Drawing.Color.Black;
            this.buttonStock.Location = new System.Drawing.Point(12, 12);
            this.buttonStock.Name = "buttonStock";
            this.buttonStock.Size = new System.Drawing.Size(160, 40);
            this.buttonStock.TabIndex = 0;
            this.buttonStock.Text = "Stock";
            this.buttonStock.UseVisualStyleBackColor = false;
            this.buttonStock.Click += new System.EventHandler(this.buttonStock_Click);
            // 
            // buttonReservation
            // 
            this.buttonReservation.BackColor = System.Drawing.Color.Lavender;
            this.buttonReservation.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.buttonReservation.ForeColor = System.Drawing.Color.Black;
            this.buttonReservation.Location = new System.Drawing.Point(178, 12);
            this.buttonReservation.Name = "buttonReservation";
            this.buttonReservation.Size = new System.Drawing.Size(160, 40);
            this.buttonReservation.TabIndex = 1;
            this.buttonReservation.Text = "Reservation";
            this.buttonReservation.UseVisualStyleBackColor = false;
            this.buttonReservation.Click += new System.EventHandler(this.buttonReservation_Click);
            // 
            // buttonSummary
            // 
            this.buttonSummary.BackColor = System.Drawing.Color.Lavender;
            this.buttonSummary.Font = new System.Drawing.Font("Microsoft JhengHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.buttonSummary.ForeColor = System.Drawing.Color.Black;
            this.buttonSummary.Location = new System.Drawing.Point(344, 12);
            this.buttonSummary.Name = "buttonSummary";
            this.buttonSummary.Size = new System.Drawing.Size(160, 40);
            this.buttonSummary.TabIndex = 2;
            this.buttonSummary.Text = "Summary";
            this.buttonSummary.UseVisualStyleBackColor = false;
            this.buttonSummary.Click += new System.EventHandler(this.buttonSummary_Click);
            // 
            // Boutique
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(516, 64);
            this.Controls.Add(this.buttonStock);
            this.Controls.Add(this.buttonReservation);
            this.Controls.Add(this.buttonSummary);
            this.Name = "Boutique";
            this.Text = "Boutique";
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.Button buttonStock;
        public System.Windows.Forms.Button buttonReservation;
        public System.Windows.Forms.Button buttonSummary;
    }
}
