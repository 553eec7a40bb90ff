namespace MidaZo
{
    /// <summary>
    /// Aged payables per supplier, the local-currency totals and the suppliers' purchase
    /// history, shown as frmCustomersMore shows receivables.
    /// </summary>
    public partial class frmSuppliersMore : frmCustomersMore
    {
        public frmSuppliersMore()
        {
            m_sAgedTable = "Aged_Payables";
            m_sHistoryTable = "All_Supplier_Purchases";
            InitializeComponent();
        }
    }
}
