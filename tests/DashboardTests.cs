/*
 * Drives the dashboard window end to end against a sample company file. Each test opens it from a
 * company XML string, reads its labels, grids and chart, and closes it in a finally block, so a
 * failed assertion does not leave a window or busy thread behind. Detail windows are reached by
 * invoking the dashboard's link handlers and reading the grid of the window that opens. The
 * expected figures are the sample file's own totals, so changing that data changes these numbers.
 * The bad-start cases each check for one message and a disposed form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using MidaZo;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The dashboard on the sample company file of stubs/valnevik-odbc (built the same day by
    /// stubs/valnevik-odbc/install.sh, as tests/run.sh does).
    /// </summary>
    public class DashboardTests
    {
        /// <summary>
        /// Four levels up from the folder holding the test assembly; moving the build output
        /// changes where this path lands.
        /// </summary>
        static readonly string SampleFile = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            "../../../../stubs/valnevik-odbc/sample/Clearwater.db"));

        /// <summary>
        /// Values are inserted as given, without XML escaping, so arguments must not contain markup
        /// characters. The password element is always empty. The defaults give a good start, and
        /// each bad-start case overrides one field.
        /// </summary>
        static string Xml(string sDatabase, string sCountry = "AUSTRALIA", string sProduct = "PREMIER", string sUser = "Administrator")
        {
            return "<BUSINESSINSIGHTS><COMPANY><USERNAME>" + sUser + "</USERNAME><PASSWORD></PASSWORD><DATABASE>" + sDatabase +
                   "</DATABASE><COUNTRY>" + sCountry + "</COUNTRY><PRODUCTID>" + sProduct + "</PRODUCTID></COMPANY></BUSINESSINSIGHTS>";
        }

        /// <summary>The dashboard opened last, kept even when its Load throws.</summary>
        static frmMainDashBoard s_Form;

        /// <summary>
        /// The form is stored before Show. If Show throws, a caller's finally block can still close
        /// it through s_Form, as BadStarts does.
        /// </summary>
        static frmMainDashBoard Open(string sXml)
        {
            Ui.UseAustralianCulture();
            s_Form = new frmMainDashBoard(sXml);
            s_Form.Show();
            return s_Form;
        }

        /// <summary>
        /// Closes the dashboard. A busy-window thread that an exception left spinning is stopped,
        /// so that it cannot keep the test process alive.
        /// </summary>
        static void Close(frmMainDashBoard form)
        {
            // The thread is read first. The two-second join gives a finishing thread time to end,
            // and only a thread still running after that is aborted.
            System.Threading.Thread worker = Ui.Get<System.Threading.Thread>(form, "m_LoadingIconThread");
            // A bad start may already have disposed the form; then only the thread is dealt with.
            if (!form.IsDisposed)
                form.Close();
            if (worker != null && !worker.Join(2000))
                worker.Abort();
        }

        static string Label(frmMainDashBoard form, string sName)
        {
            return Ui.Get<Label>(form, sName).Text;
        }

        /// <summary>
        /// Returns the first Y value of each point in the first series, in point order; Single
        /// throws unless the host holds exactly one chart.
        /// </summary>
        static double[] Estimates(frmMainDashBoard form)
        {
            Chart chart = Ui.Get<BarColumn3D>(form, "barColumn3DCashAnalysis").Controls.OfType<Chart>().Single();
            return chart.Series[0].Points.Select(p => p.YValues[0]).ToArray();
        }

        /// <summary>
        /// Opens a detail window through the dashboard's link handler and returns the table
        /// that its grid shows.
        /// </summary>
        static DataTable Detail(frmMainDashBoard form, string sHandler, string sGrid)
        {
            DataTable dt = null;
            Ui.Dismiss(() => Ui.Call(form, sHandler, null, null), f =>
            {
                object source = Ui.Get<DataGridView>(f, sGrid).DataSource;
                // The grid may be bound to a DataView or directly to a table. ToTable copies the
                // view's rows in their sorted, filtered order, so callers index rows as the grid
                // shows them.
                dt = source is DataView ? ((DataView)source).ToTable() : (DataTable)source;
            });
            return dt;
        }

        [Fact]
        public void OpenAndRefresh_ShowTheCompanysFiguresInAllFourPanels()
        {
            frmMainDashBoard form = Open(Xml(SampleFile));
            try
            {
                // The second pass runs after a toolbar refresh, so a reload must give the same
                // figures.
                for (int nPass = 0; nPass < 2; nPass++)
                {
                    Assert.Equal("AccountRight Business Insights - Clearwater Plumbing Pty Ltd", form.Text);
                    // The date uses the culture set in Open, which also gives the "$" amounts
                    // below.
                    Assert.Equal(DateTime.Today.ToLongDateString(), Ui.Get<ToolStripLabel>(form, "ts_Label_Date").Text);
                    Assert.Equal("$26,200.00", Label(form, "lblTotalCash"));
                    Assert.Equal("$2,300.00", Label(form, "lblTotalCredits"));
                    // Net cash is total cash less credits: 26,200 − 2,300 = 23,900.
                    Assert.Equal("$23,900.00", Label(form, "lblNetCash"));
                    Assert.Equal("$5,450.00", Label(form, "lblCustOwed"));
                    Assert.Equal("$4,250.00", Label(form, "lblCustOverdue"));
                    Assert.Equal("$1,500.00", Label(form, "lblCust_Bucket3_Value"));
                    Assert.Equal("$450.00", Label(form, "lblCust_Bucket4_Value"));
                    Assert.Equal("$3,900.00", Label(form, "lblSuppOwed"));
                    Assert.Equal("$900.00", Label(form, "lblSupp_Bucket2_Value"));
                    // One point per month. The first, 15,025, is also the PREMIER closing estimate
                    // asserted in CashAnalysis.
                    Assert.Equal(new double[] { 15025, 1200, -11725 }, Estimates(form));
                    Assert.Equal(4, Ui.Get<DataGridView>(form, "dataGridCOM").Rows.Count);

                    Ui.Get<ToolStripButton>(form, "ts_ButtonRefresh").PerformClick();
                    // The refresh button must be enabled again once the reload has finished.
                    Assert.True(Ui.Get<ToolStripButton>(form, "ts_ButtonRefresh").Enabled);
                }
            }
            finally
            {
                Close(form);
            }

            // The busy window also ends when told to stop before its thread has started.
            ThreadWorker worker = new ThreadWorker();
            worker.StopThread();
            Thread busy = new Thread(worker.DoThread);
            busy.Start();
            bool bEnded = busy.Join(5000);
            // Called again so that, if the join timed out, the thread is told to stop once more
            // before the assertion fails.
            worker.StopThread();
            Assert.True(bEnded);
        }

        [Fact]
        public void Grids_FormatInEachRowsCurrency_SortOnHeaderClick_CopyToClipboard()
        {
            frmMainDashBoard form = Open(Xml(SampleFile));
            try
            {
                DataGridView grid = Ui.Get<DataGridView>(form, "dataGridCOM");
                // Each amount is formatted in its own row's currency: a US dollar balance shows
                // US$, a local one $.
                DataGridViewRow pacific = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "Pacific Imports Inc");
                Assert.Equal("US$1,000.00", pacific.Cells[3].FormattedValue);
                DataGridViewRow kingston = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "Kingston Motors");
                Assert.Equal("$1,500.00", kingston.Cells[3].FormattedValue);
                DataGridView cash = Ui.Get<DataGridView>(form, "dataGridMCP");
                Assert.Equal("US$1,000.00", cash.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "US Dollar Account").Cells[2].FormattedValue);

                // Overdue days descending: the oldest invoice first, and still after a header click.
                Assert.Equal("Riverside Dental", grid.Rows[0].Cells[0].Value);
                // Row index −1 marks a click on column 0's header rather than on a cell.
                Ui.Call(form, "dataGridCOM_ColumnHeaderMouseClick", grid, new DataGridViewCellMouseEventArgs(0, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                // The sort string keeps overdue days as the first key after the click, so the
                // first row does not change.
                Assert.Equal("OverDueDays DESC, BalanceDue ASC, BalanceDue", ((DataTable)grid.DataSource).DefaultView.Sort);
                Assert.Equal("Riverside Dental", grid.Rows[0].Cells[0].Value);

                // The right-click menu stays up until its item is chosen; timers do not tick while
                // it is up, so another thread asks for the choice.
                string sItem = null;
                new Thread(() =>
                {
                    Thread.Sleep(500);
                    form.BeginInvoke((Action)(() =>
                    {
                        // The text is read before the click and checked once the menu call below
                        // has returned.
                        sItem = grid.ContextMenu.MenuItems[0].Text;
                        grid.ContextMenu.MenuItems[0].PerformClick();
                        Ui.Call(grid.ContextMenu, "Hide");
                    }));
                }).Start();
                // Invoked with a right click. sItem is set on the UI thread while the menu is up,
                // so it is filled by the time this call returns.
                Ui.Call(form, "dataGridCOM_MouseClick", grid, new MouseEventArgs(MouseButtons.Right, 1, 10, 40, 0));
                Assert.Equal("Copy to Clipboard...", sItem);
                // The copy holds both header text and cell values, so a column title and a
                // customer name are both found.
                string sCopied = Clipboard.GetText();
                Assert.Contains("Customer Name", sCopied);
                Assert.Contains("Pacific Imports Inc", sCopied);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void Toolbar_PrintIsNotImplemented_HelpWithoutItsPageSaysSo_ResizeKeepsProportions()
        {
            frmMainDashBoard form = Open(Xml(SampleFile));
            try
            {
                // The array comparison fails if the click shows no message, or more than this one.
                Assert.Equal(new[] { "This feature has not been implemented yet." },
                             Ui.Dismiss(() => Ui.Get<ToolStripButton>(form, "ts_Button_Print").PerformClick()));
                // The test runner's folder has no Help folder beside it.
                Assert.Equal(new[] { "BusinessInsights was unable to locate the help file associated with this product." },
                             Ui.Dismiss(() => Ui.Get<ToolStripButton>(form, "ts_ButtonHelp").PerformClick()));

                // The chart is shown by the dashboard's timer, half a second after loading.
                BarColumn3D host = Ui.Get<BarColumn3D>(form, "barColumn3DCashAnalysis");
                // Waits at most 40 × 50 ms = 2 s, pumping messages so the timer can fire, and
                // stops early once the host is visible.
                for (int i = 0; i < 40 && !host.Visible; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                form.Size = new Size(1200, 900);
                Panel cash = Ui.Get<Panel>(form, "panelMainCashPosition");
                Panel analysis = Ui.Get<Panel>(form, "panelMainAnalysis");
                Panel suppliers = Ui.Get<Panel>(form, "panelMainSuppliers");
                // For a 1,200-pixel-wide form this is (int)528.515625 = 528 pixels.
                Assert.Equal((int)(form.Width * 0.4404296875), cash.Width);
                Assert.Equal(cash.Left, analysis.Left);
                Assert.Equal(suppliers.Top, analysis.Top);
                Assert.Equal(form.Height - 24 - 23 - suppliers.Top, suppliers.Height);
                Control chart = host.Controls.OfType<Chart>().Single();
                // After the resize, the chart must lie wholly inside its host; the message prints
                // both rectangles if it does not.
                Assert.True(host.ClientRectangle.Contains(chart.Bounds), chart.Bounds + " in " + host.ClientRectangle);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void BadStarts_EachGiveTheirMessageAndClose()
        {
            string sMissing = Path.Combine(Path.GetTempPath(), "no-such-company.db");
            // Deleted first so that the missing-database case has no file. The last assertion then
            // checks that the failed connection did not create one.
            File.Delete(sMissing);
            // Each case changes one thing from a good start: empty or broken XML, an empty user or
            // database, an unsupported product or country, or a database path that does not exist.
            var cases = new[]
            {
                Tuple.Create("", "There was an error reading the XML file."),
                Tuple.Create("<BUSINESSINSIGHTS>", "There was an error reading the XML file."),
                Tuple.Create(Xml(SampleFile, sUser: ""), "Insufficient information in xml file."),
                Tuple.Create(Xml(""), "Insufficient information in xml file."),
                Tuple.Create(Xml(SampleFile, sProduct: "BASICS"), "Could not read the XML string."),
                Tuple.Create(Xml(SampleFile, sCountry: "UNITED_KINGDOM"), "A compatible version of VALNEVIK ODBC is not installed."),
                Tuple.Create(Xml(sMissing), "Unable to establish a connection with the ODBC driver."),
            };
            foreach (var c in cases)
            {
                List<string> seen;
                try
                {
                    seen = Ui.Dismiss(() => Open(c.Item1));
                }
                finally
                {
                    // s_Form is closed rather than a local, because Open can throw before
                    // returning the form.
                    Close(s_Form);
                }
                Assert.Single(seen);
                // Only the start of the message is fixed; any text after it is not checked.
                Assert.StartsWith(c.Item2, seen[0]);
                Assert.True(s_Form.IsDisposed, c.Item2);
            }
            Assert.False(File.Exists(sMissing));

            // Two other processes named MidaZo: this one is a second copy.
            string sFake = Path.Combine(Path.GetTempPath(), "MidaZo");
            // The sleep program is copied under that name, so each copy runs for 60 seconds,
            // longer than the open takes.
            File.Copy("/bin/sleep", sFake, true);
            Process[] others = { Process.Start(sFake, "60"), Process.Start(sFake, "60") };
            try
            {
                // The dashboard must refuse to start, with this one message, and dispose itself.
                Assert.Equal(new[] { "Business Insights is already open." }, Ui.Dismiss(() => Open(Xml(SampleFile))));
                Assert.True(s_Form.IsDisposed);
                Close(s_Form);
            }
            finally
            {
                // Killed even when an assertion fails, so the copies do not outlive the test by up
                // to a minute.
                foreach (Process p in others)
                    p.Kill();
            }
        }

        [Fact]
        public void IncomeAndExpenses_ShowsTheMonthsProfitAndTopTens()
        {
            frmMainDashBoard form = Open(Xml(SampleFile));
            try
            {
                DataTable months = Detail(form, "lblShowMeCashPosition_LinkClicked", "dataGridPL");
                // Period 1: income 10500, cost of sales 4100 and expenses 3000.
                Assert.Equal(3400.0, months.Rows[0]["Profit"]);
                // The Expenses column adds cost of sales to expenses: 4,100 + 3,000 = 7,100.
                Assert.Equal(7100.0, months.Rows[0]["Expenses"]);
                // A running total: month 1's 3,400 plus month 2's profit gives 7,200, so month 2
                // made 3,800.
                Assert.Equal(7200.0, months.Rows[1]["Profit to date"]);
                // One row per period of the fiscal year.
                Assert.Equal(12, months.Rows.Count);
            }
            finally
            {
                Close(form);
            }

            // A month without income keeps its place: the months after it do not move up.
            string sCopy = Path.Combine(Path.GetTempPath(), "no-income-in-period-1.db");
            // The copy is edited, so the shared sample file stays unchanged for the other tests.
            File.Copy(SampleFile, sCopy, true);
            // Deletes the period 1 rows for account 1, which leaves that month with zero income.
            Process.Start("sqlite3", sCopy + " \"DELETE FROM AccountActivities WHERE AccountID = 1 AND Period = 1\"").WaitForExit();
            form = Open(Xml(sCopy));
            try
            {
                DataTable months = Detail(form, "lblShowMeCashPosition_LinkClicked", "dataGridPL");
                Assert.Equal(0.0, months.Rows[0]["Income"]);
                // Period 2's 11,000 stays in row 1, so rows follow periods and not only the months
                // that have data.
                Assert.Equal(11000.0, months.Rows[1]["Income"]);

                // The company file is gone when the view is opened again: the busy window ends.
                Ui.Get<JalneFen.CMODBCConnection>(form, "m_OdbcConnection").Disconnect();
                File.Delete(sCopy);
                Ui.Call(form, "lblShowMeCashPosition_LinkClicked", null, null);
                // Join returning true within five seconds shows the busy thread ended after the
                // failed reload.
                Assert.True(Ui.Get<Thread>(form, "m_LoadingIconThread").Join(5000));
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void AgedReceivables_ShowsEachCustomersBuckets()
        {
            frmMainDashBoard form = Open(Xml(SampleFile));
            try
            {
                DataTable aged = Detail(form, "lblCustShowMeMore_LinkClicked", "dataGridAged");
                DataRow pacific = aged.Select("[Customer Name] = 'Pacific Imports Inc'").Single();
                // The whole US$ balance lies in the oldest bucket.
                Assert.Equal(1000.0, pacific["Over 90"]);
                Assert.Equal("US$", pacific["Currency"]);
                DataRow harbour = aged.Select("[Customer Name] = 'Harbour Cafe'").Single();
                Assert.Equal(1200.0, harbour["0-30"]);
                // Harbour Cafe's 2,000 is split by age: 1,200 in 0-30 and 800 in 31-60.
                Assert.Equal(800.0, harbour["31-60"]);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void AgedPayables_ShowsTheLocalCurrencyTotals()
        {
            frmMainDashBoard form = Open(Xml(SampleFile));
            try
            {
                DataTable totals = Detail(form, "lblSuppShowMeMore_LinkClicked", "dataGridTotals");
                // The 3,900 due equals the suppliers owed label in the first test; 2,100 of it is
                // 0-30 days old.
                Assert.Equal(3900.0, totals.Rows[0]["Total Due"]);
                Assert.Equal(2100.0, totals.Rows[0]["0-30"]);
            }
            finally
            {
                Close(form);
            }
        }

        [Fact]
        public void CashAnalysis_ShowsEachMonthsClosingEstimate_AndNoPayrollForAccounting()
        {
            // Both products read the same file. PREMIER's closing estimate is 15,025 and
            // ACCOUNTING's 24,950, and only PREMIER has a Payroll row.
            foreach (var c in new[] { Tuple.Create("PREMIER", 15025.0, true), Tuple.Create("ACCOUNTING", 24950.0, false) })
            {
                frmMainDashBoard form = Open(Xml(SampleFile, sProduct: c.Item1));
                try
                {
                    DataTable analysis = Detail(form, "lblShowMeCashAnalysis_LinkClicked", "dataGridAnalysis");
                    // The closing estimate is the table's last row. Its third cell must equal the
                    // chart's second point.
                    DataRow closing = analysis.Rows.Cast<DataRow>().Last();
                    Assert.Equal("Closing cash estimate", closing[0]);
                    Assert.Equal(c.Item2, closing[1]);
                    Assert.Equal(Estimates(form)[1], closing[2]);
                    // A Payroll row must be present for PREMIER and absent for ACCOUNTING.
                    Assert.Equal(c.Item3, analysis.Rows.Cast<DataRow>().Any(r => (string)r[0] == "Payroll"));
                }
                finally
                {
                    Close(form);
                }
            }
        }
    }
}
