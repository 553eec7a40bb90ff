/*
 * Shows this month and the next two as a read-only grid of cash figures. The constructor stores a
 * product ID and a country ID, which here only decide whether the payroll row appears. LoadData
 * then needs at least three records, with index 0 as this month. It builds a DataTable with one
 * label column and one amount column per month, binds it, and sets the symbol the CellFormatting
 * handler applies to each double cell.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace MidaZo
{
    /// <summary>
    /// The records behind the cash-analysis chart: this month and the next two, each from its
    /// opening cash position to its closing estimate.
    /// </summary>
    public partial class frmCashAnalysis : Form
    {
        #region Member Variables

        private string m_sProductID;
        private string m_sCountryID;
        /// <summary>
        /// Starts at invariant defaults, so amounts show two decimals; LoadData changes only the
        /// currency symbol.
        /// </summary>
        private NumberFormatInfo m_CurrencyFormat = new NumberFormatInfo();

        #endregion

        public frmCashAnalysis(string sProductID, string sCountryID)
        {
            m_sProductID = sProductID;
            m_sCountryID = sCountryID;
            InitializeComponent();
        }

        #region Public Functions

        /// <summary>
        /// The closing estimate is computed as ShowCashAnalysis computes it. The payroll row is
        /// left out where the dashboard computes no payroll (ACCOUNTING, NEW_ZEALAND).
        /// </summary>
        public void LoadData(CashAnalysisRecord[] records, string sCurrencySymbol)
        {
            DataTable dtAnalysis = new DataTable("Cash_Analysis");
            dtAnalysis.Columns.Add(" ", typeof(string));
            // Columns take English month names counted from today, so in November they read
            // November, December, January; three consecutive months never repeat a name, which
            // DataTable column names must not do.
            for (int i = 0; i < 3; ++i)
            {
                dtAnalysis.Columns.Add(CultureInfo.InvariantCulture.DateTimeFormat.GetMonthName(DateTime.Today.AddMonths(i).Month), typeof(double));
            }

            // The payroll row shows only when the product ID differs from "ACCOUNTING" and the
            // country ID from "NEW_ZEALAND".
            bool bShowPayroll = m_sProductID != "ACCOUNTING" && m_sCountryID != "NEW_ZEALAND";
            double[] dClosing = new double[3];
            for (int i = 0; i < 3; ++i)
            {
                // Payroll is subtracted whether or not its row is shown. Example: 1000 + 500
                // invoices + 200 income - (300 bills + 100 expenses + 400 payroll) = 900.
                dClosing[i] = records[i].OpeningCashPosition + records[i].OutstandingInvoicesDue + records[i].RecurringIncome -
                              (records[i].OutstandingBillsDue + records[i].RecurringExpenses + records[i].Payroll);
            }

            dtAnalysis.Rows.Add("Opening cash position", records[0].OpeningCashPosition, records[1].OpeningCashPosition, records[2].OpeningCashPosition);
            dtAnalysis.Rows.Add("Invoices due", records[0].OutstandingInvoicesDue, records[1].OutstandingInvoicesDue, records[2].OutstandingInvoicesDue);
            dtAnalysis.Rows.Add("Recurring income", records[0].RecurringIncome, records[1].RecurringIncome, records[2].RecurringIncome);
            dtAnalysis.Rows.Add("Bills due", records[0].OutstandingBillsDue, records[1].OutstandingBillsDue, records[2].OutstandingBillsDue);
            dtAnalysis.Rows.Add("Recurring expenses", records[0].RecurringExpenses, records[1].RecurringExpenses, records[2].RecurringExpenses);
            if (bShowPayroll)
            {
                dtAnalysis.Rows.Add("Payroll", records[0].Payroll, records[1].Payroll, records[2].Payroll);
            }
            dtAnalysis.Rows.Add("Closing cash estimate", dClosing[0], dClosing[1], dClosing[2]);

            dataGridAnalysis.DataSource = dtAnalysis;

            m_CurrencyFormat.CurrencySymbol = sCurrencySymbol;
            // Columns exist only after the DataSource is set, so this loop must follow it; index 0
            // is the label column, left unaligned.
            foreach (DataGridViewColumn column in dataGridAnalysis.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (column.Index > 0)
                {
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
            dataGridAnalysis.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        #endregion

        #region Event handling

        /// <summary>
        /// Amounts are shown with the currency symbol passed to LoadData.
        /// </summary>
        private void dataGridAnalysis_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the amount cells hold doubles, so the row labels pass through untouched.
            if (e.Value is double)
            {
                e.Value = ((double)e.Value).ToString("c", m_CurrencyFormat);
                e.FormattingApplied = true;
            }
        }

        #endregion
    }
}
