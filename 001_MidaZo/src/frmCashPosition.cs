/*
 * Fills three read-only grids from arrays the caller has already computed. These are twelve month
 * rows of income, expenses and profit with running totals, then up to ten items and up to ten
 * customers. FiscalYear must be set before LoadData, because the heading reads it. A full load,
 * with bUpdateOnly false, also stores the currency symbol and lays out the columns. The shared
 * CellFormatting handler then writes every double cell of all three grids as currency.
 */
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace MidaZo
{
    /// <summary>
    /// Income and expenses of the fiscal year month by month with running totals, and the top
    /// ten items and customers, as ShowIncomeExpenses computes them.
    /// </summary>
    public partial class frmCashPosition : Form
    {
        #region Member Variables

        private JalneFen.CMODBCConnection m_OdbcConnection;
        private int m_nFiscalMonth;
        private int m_nFiscalYear;
        /// <summary>
        /// Shared by all three grids and read when cells are formatted, so the symbol set by the
        /// latest full load applies to each of them.
        /// </summary>
        private NumberFormatInfo m_CurrencyFormat = new NumberFormatInfo();

        #endregion

        public frmCashPosition()
        {
            InitializeComponent();
        }

        #region Properties

        public JalneFen.CMODBCConnection OdbcConnection
        {
            get { return m_OdbcConnection; }
            set { m_OdbcConnection = value; }
        }

        public int FiscalMonth
        {
            get { return m_nFiscalMonth; }
            set { m_nFiscalMonth = value; }
        }

        /// <summary>
        /// Read by LoadData for the heading, so it must be set first.
        /// </summary>
        public int FiscalYear
        {
            get { return m_nFiscalYear; }
            set { m_nFiscalYear = value; }
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// adCOS holds cost of sales and expenses together. The items are in slots 0 up, largest
        /// first; the customers in slots 9 down, largest in slot 9. Empty slots are left out.
        /// </summary>
        public void LoadData(string[] sMonthYear, double[] adIncome, double[] adCOS, double[] adProfit, double[] adCIncome,
                             double[] adCCOS, double[] adCProfit, double[] adAmounts, double[] adPItemAmounts, string[] asItemNumbers,
                             double[] adPCustAmounts, double[] adCustValues, string[] asCustNames, string sCurrencySymbol, bool bUpdateOnly)
        {
            lblFiscalYear.Text = "Fiscal year " + m_nFiscalYear.ToString();

            DataTable dtMonths = new DataTable("PL_Months");
            dtMonths.Columns.Add("Month", typeof(string));
            dtMonths.Columns.Add("Income", typeof(double));
            dtMonths.Columns.Add("Expenses", typeof(double));
            dtMonths.Columns.Add("Profit", typeof(double));
            dtMonths.Columns.Add("Income to date", typeof(double));
            dtMonths.Columns.Add("Expenses to date", typeof(double));
            dtMonths.Columns.Add("Profit to date", typeof(double));
            // Row i takes entry i of all seven arrays, so each needs at least twelve entries.
            for (int i = 0; i < 12; ++i)
            {
                dtMonths.Rows.Add(sMonthYear[i], adIncome[i], adCOS[i], adProfit[i], adCIncome[i], adCCOS[i], adCProfit[i]);
            }

            DataTable dtItems = new DataTable("Top_Ten_Items");
            dtItems.Columns.Add("Item Number", typeof(string));
            dtItems.Columns.Add("Amount", typeof(double));
            // Slots with an empty item number are skipped, so fewer than ten items give fewer
            // rows; the amount comes from adAmounts at the same slot.
            for (int i = 0; i < 10; ++i)
            {
                if (asItemNumbers[i].Length > 0)
                {
                    dtItems.Rows.Add(asItemNumbers[i], adAmounts[i]);
                }
            }

            DataTable dtCustomers = new DataTable("Top_Ten_Customers");
            dtCustomers.Columns.Add("Customer", typeof(string));
            dtCustomers.Columns.Add("Amount", typeof(double));
            // Walking from slot 9 down puts the largest customer first. Example: if slots 9, 8 and
            // 7 are filled and 6 to 0 are empty, the rows are slots 9, 8, 7 in that order.
            for (int i = 9; i >= 0; --i)
            {
                if (asCustNames[i].Length > 0)
                {
                    dtCustomers.Rows.Add(asCustNames[i], adPCustAmounts[i]);
                }
            }

            dataGridPL.DataSource = dtMonths;
            dataGridTopItems.DataSource = dtItems;
            dataGridTopCustomers.DataSource = dtCustomers;

            // With bUpdateOnly true the data is rebound but the symbol and column steps are
            // skipped; the symbol already held in m_CurrencyFormat stays in use.
            if (!bUpdateOnly)
            {
                m_CurrencyFormat.CurrencySymbol = sCurrencySymbol;
                foreach (DataGridView dg in new DataGridView[] { dataGridPL, dataGridTopItems, dataGridTopCustomers })
                {
                    foreach (DataGridViewColumn column in dg.Columns)
                    {
                        column.SortMode = DataGridViewColumnSortMode.NotSortable;
                        // Index 0 is each grid's text column (month, item number or customer).
                        if (column.Index > 0)
                        {
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }
                    }
                    dg.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                }
            }
        }

        #endregion

        #region Event handling

        /// <summary>
        /// Amounts are shown with the currency symbol passed to LoadData.
        /// </summary>
        private void dataGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Text columns are strings and pass through unchanged; FormattingApplied stops the
            // grid formatting the value again.
            if (e.Value is double)
            {
                e.Value = ((double)e.Value).ToString("c", m_CurrencyFormat);
                e.FormattingApplied = true;
            }
        }

        #endregion
    }
}
