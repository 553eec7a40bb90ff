namespace MidaZo
{
    partial class frmCashPosition
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblFiscalYear = new System.Windows.Forms.Label();
            this.dataGridPL = new System.Windows.Forms.DataGridView();
            this.lblTopItems = new System.Windows.Forms.Label();
            this.dataGridTopItems = new System.Windows.Forms.DataGridView();
            this.lblTopCustomers = new System.Windows.Forms.Label();
            this.dataGridTopCustomers = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTopItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTopCustomers)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFiscalYear
            // 
            this.lblFiscalYear.AutoSize = true;
            this.lblFiscalYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFiscalYear.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblFiscalYear.Location = new System.Drawing.Point(12, 9);
            this.lblFiscalYear.Name = "lblFiscalYear";
            this.lblFiscalYear.Text = "Fiscal year";
            // 
            // dataGridPL
            // 
            this.dataGridPL.AllowUserToAddRows = false;
            this.dataGridPL.AllowUserToDeleteRows = false;
            this.dataGridPL.BackgroundColor = System.Drawing.Color.White;
            this.dataGridPL.Location = new System.Drawing.Point(12, 36);
            this.dataGridPL.Name = "dataGridPL";
            this.dataGridPL.ReadOnly = true;
            this.dataGridPL.RowHeadersVisible = false;
            this.dataGridPL.Size = new System.Drawing.Size(760, 300);
            this.dataGridPL.TabIndex = 0;
            this.dataGridPL.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGrid_CellFormatting);
            // 
            // lblTopItems
            // 
            this.lblTopItems.AutoSize = true;
            this.lblTopItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTopItems.Location = new System.Drawing.Point(12, 346);
            this.lblTopItems.Name = "lblTopItems";
            this.lblTopItems.Text = "Top ten items sold";
            // 
            // dataGridTopItems
            // 
            this.dataGridTopItems.AllowUserToAddRows = false;
            this.dataGridTopItems.AllowUserToDeleteRows = false;
            this.dataGridTopItems.BackgroundColor = System.Drawing.Color.White;
            this.dataGridTopItems.Location = new System.Drawing.Point(12, 366);
            this.dataGridTopItems.Name = "dataGridTopItems";
            this.dataGridTopItems.ReadOnly = true;
            this.dataGridTopItems.RowHeadersVisible = false;
            this.dataGridTopItems.Size = new System.Drawing.Size(370, 250);
            this.dataGridTopItems.TabIndex = 1;
            this.dataGridTopItems.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGrid_CellFormatting);
            // 
            // lblTopCustomers
            // 
            this.lblTopCustomers.AutoSize = true;
            this.lblTopCustomers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTopCustomers.Location = new System.Drawing.Point(402, 346);
            this.lblTopCustomers.Name = "lblTopCustomers";
            this.lblTopCustomers.Text = "Top ten customers";
            // 
            // dataGridTopCustomers
            // 
            this.dataGridTopCustomers.AllowUserToAddRows = false;
            this.dataGridTopCustomers.AllowUserToDeleteRows = false;
            this.dataGridTopCustomers.BackgroundColor = System.Drawing.Color.White;
            this.dataGridTopCustomers.Location = new System.Drawing.Point(402, 366);
            this.dataGridTopCustomers.Name = "dataGridTopCustomers";
            this.dataGridTopCustomers.ReadOnly = true;
            this.dataGridTopCustomers.RowHeadersVisible = false;
            this.dataGridTopCustomers.Size = new System.Drawing.Size(370, 250);
            this.dataGridTopCustomers.TabIndex = 2;
            this.dataGridTopCustomers.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGrid_CellFormatting);
            // 
            // frmCashPosition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 628);
            this.Controls.Add(this.dataGridTopCustomers);
            this.Controls.Add(this.lblTopCustomers);
            this.Controls.Add(this.dataGridTopItems);
            this.Controls.Add(this.lblTopItems);
            this.Controls.Add(this.dataGridPL);
            this.Controls.Add(this.lblFiscalYear);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCashPosition";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Income and Expenses";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTopItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTopCustomers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblFiscalYear;
        private System.Windows.Forms.DataGridView dataGridPL;
        private System.Windows.Forms.Label lblTopItems;
        private System.Windows.Forms.DataGridView dataGridTopItems;
        private System.Windows.Forms.Label lblTopCustomers;
        private System.Windows.Forms.DataGridView dataGridTopCustomers;
    }
}
