/*
 * Holds six cash amounts as doubles, each kept in a private field behind a matching get/set
 * property. A new instance starts with every amount at zero, and callers fill it through the
 * setters. No totals are computed here.
 */
namespace MidaZo
{
    public class CashAnalysisRecord
    {
        /// <summary>
        /// Each field backs the property of the same name. No setter checks its value, so negative,
        /// NaN or infinite amounts are stored as given.
        /// </summary>
        private double m_dOpeningCashPosition;
        private double m_dOutstandingInvoicesDue;
        private double m_dRecurringIncome;
        private double m_dOutstandingBillsDue;
        private double m_dRecurringExpenses;
        private double m_dPayroll;

        /// <summary>
        /// The setter keeps the exact double it receives, without rounding, so any precision loss
        /// comes from the caller's value.
        /// </summary>
        public double OpeningCashPosition
        {
            get { return m_dOpeningCashPosition; }
            set { m_dOpeningCashPosition = value; }
        }
        public double OutstandingInvoicesDue
        {
            get { return m_dOutstandingInvoicesDue; }
            set { m_dOutstandingInvoicesDue = value; }
        }
        public double RecurringIncome
        {
            get { return m_dRecurringIncome; }
            set { m_dRecurringIncome = value; }
        }
        public double OutstandingBillsDue
        {
            get { return m_dOutstandingBillsDue; }
            set { m_dOutstandingBillsDue = value; }
        }
        public double RecurringExpenses
        {
            get { return m_dRecurringExpenses; }
            set { m_dRecurringExpenses = value; }
        }
        public double Payroll
        {
            get { return m_dPayroll; }
            set { m_dPayroll = value; }
        }


        public CashAnalysisRecord()
        {
            // Every amount starts at 0.0; the assignments repeat the default field value.
            m_dOpeningCashPosition = 0.0;
            m_dOutstandingInvoicesDue = 0.0;
            m_dRecurringIncome = 0.0;
            m_dOutstandingBillsDue = 0.0;
            m_dRecurringExpenses = 0.0;
            m_dPayroll = 0.0;

        }
    }
}
