/*
 * Event handlers and helpers for the main dashboard form. The links open detail views. One of them
 * builds a profit-and-loss view from three ODBC queries plus two top-ten queries, then shows it in
 * a modal dialog. Paint handlers draw a three-band gradient background and redraw each header
 * label onto its picture. The resize handler lays out the four dashboard panels and their grid
 * columns from the form size, and the cell formatters add a per-row currency symbol to amount
 * cells. Both the P&L view and the refresh button start the loading-icon thread before the
 * blocking database work and stop it before any dialog opens.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Data.Odbc;
using JalneFen;
using MidaZo.Properties;

namespace MidaZo
{
    public partial class frmMainDashBoard : Form
    {
        #region frmMainDashBoard

        /// <summary>
        /// Runs every query on the UI thread, so the form stays unresponsive until the data is
        /// loaded and the dialog is closed. The loading icon runs on its own thread so it keeps
        /// animating meanwhile. If Connect fails, no query runs and no dialog appears; only the
        /// icon is stopped.
        /// </summary>
        private void ShowIncomeExpenses()
        {
            ThreadWorker workObject = new ThreadWorker();
            // The icon's position is the form's centre, shifted left by 78 and up by 52 pixels, in
            // screen coordinates taken from Left and Top.
            workObject.x = this.Left + (this.Width / 2)  - 78;
            workObject.y = this.Top  + (this.Height / 2) - 52;

            // m_LoadingIconThread is stored on the form and reused by the refresh handler, so only
            // the most recent icon thread is held there.
            m_LoadingIconThread = new System.Threading.Thread(workObject.DoThread);
            m_LoadingIconThread.Start();

            // Wait until child thread is running.
            while (!m_LoadingIconThread.IsAlive);
            Thread.Sleep(1);         // Give other thread time to start.

            try
            {
                // Fiscal year range
                string[] sMonthYear = new string[12];
                string[] sMonth     = { "", "Jan", "Feb", "Mar", "Apr",
                                            "May", "Jun", "Jul", "Aug",
                                            "Sep", "Oct", "Nov", "Dec"};

                // Builds twelve month labels ending at the fiscal month. For fiscal month 6, the
                // labels run Jul to Dec of the year before the fiscal year, then wrap to Jan and
                // run to Jun of the fiscal year. Starting nYear one lower lets the wrap at 13 move
                // into the fiscal year itself.
                int nYear = m_nFiscalYear - 1;
                int nMonth = m_nFiscalMonth + 1;
                for (int i = 0; i < 12; ++i)
                {
                    if (nMonth == 13)
                    {
                        ++nYear;
                        nMonth = 1;
                    }
                    // Substring(2,2) keeps the last two digits of a four-digit year, so the year
                    // must have at least four digits or this throws.
                    sMonthYear[i] = sMonth[nMonth] + nYear.ToString().Substring(2,2);
                    ++nMonth;
                }

                // Only a numeric year goes into the queries
                int nQueryYear;
                // If m_sFiscalYear is not a number, TryParse leaves nQueryYear at 0, and the
                // queries filter on year 0 and return no rows.
                int.TryParse(m_sFiscalYear, out nQueryYear);

                // Pull P&L data from SQL based on the fiscal year selected
                bool bSuccess = false;
                // All three P&L queries and the top-ten queries below run only inside this
                // connected branch.
                bool bConnected = Connect();
                DataSet dsData = new DataSet();
                if (bConnected)
                {
                    // Sums Amount per period for accounts of classification 'I' and type 'D' in
                    // the chosen year. Only periods below 13 are kept, and the result goes into
                    // the DataSet table "Income". Because the year is fixed, grouping by year and
                    // period gives at most one row per period.
                    bSuccess = m_OdbcConnection.Query("Select AccountActivities.FinancialYear, " +
                                                      "       AccountActivities.Period, " +
                                                      "       sum(AccountActivities.Amount) as TotalAmount " +
                                                      "from AccountActivities " +
                                                      "where AccountActivities.AccountID IN (Select Accounts.AccountID from Accounts where Accounts.AccountClassificationID = 'I' and Accounts.AccountTypeID = 'D') and " +
                                                             "AccountActivities.Period < 13 and " +
                                                      "      AccountActivities.FinancialYear = " + nQueryYear + " " +
                                                      "group by FinancialYear, Period",
                                                      ref dsData, "Income");

                    // Same query for classification 'COS', into table "COS". bSuccess is
                    // overwritten here, so each query's result replaces the one before.
                    bSuccess = m_OdbcConnection.Query("Select AccountActivities.FinancialYear, " +
                                                      "       AccountActivities.Period, " +
                                                      "       sum(AccountActivities.Amount) as TotalAmount " +
                                                      "from AccountActivities " +
                                                      "where AccountActivities.AccountID IN (Select Accounts.AccountID from Accounts where Accounts.AccountClassificationID = 'COS' and Accounts.AccountTypeID = 'D') and " +
                                                             "AccountActivities.Period < 13 and " +
                                                             "AccountActivities.FinancialYear = " + nQueryYear + " " +
                                                             "group by FinancialYear, Period",
                                                             ref dsData, "COS");

                    // Same query for classification 'EXP', into table "EXP"; its totals are added
                    // into the expense figures below, not kept as a separate series.
                    bSuccess = m_OdbcConnection.Query("Select AccountActivities.FinancialYear, " +
                                                      "       AccountActivities.Period, " +
                                                      "       sum(AccountActivities.Amount) as TotalAmount " +
                                                      "from AccountActivities " +
                                                      "where AccountActivities.AccountID IN (Select Accounts.AccountID from Accounts where Accounts.AccountClassificationID = 'EXP' and Accounts.AccountTypeID = 'D') and " +
                                                      "      AccountActivities.Period < 13 and " +
                                                      "      AccountActivities.FinancialYear = " + nQueryYear + " " +
                                                      "group by FinancialYear, Period",
                                                      ref dsData, "EXP");

                    // Now gather the information into the datatable to_send lists
                        dsData.Tables.Add("PL_DataGrid");
                        // The PL_DataGrid table gets one row per month with the month name and the
                        // three monthly figures, not the cumulative ones.
                        dsData.Tables["PL_DataGrid"].Columns.Add("Month",    typeof(string));
                        dsData.Tables["PL_DataGrid"].Columns.Add("Income",   typeof(double));
                        dsData.Tables["PL_DataGrid"].Columns.Add("Expenses", typeof(double));
                        dsData.Tables["PL_DataGrid"].Columns.Add("Profit",   typeof(double));

                        // adCOS ends up holding COS plus EXP for each month. The adC* arrays hold
                        // running totals from the first month up to month i.
                        double[] adIncome   = new double[12];
                        double[] adCOS      = new double[12];
                        double[] adProfit   = new double[12];
                        double[] adCIncome  = new double[12];
                        double[] adCCOS     = new double[12];
                        double[] adCProfit  = new double[12];

                        double dIncomeTotal  = 0;
                        double dExpenseTotal = 0;

                        // Worked case: month 1 has income 100, COS 30 and EXP 20, giving expenses
                        // 50 and profit 50. Month 2 has income 80, no COS row and EXP 10, giving
                        // expenses 10 and profit 70. The running totals for month 2 are then 180
                        // income, 60 expenses and 120 profit.
                        for (int i = 0; i < 12; ++i)
                        {
                            adIncome[i] = 0;
                            adProfit[i] = 0;
                            // Month i is the row of period i + 1. A month with no row keeps the
                            // value 0.
                            DataRow[] adrIncome = dsData.Tables["Income"].Select("Period = " + (i + 1));
                            DataRow[] adrCOS    = dsData.Tables["COS"].Select("Period = " + (i + 1));
                            DataRow[] adrEXP    = dsData.Tables["EXP"].Select("Period = " + (i + 1));

                            // Retrieve Income Info
                            if (adrIncome.Length > 0)
                            {
                                // Profit starts at the income and then has COS and EXP taken off,
                                // so a month with no income row can show a negative profit.
                                adIncome[i] = Convert.ToDouble(adrIncome[0]["TotalAmount"]);
                                adProfit[i] = Convert.ToDouble(adrIncome[0]["TotalAmount"]);
                            }
                            dIncomeTotal += adIncome[i];
                            adCIncome[i] = dIncomeTotal;

                            // Retrive COS Info
                            adCOS[i] = 0;
                            if (adrCOS.Length > 0)
                            {
                                adCOS[i] = Convert.ToDouble(adrCOS[0]["TotalAmount"]);
                                adProfit[i] -= Convert.ToDouble(adrCOS[0]["TotalAmount"]);
                            }

                            // Retrieve Expense Info
                            if (adrEXP.Length > 0)
                            {
                                adCOS[i] += Convert.ToDouble(adrEXP[0]["TotalAmount"]);
                                adProfit[i] -= Convert.ToDouble(adrEXP[0]["TotalAmount"]);
                            }
                            // dExpenseTotal accumulates COS plus EXP, so the cumulative profit
                            // below is the running income minus the running expenses.
                            dExpenseTotal += adCOS[i];
                            adCCOS[i] = dExpenseTotal; 

                            // Calculate Profits
                            adCProfit[i] = dIncomeTotal - dExpenseTotal;

                            // Fill up the data table
                            DataRow drow = dsData.Tables["PL_DataGrid"].Rows.Add();

                            // Month names come from the form's m_sMonths array, indexed from 0,
                            // not from the sMonthYear labels built above.
                            drow["Month"] = m_sMonths[i];
                            drow["Income"] = adIncome[i];
                            drow["Expenses"] = adCOS[i];
                            drow["Profit"] = adProfit[i];
                            
                        }

                        // Pull TopTen data from SQL based on current fiscal year
                        double[] adAmounts = new double[10];
                        double[] adPItemAmounts = new double[10];
                        // These arrays are passed to the dialog at their fixed size of 10. Slots
                        // the queries do not fill stay as empty strings or 0.
                        string[] asItemNumbers = { "", "", "", "", "", "", "", "", "", "" };
                        double[] adPCustAmounts = new double[10];
                        double[] adCustValues = new double[10];
                        string[] asCustNames = { "", "", "", "", "", "", "", "", "", "" };
                        if (bConnected)
                        {
                            // Get the current fiscal years top ten data
                            bSuccess = m_OdbcConnection.Query("FISCALYEAR TOP TEN CURRENT", 
                                                              ref dsData, "Top_Ten_Current");

                            // Get the top ten items for the current fiscal year
                            bSuccess = m_OdbcConnection.Query("Select Top 10 * from TopTenItems " +  // NOTE:  using the top ten in mem table here
                                                              "where amount <> 0 " +
                                                              "order by amount desc, ItemNumber asc",
                                                              ref dsData, "Top_Ten_Items");
                            // Items are stored in query order from index 0, so index 0 holds the
                            // largest non-zero amount, with ties ordered by ItemNumber. Top 10
                            // keeps the loop within the ten slots.
                            if (bSuccess)
                            {
                                int nItemCount = 0;
                                DataTable dtTopTenItems = dsData.Tables["Top_Ten_Items"];
                                foreach (DataRow drItems in dtTopTenItems.Rows)
                                {
                                    adAmounts[nItemCount] = Convert.ToDouble(drItems["Amount"]);
                                    asItemNumbers[nItemCount] = drItems["ItemNumber"].ToString();
                                    ++nItemCount;
                                }
                            }

                            // Get the top ten customers outstanding sales based on 
                            // their outstanding balance.
                            bSuccess = m_OdbcConnection.Query("Select Top 10 * from TopTenCustomers " +  // NOTE:  using the top ten in mem table here
                                                              "where amount <> 0 " +
                                                              "order by amount desc, CardName asc",
                                                              ref dsData, "Top_Ten_Customers");
                            if (bSuccess)
                            {
                                // Customers are stored from index 9 downward, so the largest
                                // amount lands at index 9. With three customers A > B > C, they
                                // fill indices 9, 8 and 7, while indices 0 to 6 keep "" and 0.
                                int nCustomerCount = 9;
                                DataTable dtTopTenCustomers = dsData.Tables["Top_Ten_Customers"];
                                foreach (DataRow drCustomers in dtTopTenCustomers.Rows)
                                {
                                    adPCustAmounts[nCustomerCount] = Convert.ToDouble(drCustomers["Amount"]);
                                    asCustNames[nCustomerCount] = drCustomers["CardName"].ToString();
                                    --nCustomerCount;
                                }
                            }
                        }
                        // Stopping the icon here, before ShowDialog, keeps it from staying up
                        // while the modal dialog is open. The finally block stops it again on
                        // every exit path.
                        workObject.StopThread();
                        
                        // Load Profit & Loss Analysis and load data
                        if (bSuccess)
                        {
                            // The dialog opens only when bSuccess is true. At this point bSuccess
                            // holds the result of the last query run, the top-ten customers query.
                            frmCashPosition frmChildCP = new frmCashPosition();
                            frmChildCP.Icon = this.Icon;
                            frmChildCP.Text = frmChildCP.Text + " - " + CompanyName;
                            // The child form is given the same open ODBC connection and fiscal
                            // period rather than opening its own.
                            frmChildCP.OdbcConnection = m_OdbcConnection;
                            frmChildCP.FiscalMonth = m_nFiscalMonth;
                            frmChildCP.FiscalYear  = m_nFiscalYear;
                            // The final false is passed through to LoadData together with the
                            // local currency symbol; the monthly arrays line up index for index
                            // with sMonthYear.
                            frmChildCP.LoadData(sMonthYear, adIncome, adCOS, adProfit, adCIncome,
                                                adCCOS, adCProfit, adAmounts, adPItemAmounts, asItemNumbers,
                                                adPCustAmounts, adCustValues, asCustNames, this.m_sLocalCurrencySymbol, false);
                            // ShowDialog blocks until the user closes the dialog, and then the
                            // dialog is disposed here.
                            frmChildCP.ShowDialog();
                            frmChildCP.Dispose();
                        }
                }
            }
            finally
            {
                // Also stops the loading icon when the connection fails or the data throws.
                workObject.StopThread();
            }
        }

        #endregion

        #region Event handling

        private void lblCustShowMeMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowAgedReceivables();
        }

        private void lblShowMeCashPosition_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Runs the whole query-and-dialog sequence of ShowIncomeExpenses on each click.
            ShowIncomeExpenses();
        }

        private void lblSuppShowMeMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowAgedPayables();
        }

        /// <summary>
        /// Checks the primary screen after each display change. If either dimension drops below
        /// 1024 x 768, it warns the user and shuts the application down.
        /// </summary>
        private void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
        {
            int height;
            int width;

            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            height  = bounds.Height;
            width   = Screen.PrimaryScreen.Bounds.Width;

            // Either dimension on its own is enough to fail: a 1280 x 700 screen fails on height.
            if (height < 768 || width < 1024)
            {
                MessageBox.Show("Your screen resolution is set too low to display Business Insights correctly. " +
                                "Change your screen resolution to a minimum of 1024 x 768. You can do this " +
                                "through the Windows Control Panel display options.",
                                "VALNEVIK Business Insights",
                                 MessageBoxButtons.OK, MessageBoxIcon.Hand);

                this.Close();

                // ExitThread ends the message loop of the current thread, and Exit then closes the
                // remaining forms and message loops. The return skips anything after the shutdown.
                Application.ExitThread();
                Application.Exit();
                return;
            }
        }
        
        private void frmMainDashBoard_Paint(object sender, PaintEventArgs e)
        {
            // Paints three vertical gradient bands: bottom quarter, middle half and top quarter.
            // The bottom band is drawn first, starting 2 pixels above three quarters of the
            // height.
            Rectangle r = new Rectangle(0, (int)(this.Height * 0.75)-2, this.Width - 1, (this.Height - 1) / 4 + 5);
            Brush b = new LinearGradientBrush(r, Color.FromArgb(178,178,178), Color.FromArgb(214,214,214), LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(b, r);
            b.Dispose();

            // The middle band runs from a quarter of the height to 14 pixels past three quarters.
            // Because it is drawn after the bottom band, it covers their overlap, so no seam shows
            // between them.
            r = new Rectangle(0, this.Height / 4, this.Width - 1, (int)(this.Height * 0.75) - this.Height / 4 + 14);
            b = new LinearGradientBrush(r, Color.FromArgb(204,204,204), Color.FromArgb(178,178,178), LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(b, r);
            b.Dispose();

            // The top band is drawn last and reaches 2 pixels past a quarter of the height,
            // overlapping the middle band's top edge.
            r = new Rectangle(0, 0, this.Width - 1, this.Height / 4 + 2);
            b = new LinearGradientBrush(r, Color.FromArgb(255,255,255), Color.FromArgb(204,204,204), LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(b, r);
            b.Dispose();

        }

        /// <summary>
        /// The timer disables itself first, so each Enable produces a single tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The chart is left hidden when its Tag holds "NoData"; otherwise this tick makes it
            // visible.
            timer1.Enabled = false;
            // If data supplied then make chart visible.
            if (barColumn3DCashAnalysis.Tag != "NoData")
                barColumn3DCashAnalysis.Visible = true;
        }

        /// <summary>
        /// The button stays disabled until all four sections have reloaded, and it is enabled again
        /// only at the end.
        /// </summary>
        private void ts_ButtonRefresh_Click(object sender, EventArgs e)
        {
            ts_ButtonRefresh.Enabled = false;
            ThreadWorker workObject = new ThreadWorker();
            workObject.x = this.Left + (this.Width / 2) - 78;
            workObject.y = this.Top + (this.Height / 2) - 52;

            m_LoadingIconThread = new System.Threading.Thread(workObject.DoThread);
            m_LoadingIconThread.Start();

            // Wait until child thread is running.
            while (!m_LoadingIconThread.IsAlive)
                ;
            Thread.Sleep(1);         // Give other thread time to start.

            // The company name is read again so that the title bar follows any change since the
            // last load.
            GetCompanyName(ref m_sCompanyName);
            this.Text = "AccountRight Business Insights - " + CompanyName;

            // A single loading icon, started above, covers all four loads. Passing true keeps the
            // grid columns and chart styling set up by the first load, and only rebinds the data.
            bool bUpdateOnly = true;
            ShowMyCashPosition(bUpdateOnly);
            ShowCustomersWhoOweMeMoney(bUpdateOnly);
            ShowSuppliersWhoIOweMoney(bUpdateOnly);
            ShowCashAnalysis(bUpdateOnly);

            // StopThread is called only after all four loads have returned. If one of them throws,
            // this line and the re-enable below are skipped.
            workObject.StopThread();

            ts_ButtonRefresh.Enabled = true;
            
        }

        /// <summary>
        /// Hides the designer label and draws its text directly onto the header picture, using the
        /// label's colour and font. The label's form position, less the picture's position,
        /// converts its location into the picture's own coordinates.
        /// </summary>
        private void HeadMainPic_Cash_Paint(object sender, PaintEventArgs e)
        {
            Label lAutoText = this.HeadMainLabel_Cash;
            lAutoText.Visible = false;


            // Paint the new text over top.
            using (SolidBrush b = new SolidBrush(lAutoText.ForeColor))
            e.Graphics.DrawString(lAutoText.Text,
                                  lAutoText.Font,
                                  b,
                                 lAutoText.Left - HeadMainPic_Cash.Left, 
                                 lAutoText.Top - HeadMainPic_Cash.Top);

        }

        /// <summary>
        /// Same technique as the cash header, for the customer header picture and its label.
        /// </summary>
        private void HeadMainPic_Cust_Paint(object sender, PaintEventArgs e)
        {
            Label lAutoText = this.HeadMainLabel_Cust;
            lAutoText.Visible = false;


            // Paint the new text over top.
            using (SolidBrush b = new SolidBrush(lAutoText.ForeColor))
            e.Graphics.DrawString(lAutoText.Text,
                                  lAutoText.Font,
                                  b,
                                 lAutoText.Left - HeadMainPic_Cust.Left, 
                                 lAutoText.Top - HeadMainPic_Cust.Top);
        }

        /// <summary>
        /// Same technique as the cash header, for the supplier header picture and its label.
        /// </summary>
        private void HeadMainPic_Supp_Paint(object sender, PaintEventArgs e)
        {
            Label lAutoText = this.HeadMainLabel_Supp;
            lAutoText.Visible = false;


            // Paint the new text over top.
            using (SolidBrush b = new SolidBrush(lAutoText.ForeColor))
            e.Graphics.DrawString(lAutoText.Text,
                                  lAutoText.Font,
                                  b,
                                 lAutoText.Left - HeadMainPic_Supp.Left, 
                                 lAutoText.Top - HeadMainPic_Supp.Top);
        }

        /// <summary>
        /// Same technique as the cash header, for the analysis header picture and its label.
        /// </summary>
        private void HeadMainPic_Anal_Paint(object sender, PaintEventArgs e)
        {
            Label lAutoText = this.HeadMainLabel_Anal;
            lAutoText.Visible = false;


            // Paint the new text over top.
            using (SolidBrush b = new SolidBrush(lAutoText.ForeColor))
            e.Graphics.DrawString(lAutoText.Text,
                                  lAutoText.Font,
                                  b,
                                 lAutoText.Left - HeadMainPic_Anal.Left, 
                                 lAutoText.Top - HeadMainPic_Anal.Top);
        }

        private void frmMainDashBoard_Resize(object sender, EventArgs e)
        {
            // Resize Cash postion dashboard
            panelMainCashPosition.Top = 48;
            // Panel sizes are fixed fractions of the form size. At a form width of 1024, this
            // panel is 451 pixels wide.
            panelMainCashPosition.Width = (int)(this.Width * 0.4404296875);
            panelMainCashPosition.Height = (int)(this.Height * 0.4505208333333333);

            // Resize the inner panels
            panelCashPositionInner.Left = 10;
            panelCashPositionInner.Top = 44;
            panelCashPositionInner.Width  = panelMainCashPosition.Width - 19;
            panelCashPositionInner.Height = panelMainCashPosition.Height - 50;

            // Resize the datagrid boxes
            if (dataGridMCP.ColumnCount > 0)
            {
                // The three ratios set the starting widths, and the first column then takes up the
                // remainder, so the column widths add up to the grid width less 22. For a grid 400
                // wide, the columns come to 187, 86 and 105. The adjustment adds 400 - 378 - 22 =
                // 0. Columns are resized only once the grid has columns.
                dataGridMCP.Columns[0].Width = (int)(dataGridMCP.Width * 0.4676258992805755);       // Description column
                dataGridMCP.Columns[1].Width = (int)(dataGridMCP.Width * 0.2158273381294964);       // Current column
                dataGridMCP.Columns[2].Width = (int)(dataGridMCP.Width * 0.2637889688249401);       // Future column
                // Reduce the size of the first column so the datagrid has no horizontal scroll bar
                dataGridMCP.Columns[0].Width += dataGridMCP.Width - (dataGridMCP.Columns[2].Width + dataGridMCP.Columns[1].Width +
                                                                     dataGridMCP.Columns[0].Width) - 22;
            }

            // Resize Customers who owe me money dashboard
            panelMainCustomer.Top = 48;
            // The customer panel sits 5 pixels to the right of the cash-position panel, so the
            // cash panel must be sized first.
            panelMainCustomer.Left = panelMainCashPosition.Left + panelMainCashPosition.Width + 5;
            panelMainCustomer.Width = (int)(this.Width * 0.5166015625);
            panelMainCustomer.Height = (int)(this.Height * 0.4518229166666667);

            // Resize the inner panels
            panelCustomersInner.Left = 10;
            panelCustomersInner.Top = 44;
            panelCustomersInner.Width  = panelMainCustomer.Width - 21;
            panelCustomersInner.Height = panelMainCustomer.Height - 51;

            // Resize the datagrid boxes
            if (dataGridCOM.ColumnCount > 0)
            {
                // The customer and supplier grids use the same five ratios and the same correction
                // to the first column as the cash grid.
                dataGridCOM.Columns[0].Width = (int)(dataGridCOM.Width * 0.24242424242424243);       // Desc column
                dataGridCOM.Columns[1].Width = (int)(dataGridCOM.Width * 0.1717171717171717);        // Invoice Date column
                dataGridCOM.Columns[2].Width = (int)(dataGridCOM.Width * 0.16161616161616163);       // Due Date column
                dataGridCOM.Columns[3].Width = (int)(dataGridCOM.Width * 0.18181818181818182);       // Amount column
                dataGridCOM.Columns[4].Width = (int)(dataGridCOM.Width * 0.19797979797979798);       // Days Overdue column
                // Reduce the size of the first column so the datagrid has no horizontal scroll bar
                dataGridCOM.Columns[0].Width += dataGridCOM.Width - (dataGridCOM.Columns[4].Width + dataGridCOM.Columns[3].Width +
                                                                     dataGridCOM.Columns[2].Width + dataGridCOM.Columns[1].Width +
                                                                     dataGridCOM.Columns[0].Width) - 22;
            }

            // Resize Suppliers I owe money dashboard
            panelMainSuppliers.Top = panelMainCustomer.Top + panelMainCustomer.Height + 5;
            panelMainSuppliers.Left = panelMainCustomer.Left;
            panelMainSuppliers.Width = panelMainCustomer.Width;
            // The supplier panel sits 5 pixels below the customer panel and fills the height down
            // to 47 pixels above the form's bottom edge. It depends on the customer panel being
            // placed first.
            panelMainSuppliers.Height = this.Height - 24 - 23 - panelMainSuppliers.Top;

            // Resize the inner panels
            panelSuppliersInner.Left = 10;
            panelSuppliersInner.Top = 44;
            panelSuppliersInner.Width  = panelMainSuppliers.Width - 21;
            panelSuppliersInner.Height = panelMainSuppliers.Height - 50;

            // Resize the datagrid boxes
            if (dataGridSINTP.ColumnCount > 0)
            {
                dataGridSINTP.Columns[0].Width = (int)(dataGridSINTP.Width * 0.24242424242424243);       // Desc column
                dataGridSINTP.Columns[1].Width = (int)(dataGridSINTP.Width * 0.1717171717171717);        // Invoice Date column
                dataGridSINTP.Columns[2].Width = (int)(dataGridSINTP.Width * 0.16161616161616163);       // Due Date column
                dataGridSINTP.Columns[3].Width = (int)(dataGridSINTP.Width * 0.18181818181818182);       // Amount column
                dataGridSINTP.Columns[4].Width = (int)(dataGridSINTP.Width * 0.19797979797979798);       // Days Overdue column
                // Reduce the size of the first column so the datagrid has no horizontal scroll bar
                dataGridSINTP.Columns[0].Width += dataGridSINTP.Width - (dataGridSINTP.Columns[4].Width + dataGridSINTP.Columns[3].Width +
                                                                         dataGridSINTP.Columns[2].Width + dataGridSINTP.Columns[1].Width +
                                                                         dataGridSINTP.Columns[0].Width) - 22;
            }

            // Resize Cash Analysis dashboard
            panelMainAnalysis.Top = panelMainSuppliers.Top;
            // The analysis panel copies its left edge and width from the cash panel, and its top
            // and height from the supplier panel, so it must be placed after both.
            panelMainAnalysis.Left = panelMainCashPosition.Left;
            panelMainAnalysis.Width = panelMainCashPosition.Width;
            panelMainAnalysis.Height = panelMainSuppliers.Height;

            // Resize the inner panels
            panelCashAnalysisInner.Left = 10;
            panelCashAnalysisInner.Top = 44;
            panelCashAnalysisInner.Width = panelMainAnalysis.Width - 19;
            panelCashAnalysisInner.Height = panelMainAnalysis.Height - 53;

            // Resize chart dashboard
            foreach (Control ctr in barColumn3DCashAnalysis.Controls)
                if (ctr is System.Windows.Forms.DataVisualization.Charting.Chart)
                {
                    // The chart is sized from the outer analysis panel. The chart host is 15
                    // pixels taller than the chart.
                    System.Windows.Forms.DataVisualization.Charting.Chart chart = ctr as System.Windows.Forms.DataVisualization.Charting.Chart;
                    // Only children of the chart host that are Chart controls are resized; the
                    // host keeps its own width.
                    chart.Size = new Size(panelMainAnalysis.Size.Width - 31, panelMainAnalysis.Size.Height - 59);
                    barColumn3DCashAnalysis.Size = new Size(barColumn3DCashAnalysis.Width, chart.Height+15);
                }
            // Invalidate followed by Refresh repaints the form at once, so the gradient bands are
            // redrawn to the new size.
            this.Invalidate();
            this.Refresh();
        }

        /// <summary>
        /// Formats column 3 as currency, using the symbol in hidden column 5 of the same row, or
        /// the local symbol when that cell is empty. A null column-5 cell leaves the value
        /// unformatted. Convert.ToDecimal throws if the value is not numeric.
        /// </summary>
        private void dataGridCOM_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // we need this version to caccount for the foreign function amount / currency
            if (e.ColumnIndex == 3 && e.Value != null)
            {
                if (dataGridCOM.Rows[e.RowIndex].Cells[5].Value != null)
                {
                    string sFCurrency = dataGridCOM.Rows[e.RowIndex].Cells[5].Value.ToString();
                    decimal NumberValue = Convert.ToDecimal(e.Value);
                    // A new NumberFormatInfo starts with culture-independent settings, so only the
                    // symbol changes. A value of 1234.5 with symbol "€" shows as "€1,234.50", and
                    // a negative amount is shown in parentheses.
                    System.Globalization.NumberFormatInfo cf = new System.Globalization.NumberFormatInfo();

                if (sFCurrency.Length > 0)
                {
                    cf.CurrencySymbol = sFCurrency;
                }
                else
                {
                    cf.CurrencySymbol = m_sLocalCurrencySymbol;
                }
                e.Value = NumberValue.ToString("c", cf);
            }
        }
        }

        /// <summary>
        /// Same currency formatting as the customer grid: amount column 3, with the symbol taken
        /// from column 5.
        /// </summary>
        private void dataGridSINTP_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // we need this version to account for the foreign function amount / currency
            if (e.ColumnIndex == 3 && e.Value != null)
            {
                if (dataGridSINTP.Rows[e.RowIndex].Cells[5].Value != null)
                {
                    string sFCurrency = dataGridSINTP.Rows[e.RowIndex].Cells[5].Value.ToString();
                    decimal NumberValue = Convert.ToDecimal(e.Value);
                    System.Globalization.NumberFormatInfo cf = new System.Globalization.NumberFormatInfo();

                    if (sFCurrency.Length > 0)
                    {
                        cf.CurrencySymbol = sFCurrency;
                    }
                    else
                    {
                        cf.CurrencySymbol = m_sLocalCurrencySymbol;
                    }
                    e.Value = NumberValue.ToString("c", cf);
                }
            }
        }

        /// <summary>
        /// The cash-position grid puts its amount in column 2 and its currency symbol in column 4;
        /// the formatting is otherwise the same as in the other two grids.
        /// </summary>
        private void dataGridMCP_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // we need this version to account for the foreign function amount / currency
            if (e.ColumnIndex == 2 && e.Value != null)
            {
                if (dataGridMCP.Rows[e.RowIndex].Cells[4].Value != null)
                {
                    string sFCurrency = dataGridMCP.Rows[e.RowIndex].Cells[4].Value.ToString();
                    decimal NumberValue = Convert.ToDecimal(e.Value);
                    System.Globalization.NumberFormatInfo cf = new System.Globalization.NumberFormatInfo();

                    if (sFCurrency.Length > 0)
                    {
                        cf.CurrencySymbol = sFCurrency;
                    }
                    else
                    {
                        cf.CurrencySymbol = m_sLocalCurrencySymbol;
                    }
                    e.Value = NumberValue.ToString("c", cf);
                }
            }
        }

        private void ts_Button_Print_Click(object sender, EventArgs e)
        {
            MessageBox.Show("This feature has not been implemented yet.");
        }

        #endregion
    }
}
