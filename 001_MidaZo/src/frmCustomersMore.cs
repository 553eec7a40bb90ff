using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace MidaZo
{
    /// <summary>
    /// Aged receivables per customer, the local-currency totals of the four ageing periods and
    /// the customers' sales history of the fiscal year. frmSuppliersMore shows payables the
    /// same way.
    /// </summary>
    public partial class frmCustomersMore : Form
    {
        #region Member Variables

        protected string m_sAgedTable = "Aged_Receivables";
        protected string m_sHistoryTable = "All_Customers_Sales";
        private NumberFormatInfo m_CurrencyFormat = new NumberFormatInfo();

        #endregion

        public frmCustomersMore()
        {
            InitializeComponent();
        }

        #region Public Functions

        /// <summary>
        /// dTotalDueLC holds the four periods' totals in local currency, under the sPeriod
        /// labels; only the history rows of nFiscalYear are shown.
        /// </summary>
        public void LoadData(DataSet ds, double[] dTotalDueLC, string[] sPeriod, string sCurrencySymbol, short nFiscalYear)
        {
            m_CurrencyFormat.CurrencySymbol = sCurrencySymbol;

            dataGridAged.DataSource = ds.Tables[m_sAgedTable].DefaultView;

            DataTable dtTotals = new DataTable("Totals");
            DataRow drTotals = dtTotals.NewRow();
            double dTotal = 0;
            for (int i = 0; i < 4; ++i)
            {
                dtTotals.Columns.Add(sPeriod[i], typeof(double));
                drTotals[i] = dTotalDueLC[i];
                dTotal += dTotalDueLC[i];
            }
            dtTotals.Columns.Add("Total Due", typeof(double));
            drTotals[4] = dTotal;
            dtTotals.Rows.Add(drTotals);
            dataGridTotals.DataSource = dtTotals;

            DataView dvHistory = new DataView(ds.Tables[m_sHistoryTable]);
            dvHistory.RowFilter = "FinancialYear = " + nFiscalYear.ToString();
            dataGridHistory.DataSource = dvHistory;

            lblTotals.Text = "Totals in local currency (" + sCurrencySymbol + ")";
            lblHistory.Text = lblHistory.Text + " " + nFiscalYear.ToString();

            foreach (DataGridView dg in new DataGridView[] { dataGridAged, dataGridTotals, dataGridHistory })
            {
                dg.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            }
        }

        #endregion

        #region Event handling

        /// <summary>
        /// The aged amounts are in each row's own currency, named by its Currency column; the
        /// totals and the history are in local currency.
        /// </summary>
        private void dataGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value is double)
            {
                e.Value = ((double)e.Value).ToString(sender == dataGridAged ? "n2" : "c", m_CurrencyFormat);
                e.FormattingApplied = true;
            }
        }

        #endregion
    }
}
