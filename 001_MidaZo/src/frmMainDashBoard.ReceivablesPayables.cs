/*
 * Fills the dashboard's receivables and payables panels and handles the grid, copy and help
 * actions around them. Each Show method connects, runs one query into a fresh DataSet, converts
 * each balance by its row's ExchangeRate, sorts overdue amounts into four age buckets bounded by
 * m_nPeriod1, m_nPeriod2 and m_nPeriod3, binds the table to a grid and right-aligns a chain of
 * summary labels. Rows not yet overdue count toward the total owed but are deleted, so the grid
 * lists only overdue invoices. Right-clicking a grid builds a fresh context menu whose one item
 * calls CopyToClipBoard, which finds its grid by matching that menu back to the grid's
 * ContextMenu.
 */
using System;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data;
using System.Linq;
using System.IO;
using System.Diagnostics;

namespace MidaZo
{
	public partial class frmMainDashBoard : System.Windows.Forms.Form
	{
		/// <summary>
		/// Abbreviations run from Jul to Jun, so index 0 is Jul and index 6 is Jan; a month number
		/// m sits at index (m + 5) % 12, e.g. March (3) gives 8 and July (7) gives 0.
		/// </summary>
		static string[] m_sMonths = new string[] {"Jul", "Aug", "Sep", "Oct", "Nov", "Dec", "Jan", "Feb", "Mar", "Apr", "May", "Jun"};

		/// <summary>
		/// Pairs a numeric value with the name it is shown under.
		/// </summary>
		public struct ItemsData
		{
			public double ItemValue;
			public string sItemName;
		}

		/// <summary>
		/// Same value-and-name pairing as ItemsData, with its own field names.
		/// </summary>
		public struct CustomerData
		{
			public double CardValue;
			public string sCardName;
		}

		/// <summary>
		/// With bUpdateOnly true the grid keeps its existing column headers, widths and hidden
		/// columns, and only the data, sort and totals are refreshed. With false, that column setup
		/// is applied too. If Connect fails, only the bucket captions change.
		/// </summary>
		private void ShowCustomersWhoOweMeMoney(bool bUpdateOnly)
		{
			double dBucket1 = 0;
			// The four buckets collect converted overdue balances by age; dExchangeRate and
			// dAmountDueLC are overwritten for each row.
			double dBucket2 = 0, dBucket3 = 0, dBucket4 = 0, dAmountDueLC = 0, dExchangeRate = 0;
			bool bRefresh = false;

            bool bConnected = Connect();
			
			DataSet dsCustomersWhoOweMoney = new DataSet();

			// Each caption starts one day past the previous bound. If m_sPeriod1 to m_sPeriod3
			// hold 30, 60 and 90 and the numeric periods match, the labels read 1-30, 31-60, 61-90
			// and Over 90, which are the ranges the loop tests.
			int nPeriod1_plus1 = m_nPeriod1 + 1;
			int nPeriod2_plus1 = m_nPeriod2 + 1;

			lblCust_Bucket1.Text = "1-" + m_sPeriod1;
			lblCust_Bucket2.Text = nPeriod1_plus1.ToString() + "-" + m_sPeriod2;
			lblCust_Bucket3.Text = nPeriod2_plus1.ToString() + "-" + m_sPeriod3;
			lblCust_Bucket4.Text = "Over " + m_sPeriod3;

			// Only if we are connected do we attempt to show the actual data.
			if (bConnected == true)
			{
                // Query fills the named table in the DataSet. Its result is kept in bRefresh,
                // which gates the grid and amount updates below, while the empty check that
                // follows reads the table directly.
                bRefresh = m_OdbcConnection.Query ("Select * from CustomersOweMeMoney", ref dsCustomersWhoOweMoney, "Customers_Owe_Money");
				// An empty result zeroes every amount label and still binds the empty table so
				// rows from earlier data leave the grid. It then lays out the summary labels and
				// returns before the totals loop.
				if (dsCustomersWhoOweMoney.Tables["Customers_Owe_Money"].Rows.Count == 0)
                {
                    lblCustOwed.Text    = m_sLocalCurrencySymbol + string.Format("{0:n}", 0);
                    lblCustOverdue.Text = m_sLocalCurrencySymbol + string.Format("{0:n}", 0);
                    lblCust_Bucket1_Value.Text = m_sLocalCurrencySymbol + string.Format("{0:n}", 0);
                    lblCust_Bucket2_Value.Text = m_sLocalCurrencySymbol + string.Format("{0:n}", 0);
                    lblCust_Bucket3_Value.Text = m_sLocalCurrencySymbol + string.Format("{0:n}", 0);
                    lblCust_Bucket4_Value.Text = m_sLocalCurrencySymbol + string.Format("{0:n}", 0);

					// Clears the table which may contain rows from a previous company file.
					dataGridCOM.DataSource = dsCustomersWhoOweMoney.Tables["Customers_Owe_Money"];

					// Columns are set by position, so the query must return at least nine columns
					// with name, invoice, due date, balance and overdue days first. Format "c"
					// shows the balance with the current culture's currency formatting.
					dataGridCOM.Columns[0].HeaderText = "Customer Name";
					dataGridCOM.Columns[0].Width = 120;
					dataGridCOM.Columns[1].HeaderText = "Invoice No.";
					dataGridCOM.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dataGridCOM.Columns[1].Width = 85;
					dataGridCOM.Columns[2].HeaderText = "Due Date";
					dataGridCOM.Columns[2].Width = 80;
					dataGridCOM.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dataGridCOM.Columns[3].HeaderText = "Balance Due";
					dataGridCOM.Columns[3].Width = 90;
					dataGridCOM.Columns[3].DefaultCellStyle.Format = "c";
					dataGridCOM.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					dataGridCOM.Columns[4].HeaderText = "Overdue Days";
					dataGridCOM.Columns[4].Width = 98;
					dataGridCOM.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

					// Hide the remaining columns from the data grid view.
					dataGridCOM.Columns[5].Visible = false;
					dataGridCOM.Columns[6].Visible = false;
					dataGridCOM.Columns[7].Visible = false;
					dataGridCOM.Columns[8].Visible = false;
					dataGridCOM.Invalidate();
					// The summary labels are chained right to left from lblCustIsOverDue: each
					// label's Left is the Left of the label to its right minus its own width, so
					// they sit edge to edge. E.g. IsOverDue at 500 and an overdue label 80 wide
					// gives 420, and a 10-wide pipe then goes to 410. The order matters because
					// each line reads the Left set by the line before.
					lblCustOverdue.Left = (lblCustIsOverDue.Left-lblCustOverdue.Width);
					lblCustPipe.Left = (lblCustOverdue.Left - lblCustPipe.Width);
					lblCustOwed.Left = (lblCustPipe.Left - lblCustOwed.Width);
					lblCustYAO.Left = (lblCustOwed.Left - lblCustYAO.Width);

					return;
				}
			
				// totalValue collects balances that are not yet overdue; overdue amounts go only
				// into the buckets.
				double totalValue=0;
				long overduedays = 0;

                foreach (DataRow row in dsCustomersWhoOweMoney.Tables["Customers_Owe_Money"].Rows)
                {
					// A balance is multiplied by its ExchangeRate unless the rate is exactly 1.0,
					// e.g. a balance of 200 at rate 0.75 adds 150.
					dExchangeRate = Convert.ToDouble (row["ExchangeRate"]);
					overduedays = Convert.ToInt32(row["OverDueDays"]);
					// Zero or negative overdue days means the invoice is not yet overdue. Its
					// balance counts toward the total owed, and the row is deleted so the grid
					// shows only overdue invoices.
					if (overduedays <= 0)
					{
						double dueValue = Convert.ToDouble(row["BalanceDue"]);
						if (dExchangeRate != 1.0)
						{
							dueValue = dueValue*dExchangeRate;
						}
						totalValue = totalValue + dueValue;
						row.Delete();
					}
					else
					{
						dAmountDueLC = Convert.ToDouble(row["BalanceDue"]);
						if (dExchangeRate != 1.0)
						{
							dAmountDueLC = Convert.ToDouble(row["BalanceDue"])*dExchangeRate;
						}
						// Upper bounds are inclusive. With periods 30, 60 and 90, day 30 goes to
						// bucket 1, day 31 to bucket 2 and day 91 to bucket 4. The ranges line up
						// end to end only when m_nPeriod1 < m_nPeriod2 < m_nPeriod3.
						if (overduedays <= m_nPeriod1)
						{
							dBucket1 = dBucket1 + dAmountDueLC;
						}
						else if (overduedays > m_nPeriod1 && overduedays <= m_nPeriod2)
						{
							dBucket2 = dBucket2 + dAmountDueLC;
						}
						else if (overduedays > m_nPeriod2 && overduedays <= m_nPeriod3)
						{
							dBucket3 = dBucket3 + dAmountDueLC;
						}
						else if (overduedays > m_nPeriod3)
						{
							dBucket4 = dBucket4 + dAmountDueLC;
						}
					}
				}
						
				// The grid, sort and amount labels change only when Query reported success; the
				// label layout after this block runs either way.
				if (bRefresh == true)
				{
					dataGridCOM.DataSource = dsCustomersWhoOweMoney.Tables["Customers_Owe_Money"];
					if (bUpdateOnly == false)
					{
						dataGridCOM.Columns[0].HeaderText = "Customer Name";
						dataGridCOM.Columns[0].Width = 120;
						dataGridCOM.Columns[1].HeaderText = "Invoice No.";
						dataGridCOM.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
						dataGridCOM.Columns[1].Width = 85;
						dataGridCOM.Columns[2].HeaderText = "Due Date";
						dataGridCOM.Columns[2].Width = 80;
						dataGridCOM.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
						dataGridCOM.Columns[3].HeaderText = "Balance Due";
						dataGridCOM.Columns[3].Width = 90;
						dataGridCOM.Columns[3].DefaultCellStyle.Format = "c";
						dataGridCOM.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						dataGridCOM.Columns[4].HeaderText = "Overdue Days";
						dataGridCOM.Columns[4].Width = 98;
						dataGridCOM.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

						// Hide the remaining columns from the data grid view.
						dataGridCOM.Columns[5].Visible = false;
						dataGridCOM.Columns[6].Visible = false;
						dataGridCOM.Columns[7].Visible = false;
						dataGridCOM.Columns[8].Visible = false;
					}

                    // We need to do this so that we always sort in descending order by days overdue.
                    DataTable dt = (DataTable)dataGridCOM.DataSource;
                    // Sorting the table's DefaultView reorders the bound grid: the most overdue
                    // invoices come first, and among equal ages the smaller balance comes first.
                    dt.DefaultView.Sort = "OverDueDays DESC, BalanceDue ASC";

					dataGridCOM.Invalidate();

					// Total owed adds the not-yet-due total to all four buckets, and the overdue
					// figure is the buckets alone. E.g. 500 not yet due plus buckets 100, 0, 50
					// and 0 shows 650 owed and 150 overdue. "{0:n}" adds group separators and the
					// culture's default decimals after the currency symbol.
					lblCustOwed.Text    = m_sLocalCurrencySymbol + string.Format("{0:n}", totalValue+dBucket1+dBucket2+dBucket3+dBucket4);
					lblCustOverdue.Text = m_sLocalCurrencySymbol + string.Format("{0:n}", dBucket1+dBucket2+dBucket3+dBucket4);

					lblCust_Bucket1_Value.Text = m_sLocalCurrencySymbol + string.Format("{0:n}", dBucket1);
					lblCust_Bucket2_Value.Text = m_sLocalCurrencySymbol + string.Format("{0:n}", dBucket2);
					lblCust_Bucket3_Value.Text = m_sLocalCurrencySymbol + string.Format("{0:n}", dBucket3);
					lblCust_Bucket4_Value.Text = m_sLocalCurrencySymbol + string.Format("{0:n}", dBucket4);
				}

				// Same right-to-left chain as in the empty case, run after the amount texts have
				// been set.
				lblCustOverdue.Left = (lblCustIsOverDue.Left-lblCustOverdue.Width);
				lblCustPipe.Left = (lblCustOverdue.Left - lblCustPipe.Width);
				lblCustOwed.Left = (lblCustPipe.Left - lblCustOwed.Width);
				lblCustYAO.Left = (lblCustOwed.Left - lblCustYAO.Width);
			}
		}

		/// <summary>
		/// Mirrors ShowCustomersWhoOweMeMoney for the payables query, grid and labels. It uses the
		/// same bucket bounds, exchange-rate conversion and bUpdateOnly meaning.
		/// </summary>
		private void ShowSuppliersWhoIOweMoney(bool bUpdateOnly)
		{
			double dBucket1 = 0;
			double dBucket2 = 0, dBucket3 = 0, dBucket4 = 0, dAmountDueLC = 0, dExchangeRate = 0;
			int nPeriod1_plus1 = m_nPeriod1 + 1;
			int nPeriod2_plus1 = m_nPeriod2 + 1;
			int nOverDueDays = 0;
			bool bRefresh = false;

            bool bConnected = Connect();

			DataSet dsSuppliers = new DataSet();			
						
			lblSupp_Bucket1.Text = "1-" + m_sPeriod1;
			lblSupp_Bucket2.Text = nPeriod1_plus1.ToString() + "-" + m_sPeriod2;
			lblSupp_Bucket3.Text = nPeriod2_plus1.ToString() + "-" + m_sPeriod3;
			lblSupp_Bucket4.Text = "Over " + m_sPeriod3;

			// Only if we are connected do we attempt to show the actual data.
			if (bConnected == true)
			{
                // The Query result gates the grid and amount updates below; the empty check that
                // follows reads the table directly.
                bRefresh = m_OdbcConnection.Query("Select * from SuppliersIOweMoney", ref dsSuppliers, "Suppliers_I_Owe_Money");
				// With no rows, every amount shows zero and the empty table is bound so earlier
				// rows leave the grid. The method then lays out the labels and returns.
				if (dsSuppliers.Tables["Suppliers_I_Owe_Money"].Rows.Count == 0)
				{

					lblSupp_Bucket1_Value.Text  = m_sLocalCurrencySymbol + string.Format("{0:n}", 0);
					lblSupp_Bucket2_Value.Text  = m_sLocalCurrencySymbol + string.Format("{0:n}", 0);
					lblSupp_Bucket3_Value.Text  = m_sLocalCurrencySymbol + string.Format("{0:n}", 0);
					lblSupp_Bucket4_Value.Text  = m_sLocalCurrencySymbol + string.Format("{0:n}", 0);
					lblSuppOwed.Text   = m_sLocalCurrencySymbol + string.Format("{0:n}", 0);
					lblSuppOverdue.Text = m_sLocalCurrencySymbol + string.Format("{0:n}", 0);                    

					// Clears the table which may contain rows from a previous company file.
					dataGridSINTP.DataSource = dsSuppliers.Tables["Suppliers_I_Owe_Money"];

					// Columns are set by position, so the query must return at least nine columns.
					// The first five are shown and columns 5 to 8 are hidden.
					dataGridSINTP.Columns[0].HeaderText = "Supplier Name";
					dataGridSINTP.Columns[0].Width = 120;
					dataGridSINTP.Columns[1].HeaderText = "Invoice No.";
					dataGridSINTP.Columns[1].Width = 85;
					dataGridSINTP.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dataGridSINTP.Columns[2].HeaderText = "Due Date";
					dataGridSINTP.Columns[2].Width = 80;
					dataGridSINTP.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;                    
					dataGridSINTP.Columns[3].HeaderText = "Balance Due";
					dataGridSINTP.Columns[3].Width = 90;
					dataGridSINTP.Columns[3].DefaultCellStyle.Format = "c";
					dataGridSINTP.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					dataGridSINTP.Columns[4].HeaderText = "Overdue Days";
					dataGridSINTP.Columns[4].Width = 98;
					dataGridSINTP.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					dataGridSINTP.Columns[5].Visible = false;
					dataGridSINTP.Columns[6].Visible = false;
					dataGridSINTP.Columns[7].Visible = false;
					dataGridSINTP.Columns[8].Visible = false;

					dataGridSINTP.Invalidate();

					// Chains the payables summary labels leftward from lblSuppIsOverDue, each one
					// ending where the next begins.
					lblSuppOverdue.Left = (lblSuppIsOverDue.Left-lblSuppOverdue.Width);
					lblSuppPipe.Left = (lblSuppOverdue.Left - lblSuppPipe.Width);
					lblSuppOwed.Left = (lblSuppPipe.Left - lblSuppOwed.Width);
					lblSuppYO.Left = (lblSuppOwed.Left - lblSuppYO.Width);

					return;
				}

				double totalValue=0;

				// Rows are read by index. A not-yet-due row adds its converted balance to
				// totalValue and is deleted. An overdue row goes to the first bucket whose upper
				// bound covers its days.
				for(int i=0; i<dsSuppliers.Tables["Suppliers_I_Owe_Money"].Rows.Count; i++)
				{
					dExchangeRate = Convert.ToDouble(dsSuppliers.Tables["Suppliers_I_Owe_Money"].Rows[i]["ExchangeRate"]);
					nOverDueDays = Convert.ToInt32(dsSuppliers.Tables["Suppliers_I_Owe_Money"].Rows[i]["OverDueDays"]);
					if (nOverDueDays <= 0)
					{
						double dueValue = Convert.ToDouble(dsSuppliers.Tables["Suppliers_I_Owe_Money"].Rows[i]["BalanceDue"]);
						if (dExchangeRate != 1.0)
						{
							dueValue = dueValue*dExchangeRate;
						}
						totalValue = totalValue + dueValue;
                        dsSuppliers.Tables["Suppliers_I_Owe_Money"].Rows[i].Delete();
                    }
                    else
					{
						dAmountDueLC = Convert.ToDouble(dsSuppliers.Tables["Suppliers_I_Owe_Money"].Rows[i]["BalanceDue"]);
						if (dExchangeRate != 1.0)
						{
							dAmountDueLC = Convert.ToDouble(dsSuppliers.Tables["Suppliers_I_Owe_Money"].Rows[i]["BalanceDue"])*dExchangeRate;
						}

						// Upper bounds are inclusive: with periods 30, 60 and 90, 60 days lands in
						// bucket 2 and 61 in bucket 3.
						if (nOverDueDays <= m_nPeriod1)
						{
							dBucket1 = dBucket1 + dAmountDueLC;
						}
						else if (nOverDueDays > m_nPeriod1 && nOverDueDays <= m_nPeriod2)
						{
							dBucket2 = dBucket2 + dAmountDueLC;
						}
						else if (nOverDueDays > m_nPeriod2 && nOverDueDays <= m_nPeriod3)
						{					
							dBucket3 = dBucket3 + dAmountDueLC;
						}
						else if (nOverDueDays > m_nPeriod3)
						{
							dBucket4 = dBucket4 + dAmountDueLC;
						}
					}
				}
						
				// As for receivables, the grid and amounts are updated only when Query reported
				// success.
				if (bRefresh == true)
				{
					dataGridSINTP.DataSource = dsSuppliers.Tables["Suppliers_I_Owe_Money"];
					if (bUpdateOnly == false)
					{
						dataGridSINTP.Columns[0].HeaderText = "Supplier Name";
						dataGridSINTP.Columns[0].Width = 120;
						dataGridSINTP.Columns[1].HeaderText = "Invoice No.";
						dataGridSINTP.Columns[1].Width = 85;
						dataGridSINTP.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
						dataGridSINTP.Columns[2].HeaderText = "Due Date";
						dataGridSINTP.Columns[2].Width = 80;
						dataGridSINTP.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;                    
						dataGridSINTP.Columns[3].HeaderText = "Balance Due";
						dataGridSINTP.Columns[3].Width = 90;
						dataGridSINTP.Columns[3].DefaultCellStyle.Format = "c";
						dataGridSINTP.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						dataGridSINTP.Columns[4].HeaderText = "Overdue Days";
						dataGridSINTP.Columns[4].Width = 98;
						dataGridSINTP.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
						dataGridSINTP.Columns[5].Visible = false;
						dataGridSINTP.Columns[6].Visible = false;
						dataGridSINTP.Columns[7].Visible = false;
						dataGridSINTP.Columns[8].Visible = false;
					}                    

                    // We need to do this so that we always sort in descending order by days overdue.
					DataTable dt = (DataTable)dataGridSINTP.DataSource;
					// The most overdue invoices come first, and among equal ages the smaller
					// balance comes first.
					dt.DefaultView.Sort = "OverdueDays DESC, BalanceDue ASC";

					dataGridSINTP.Invalidate();

					// Owed is the not-yet-due total plus all buckets; overdue is the bucket sum
					// alone.
					lblSuppOwed.Text   = m_sLocalCurrencySymbol + string.Format("{0:n}", totalValue+dBucket1+dBucket2+dBucket3+dBucket4);
					lblSuppOverdue.Text = m_sLocalCurrencySymbol + string.Format("{0:n}", dBucket1+dBucket2+dBucket3+dBucket4);

					lblSupp_Bucket1_Value.Text  = m_sLocalCurrencySymbol + string.Format("{0:n}", dBucket1);
					lblSupp_Bucket2_Value.Text  = m_sLocalCurrencySymbol + string.Format("{0:n}", dBucket2);
					lblSupp_Bucket3_Value.Text  = m_sLocalCurrencySymbol + string.Format("{0:n}", dBucket3);
					lblSupp_Bucket4_Value.Text  = m_sLocalCurrencySymbol + string.Format("{0:n}", dBucket4);                    
				}

				// Runs whether or not the amounts were refreshed, placing each label against the
				// left edge of its right-hand neighbour.
				lblSuppOverdue.Left = (lblSuppIsOverDue.Left-lblSuppOverdue.Width);
				lblSuppPipe.Left = (lblSuppOverdue.Left - lblSuppPipe.Width);
				lblSuppOwed.Left = (lblSuppPipe.Left - lblSuppOwed.Width);
				lblSuppYO.Left = (lblSuppOwed.Left - lblSuppYO.Width);                
			}
		}


		/// <summary>
		/// Appends BalanceDue as a trailing key to whatever sort the view already holds, so ties
		/// are broken by balance. Each click makes the sort string one key longer.
		/// </summary>
		private void dataGridCOM_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			DataTable dt = (DataTable)((DataGridView)sender).DataSource;
			dt.DefaultView.Sort = dt.DefaultView.Sort + ", BalanceDue";
			dataGridCOM.Invalidate();
		}

		private void dataGridSINTP_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
            DataTable dt = (DataTable)((DataGridView)sender).DataSource;
			dt.DefaultView.Sort = dt.DefaultView.Sort + ", BalanceDue";
			dataGridSINTP.Invalidate();
		}

		/// <summary>
		/// Same as the other header handlers, but ties are broken by CurrentAccountBalance, so the
		/// bound DataTable must have that column.
		/// </summary>
		private void dataGridMCP_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			DataTable dt = (DataTable)((DataGridView)sender).DataSource;
			dt.DefaultView.Sort = dt.DefaultView.Sort + ", CurrentAccountBalance";
			dataGridMCP.Invalidate();
		}

		private void lblShowMeCashAnalysis_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The dialog is shown modally with the stored cash analysis record. Dispose after
			// ShowDialog releases the form once the user dismisses it.
			frmCashAnalysis f = new frmCashAnalysis(ProductID, CountryID);

			// The caption gets the company name appended, and the dialog reuses this form's icon.
			f.Text = f.Text + " - " + CompanyName;
			f.Icon = this.Icon;

			// The data is loaded before ShowDialog, which blocks until the user closes the dialog.
			f.LoadData(m_CashAnalysisRecord, m_sLocalCurrencySymbol);
			f.ShowDialog();
			f.Dispose();
		}

		/// <summary>
		/// F1 help requests run the same handler as the toolbar help button. HelpEventArgs is
		/// passed as the plain EventArgs it derives from.
		/// </summary>
		private void frmMainDashBoard_HelpRequested(object sender, HelpEventArgs hlpevent)
		{			
			ts_ButtonHelp_Click(sender, hlpevent);
		}

		private void frmMainDashBoard_VisibleChanged(object sender, System.EventArgs e)
		{
			// Skipped in the designer. At run time, a form that becomes visible is activated so it
			// comes to the front with focus.
			if (!this.DesignMode)
			{
				if (this.Visible == true)
				{			
					this.Activate();
				}
			}

		}

		private void ts_ButtonHelp_Click(object sender, System.EventArgs e)
		{
			// The help file is looked for under the parent of the startup folder, e.g. a startup
			// folder ending in \bin under \App gives \App\Help\binsights.htm.
			DirectoryInfo di = Directory.GetParent(Application.StartupPath);
			string sDir = di.ToString() + "\\Help\\binsights.htm";

			FileInfo fi = new FileInfo(sDir);

			// Process.Start on a document path opens it with the program the system associates
			// with that file type; if the file is missing, a message is shown instead.
			if (fi.Exists)
			{
				Process.Start(sDir);
			}
			else
			{
				MessageBox.Show("BusinessInsights was unable to locate the help file associated with this product.", "AccountRight", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Runs from the grids' context-menu item. The item's Parent is the ContextMenu that a
		/// MouseClick handler has just assigned to its grid, so comparing ContextMenu references
		/// identifies the grid. A sender from any other menu returns without copying.
		/// </summary>
		private void CopyToClipBoard(object sender, System.EventArgs e)
		{	
			System.Windows.Forms.DataGridView dg;

			//Multiple grids use the Ctrl-C to copy data to the clipboard. 
			// Determine which dg copy command is coming from and apply it to that grid.
			if (dataGridMCP.ContextMenu == ((MenuItem)sender).Parent)
				dg = dataGridMCP;
			else if (dataGridCOM.ContextMenu == ((MenuItem)sender).Parent)
				dg = dataGridCOM;
			else if (dataGridSINTP.ContextMenu == ((MenuItem)sender).Parent)
				dg = dataGridSINTP;
			else
				return;

			// An empty grid has nothing to copy. The current row is saved before SelectAll changes
			// the selection, so it can be selected again afterwards.
			if (dg.RowCount == 0)
				return;
			int iRow = dg.CurrentCell.RowIndex;

			dg.MultiSelect = true;
			// After SelectAll the copy holds every row and column plus the header row, not just
			// what the user had selected.
			dg.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			dg.SelectAll();

			DataObject dataObj = dg.GetClipboardContent();
			Clipboard.SetDataObject(dataObj);

			// The grid then returns to single full-row selection with only the saved row selected,
			// whatever mode it had before.
			dg.MultiSelect = false;
			dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dg.Rows[iRow].Selected = true;

		}

		/// <summary>
		/// Handles the right button only. Each click builds a new ContextMenu, disposes the grid's
		/// previous menu and replaces it. The copy item is disabled on an empty grid. Show takes
		/// e.X and e.Y relative to the grid, so the menu opens where the user clicked.
		/// </summary>
		private void dataGridMCP_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				// Create a ContextMenu object with a MenuItem object
				// that copy data from selected grid to the clipboard
				ContextMenu ContextMenu1 = new ContextMenu();
				ContextMenu1.MenuItems.Add("Copy to Clipboard...", new System.EventHandler(CopyToClipBoard));

				// Associate this ContextMenu with the DataGrid, releasing the one it replaces.
				if (dataGridMCP.ContextMenu != null)
					dataGridMCP.ContextMenu.Dispose();
				dataGridMCP.ContextMenu = ContextMenu1;

				if (dataGridMCP.RowCount == 0)
					ContextMenu1.MenuItems[0].Enabled = false;
				else
					ContextMenu1.MenuItems[0].Enabled = true;

				// Show the DataGrid at the position where the user 
				// right-clicked.
				ContextMenu1.Show(dataGridMCP, new System.Drawing.Point
					(e.X, e.Y));
			}
		}

		/// <summary>
		/// Same per-click menu rebuild as for dataGridMCP. Assigning the menu to dataGridCOM is
		/// what lets CopyToClipBoard recognise this grid.
		/// </summary>
		private void dataGridCOM_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				// Create a ContextMenu object with a MenuItem object
				// that copy data from selected grid to the clipboard
				ContextMenu ContextMenu1 = new ContextMenu();
				ContextMenu1.MenuItems.Add("Copy to Clipboard...", new System.EventHandler(CopyToClipBoard));

				// Associate this ContextMenu with the DataGrid, releasing the one it replaces.
				if (dataGridCOM.ContextMenu != null)
					dataGridCOM.ContextMenu.Dispose();
				dataGridCOM.ContextMenu = ContextMenu1;

				if (dataGridCOM.RowCount == 0)
					ContextMenu1.MenuItems[0].Enabled = false;
				else
					ContextMenu1.MenuItems[0].Enabled = true;

				// Show the DataGrid at the position where the user 
				// right-clicked.
				ContextMenu1.Show(dataGridCOM, new System.Drawing.Point
					(e.X, e.Y));
			}
		}

		/// <summary>
		/// Same per-click menu rebuild for dataGridSINTP. The disabled item on an empty grid keeps
		/// Copy from running with no rows.
		/// </summary>
		private void dataGridSINTP_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				// Create a ContextMenu object with a MenuItem object
				// that copy data from selected grid to the clipboard 
				ContextMenu ContextMenu1 = new ContextMenu();
				ContextMenu1.MenuItems.Add("Copy to Clipboard...", new System.EventHandler(CopyToClipBoard));

				// Associate this ContextMenu with the DataGrid, releasing the one it replaces.
				if (dataGridSINTP.ContextMenu != null)
					dataGridSINTP.ContextMenu.Dispose();
				dataGridSINTP.ContextMenu = ContextMenu1;

				if (dataGridSINTP.RowCount == 0)
					ContextMenu1.MenuItems[0].Enabled = false;
				else
					ContextMenu1.MenuItems[0].Enabled = true;

				// Show the DataGrid at the position where the user 
				// right-clicked.
				ContextMenu1.Show(dataGridSINTP, new System.Drawing.Point
					(e.X, e.Y));
			}
		}
	}
}
