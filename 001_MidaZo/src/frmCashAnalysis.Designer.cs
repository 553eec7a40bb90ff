namespace MidaZo
{
    partial class frmCashAnalysis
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
            this.lblAnalysis = new System.Windows.Forms.Label();
            this.dataGridAnalysis = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAnalysis)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAnalysis
            // 
            this.lblAnalysis.AutoSize = true;
            this.lblAnalysis.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnalysis.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblAnalysis.Location = new System.Drawing.Point(12, 9);
            this.lblAnalysis.Name = "lblAnalysis";
            this.lblAnalysis.Text = "Estimated cash position";
            // 
            // dataGridAnalysis
            // 
            this.dataGridAnalysis.AllowUserToAddRows = false;
            this.dataGridAnalysis.AllowUserToDeleteRows = false;
            this.dataGridAnalysis.BackgroundColor = System.Drawing.Color.White;
            this.dataGridAnalysis.Location = new System.Drawing.Point(12, 36);
            this.dataGridAnalysis.Name = "dataGridAnalysis";
            this.dataGridAnalysis.ReadOnly = true;
            this.dataGridAnalysis.RowHeadersVisible = false;
            this.dataGridAnalysis.Size = new System.Drawing.Size(560, 200);
            this.dataGridAnalysis.TabIndex = 0;
            this.dataGridAnalysis.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridAnalysis_CellFormatting);
            // 
            // frmCashAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 248);
            this.Controls.Add(this.dataGridAnalysis);
            this.Controls.Add(this.lblAnalysis);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCashAnalysis";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cash Analysis";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridAnalysis)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblAnalysis;
        private System.Windows.Forms.DataGridView dataGridAnalysis;
    }
}
