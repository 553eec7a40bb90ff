namespace MidaZo
{
    partial class frmSuppliersMore
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblAged
            // 
            this.lblAged.Text = "Aged payables";
            // 
            // lblHistory
            // 
            this.lblHistory.Text = "Purchase history, fiscal year";
            // 
            // frmSuppliersMore
            // 
            this.Name = "frmSuppliersMore";
            this.Text = "Aged Payables";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
