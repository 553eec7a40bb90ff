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
            NumberFormatInfo cf = new NumberFormatInfo();
            cf.CurrencySymbol = sCurrencySymbol;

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

            foreach (DataGridViewColumn column in dataGridAged.Columns)
            {
                if (column.ValueType == typeof(double))
                {
                    column.DefaultCellStyle.Format = "n2";
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
            foreach (DataGridViewColumn column in dataGridTotals.Columns)
            {
                column.DefaultCellStyle.Format = "c";
                column.DefaultCellStyle.FormatProvider = cf;
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            foreach (DataGridView dg in new DataGridView[] { dataGridAged, dataGridTotals, dataGridHistory })
            {
                dg.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            }
        }

        #endregion
    }
}
