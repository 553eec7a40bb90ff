namespace MidaZo
{
    partial class frmCustomersMore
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
            this.lblAged = new System.Windows.Forms.Label();
            this.dataGridAged = new System.Windows.Forms.DataGridView();
            this.lblTotals = new System.Windows.Forms.Label();
            this.dataGridTotals = new System.Windows.Forms.DataGridView();
            this.lblHistory = new System.Windows.Forms.Label();
            this.dataGridHistory = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAged)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAged
            // 
            this.lblAged.AutoSize = true;
            this.lblAged.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAged.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblAged.Location = new System.Drawing.Point(12, 9);
            this.lblAged.Name = "lblAged";
            this.lblAged.Text = "Aged receivables";
            // 
            // dataGridAged
            // 
            this.dataGridAged.AllowUserToAddRows = false;
            this.dataGridAged.AllowUserToDeleteRows = false;
            this.dataGridAged.BackgroundColor = System.Drawing.Color.White;
            this.dataGridAged.Location = new System.Drawing.Point(12, 36);
            this.dataGridAged.Name = "dataGridAged";
            this.dataGridAged.ReadOnly = true;
            this.dataGridAged.RowHeadersVisible = false;
            this.dataGridAged.Size = new System.Drawing.Size(700, 220);
            this.dataGridAged.TabIndex = 0;
            this.dataGridAged.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGrid_CellFormatting);
            // 
            // lblTotals
            // 
            this.lblTotals.AutoSize = true;
            this.lblTotals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotals.Location = new System.Drawing.Point(12, 266);
            this.lblTotals.Name = "lblTotals";
            this.lblTotals.Text = "Totals in local currency";
            // 
            // dataGridTotals
            // 
            this.dataGridTotals.AllowUserToAddRows = false;
            this.dataGridTotals.AllowUserToDeleteRows = false;
            this.dataGridTotals.BackgroundColor = System.Drawing.Color.White;
            this.dataGridTotals.Location = new System.Drawing.Point(12, 286);
            this.dataGridTotals.Name = "dataGridTotals";
            this.dataGridTotals.ReadOnly = true;
            this.dataGridTotals.RowHeadersVisible = false;
            this.dataGridTotals.Size = new System.Drawing.Size(700, 50);
            this.dataGridTotals.TabIndex = 1;
            this.dataGridTotals.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGrid_CellFormatting);
            // 
            // lblHistory
            // 
            this.lblHistory.AutoSize = true;
            this.lblHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHistory.Location = new System.Drawing.Point(12, 346);
            this.lblHistory.Name = "lblHistory";
            this.lblHistory.Text = "Sales history, fiscal year";
            // 
            // dataGridHistory
            // 
            this.dataGridHistory.AllowUserToAddRows = false;
            this.dataGridHistory.AllowUserToDeleteRows = false;
            this.dataGridHistory.BackgroundColor = System.Drawing.Color.White;
            this.dataGridHistory.Location = new System.Drawing.Point(12, 366);
            this.dataGridHistory.Name = "dataGridHistory";
            this.dataGridHistory.ReadOnly = true;
            this.dataGridHistory.RowHeadersVisible = false;
            this.dataGridHistory.Size = new System.Drawing.Size(700, 180);
            this.dataGridHistory.TabIndex = 2;
            this.dataGridHistory.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGrid_CellFormatting);
            // 
            // frmCustomersMore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(724, 558);
            this.Controls.Add(this.dataGridHistory);
            this.Controls.Add(this.lblHistory);
            this.Controls.Add(this.dataGridTotals);
            this.Controls.Add(this.lblTotals);
            this.Controls.Add(this.dataGridAged);
            this.Controls.Add(this.lblAged);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCustomersMore";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Aged Receivables";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAged)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridTotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridHistory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected System.Windows.Forms.Label lblAged;
        protected System.Windows.Forms.DataGridView dataGridAged;
        protected System.Windows.Forms.Label lblTotals;
        protected System.Windows.Forms.DataGridView dataGridTotals;
        protected System.Windows.Forms.Label lblHistory;
        protected System.Windows.Forms.DataGridView dataGridHistory;
    }
}
