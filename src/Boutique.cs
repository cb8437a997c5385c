using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace Salon2._0
{
    public partial class Boutique : Form
    {
        // Sent with every request of the screens; they come from the appSettings of App.config.
        public string email = ConfigurationManager.AppSettings["email"];
        public string productkey1 = ConfigurationManager.AppSettings["productkey1"];
        public string productkey2 = ConfigurationManager.AppSettings["productkey2"];

        public Stock stockForm = null;
        public Reservation reservationForm = null;
        public Summary summaryForm = null;
        public Form cashierForm = null;
        public Form memberForm = null;
        public Form productForm = null;
        public Form staffForm = null;


        public Boutique()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Each button opens its screen when it is not open and brings it forward when it is. The
        /// screen clears its reference here when it closes.
        /// </summary>
        private void buttonStock_Click(object sender, EventArgs e)
        {
            if (stockForm == null)
            {
                stockForm = new Stock();
                stockForm.parentForm = this;
                stockForm.Show();
            }
            stockForm.Activate();
            changeButtonColor(stockForm.Name);
        }

        private void buttonReservation_Click(object sender, EventArgs e)
        {
            if (reservationForm == null)
            {
                reservationForm = new Reservation();
                reservationForm.parentForm = this;
                reservationForm.Show();
            }
            reservationForm.Activate();
            changeButtonColor(reservationForm.Name);
        }

        private void buttonSummary_Click(object sender, EventArgs e)
        {
            if (summaryForm == null)
            {
                summaryForm = new Summary();
                summaryForm.parentForm = this;
                summaryForm.Show();
            }
            summaryForm.Activate();
            changeButtonColor(summaryForm.Name);
        }

        /// <summary>
        /// Colours the button of the screen named by formName; "allForm" puts every button back
        /// to plain.
        /// </summary>
        public void changeButtonColor(string formName)
        {
            if (formName.Equals("allForm"))
            {
                buttonStock.BackColor = Color.Lavender;
                buttonReservation.BackColor = Color.Lavender;
                buttonSummary.BackColor = Color.Lavender;
            }
            else if (formName.Equals("Stock"))
            {
                buttonStock.BackColor = Color.LimeGreen;
            }
            else if (formName.Equals("Reservation"))
            {
                buttonReservation.BackColor = Color.LimeGreen;
            }
            else if (formName.Equals("Summary"))
            {
                buttonSummary.BackColor = Color.LimeGreen;
            }
        }
    }
}
