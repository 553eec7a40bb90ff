using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using JalneFen;
using System.Windows.Forms.DataVisualization.Charting;

namespace MidaZo
{
	public partial class frmMainDashBoard : Form
	{
		
		// Member Functions
		
		private void ShowCashAnalysis(bool bUpdateOnly)
		{
			// If the connection fails, nothing is recalculated and the chart keeps its previous
			// content.
			bool bResult = Connect();

			var set = new DataSet();

			// Create array to hold dates for X axis so it can be DataBound to a series when the graph is being re-displayed

			if (bResult == true)
			{
				var GraphDate = new string[3];
				DateTime dt = DateTime.Today;
				string[] sMonthName = {"", "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December"};
				int nDueCategory = 0;
				int iMonth = dt.Month;

				// Initialise the member variable containing the cash analysis values

				for (int i = 0; i < 3; i++)
				{
					m_CashAnalysisRecord[i].OpeningCashPosition = 0.0;
					m_CashAnalysisRecord[i].OutstandingInvoicesDue = 0.0;
					m_CashAnalysisRecord[i].RecurringIncome = 0.0;
					m_CashAnalysisRecord[i].OutstandingBillsDue = 0.0;
					m_CashAnalysisRecord[i].RecurringExpenses = 0.0;
					m_CashAnalysisRecord[i].Payroll = 0.0;
					// Month names are 1-based, so the first slot of the array is never used.
					// Starting in November gives November, December, January.
					GraphDate[i] = sMonthName[iMonth]; // add the month name to be used as the X axis
					iMonth++;  // jump back to January if the current month index wraps around the length of the month name array
					// Wrap after December so the third label stays valid near year end.
					if (iMonth == 13)
					{
						iMonth = 1;
					}
				}

				// Get the date 2 months from today's date and extend it to the end of the month

				// Bucket limits are month ends. A due date after dateMonth3 is ignored, one after
				// dateMonth2 goes to month 2, and one after dateMonth1 goes to month 1. Everything
				// else, including overdue items, lands in month 0.
				DateTime dateMonth3 = dt.AddMonths(2);
				int nDaysInMonth = DateTime.DaysInMonth(dateMonth3.Year, dateMonth3.Month);
				dateMonth3 = new DateTime(dateMonth3.Year, dateMonth3.Month, nDaysInMonth);

				// Get the date 1 month from today's date and extend it to the end of the month

				DateTime dateMonth2 = dt.AddMonths(1);
				nDaysInMonth = DateTime.DaysInMonth(dateMonth2.Year, dateMonth2.Month);
				dateMonth2 = new DateTime(dateMonth2.Year, dateMonth2.Month, nDaysInMonth);

				// Extend todays date to the end of the month

				DateTime dateMonth1 = dt;
				nDaysInMonth = DateTime.DaysInMonth(dateMonth1.Year, dateMonth1.Month);
				dateMonth1 = new DateTime(dateMonth1.Year, dateMonth1.Month, nDaysInMonth);

				// Get beginning of the current month

				string sMonth1 = dt.Year.ToString() + "-" + dt.Month.ToString() + "-" + "01";

				// Get today's date

				string sDay1 = dt.Year.ToString() + "-" + dt.Month.ToString() + "-" + dt.Day.ToString();

				// Initialise

				m_CashAnalysisRecord[0].OpeningCashPosition = m_TotalNetPosition;

				double dTotalPayroll = 0.0;
				double dTotalPayrollTax = 0.0;

				// Payroll is not calculated for the ACCOUNTING product or for New Zealand, else go ahead and calculate payroll.

				if (m_sProductID != "ACCOUNTING" && m_sCountry != "NEW_ZEALAND")
				{
					// calc terminal cash position

					m_OdbcConnection.Query("Select Sum(WageExpSuper) as SumPayrollTotal, Sum(PayrollTax) as SumPayrollTax from CashAnalysisPayroll where CategoryID in (Select CategoryID from payrollcategories) and ((TransactionDate >= '" + sMonth1 + "') and (TransactionDate <= '" + sDay1 + "'))", ref set, "PayrollRecords");
					// An aggregate returns one row, but its sums are DBNull when no rows match, so
					// each value is checked.
					if (set.Tables["PayrollRecords"].Rows.Count > 0)
					{
						DataRow row = set.Tables["PayrollRecords"].Rows[0];
						if (row["SumPayrollTotal"] != DBNull.Value)
						{
							dTotalPayroll = Convert.ToDouble(row["SumPayrollTotal"]);
						}
						if (row["SumPayrollTax"] != DBNull.Value)
						{
							dTotalPayrollTax = Convert.ToDouble(row["SumPayrollTax"]);
						}
					}

					// Get Payroll

					double dSuper = 0.0;
					double dPayrollTax;
					bool bSuperExists = true;
					DateTime? termDate = null;

					m_OdbcConnection.Query("Select CardRecordID, Name, BasePay, PayBasisid, PayFrequencyID, HoursInPayPeriod, TerminationDate, IsInactive from Employees", ref set, "Payroll");

					foreach (DataRow rowPayroll in set.Tables["Payroll"].Rows)
					{
						if (rowPayroll["TerminationDate"] != DBNull.Value)
						{
							termDate = DateTime.Parse(rowPayroll["TerminationDate"].ToString());
						}
						// The table is cleared before each query so its row count reflects only
						// the current employee's super links.
						if (set.Tables["Super"] != null)
						{
							set.Tables["Super"].Clear();
						}
						// Quotes are doubled because the ID is concatenated into the SQL text.
						m_OdbcConnection.Query("Select * from LinkedEmployees where CategoryTypeID = 'S' and CardRecordID = '" + rowPayroll["CardRecordID"].ToString().Replace("'", "''") + "'", ref set, "Super");

						// If the resultant table returns any rows superannuation exists for this employee

						bSuperExists = set.Tables["Super"].Rows.Count > 0;

						dSuper = 0.0;
						dPayrollTax = 0.0;

						// Determine the amount of pay for this employee depending on their pay frequency
						
						if (rowPayroll["PayBasisid"].ToString() == "S")
						{	
							// A salaried BasePay is treated as yearly, so one twelfth of it is one
							// month. For example, 60000 gives 5000.
							dSuper = Convert.ToDouble(rowPayroll["BasePay"]) / 12.0;  // Estimate salary assuming yearly salary
						}
						else if (rowPayroll["PayBasisid"].ToString() == "H")
						{
							switch (rowPayroll["PayFrequencyID"].ToString())
							{
							    case "W":
							        // Hourly pay is converted to a monthly figure. Weekly pay is
							        // hours × rate × 52 / 12, so 38 h at 30 gives 1140 × 52 / 12 =
							        // 4940.
							        dSuper = Convert.ToDouble(rowPayroll["HoursInPayPeriod"]) * Convert.ToDouble(rowPayroll["BasePay"]) * 52 / 12;
									break;
							    case "F":
							        // Fortnightly pay uses 26 periods a year: 38 × 30 × 26 / 12 =
							        // 2470.
							        dSuper = Convert.ToDouble(rowPayroll["HoursInPayPeriod"]) * Convert.ToDouble(rowPayroll["BasePay"]) * 26 / 12;
									break;
							    case "S":
							        // Semi-monthly pay uses 24 periods a year, which is exactly 2
							        // periods a month.
							        dSuper = Convert.ToDouble(rowPayroll["HoursInPayPeriod"]) * Convert.ToDouble(rowPayroll["BasePay"]) * 24 / 12;
									break;
							    case "M":
							        // For the monthly frequency, BasePay is divided by 12 like a
							        // yearly figure. The hours are not used.
							        dSuper = Convert.ToDouble(rowPayroll["BasePay"]) / 12;
									break;
								// Any other frequency or pay basis leaves the estimate at 0, so
								// the employee adds nothing.
								default:
									break;
							}
						}

						// If super exists for this employee calculate 9% of their monthly pay amount as super

						if (bSuperExists == true)
						{
							// Super is 9% of the monthly estimate: 4940 × 0.09 = 444.60. Without
							// linked super rows it stays 0.
							dPayrollTax = dSuper * (9.0D / 100.0D);
						}

						// If the employee was already terminated by this month don't count their payroll
						
						if (termDate != null)
						{
							// A month counts only if the termination date is after that month's
							// last day, meaning the employee is still employed through the whole
							// month.
							if (termDate > dateMonth1)
							{
								m_CashAnalysisRecord[0].Payroll = m_CashAnalysisRecord[0].Payroll + dSuper + dPayrollTax;  // Add monthly pay plus super to payroll
							}
							if (termDate > dateMonth2)
							{
								m_CashAnalysisRecord[1].Payroll = m_CashAnalysisRecord[1].Payroll + dSuper + dPayrollTax;
							}
							if (termDate > dateMonth3)
							{
								m_CashAnalysisRecord[2].Payroll = m_CashAnalysisRecord[2].Payroll + dSuper + dPayrollTax;
							}
						} else if (rowPayroll["IsInactive"].ToString() == "N")
						{
							m_CashAnalysisRecord[0].Payroll = m_CashAnalysisRecord[0].Payroll + dSuper + dPayrollTax;  // Add monthly pay plus super to payroll
							m_CashAnalysisRecord[1].Payroll = m_CashAnalysisRecord[1].Payroll + dSuper + dPayrollTax;  // Add monthly pay plus super to payroll
							m_CashAnalysisRecord[2].Payroll = m_CashAnalysisRecord[2].Payroll + dSuper + dPayrollTax;  // Add monthly pay plus super to payroll
						}

						// termDate is declared outside the loop, so it must be reset or it would
						// carry over to the next employee.
						termDate = null;
					}

					// Take the payroll transaction amount off the pay estimate of the current period as we already have the actual amount

					if (dTotalPayroll < m_CashAnalysisRecord[0].Payroll)
					{
						m_CashAnalysisRecord[0].Payroll = m_CashAnalysisRecord[0].Payroll - dTotalPayroll;
					}

					// Payroll tax recorded this month is subtracted from the month 0 payroll
					// figure.
					m_CashAnalysisRecord[0].Payroll = m_CashAnalysisRecord[0].Payroll + dTotalPayrollTax * -1;
				}

				// Calc customer invoices outstanding and add them to the respective due date buckets

				DateTime? dtDueDate = null;

				m_OdbcConnection.Query("Select * from CustomersOweMeMoney", ref set, "Sales");

				foreach (DataRow row in set.Tables["Sales"].Rows)
				{
					// DueDate must be non-null here, because Convert.ToDateTime throws on DBNull.
					dtDueDate = Convert.ToDateTime(row["DueDate"]);

					// Only reach into the future for 2 months plus whatever days are left in the current month

					if (dtDueDate > dateMonth3)
					{
						continue;
					}
					// The tests run from the latest limit down, so each due date falls into
					// exactly one bucket.
					if (dtDueDate > dateMonth2)
					{
						nDueCategory = 2;
					}
					else if (dtDueDate > dateMonth1)
					{
						nDueCategory = 1;
					}
					else
					{
						nDueCategory = 0;
					}
					m_CashAnalysisRecord[nDueCategory].OutstandingInvoicesDue += Convert.ToDouble(row["BalanceDue"]);
				}

				// Calc supplier invoices outstanding and add them to the respective due date buckets

				m_OdbcConnection.Query("Select * from SuppliersIOweMoney", ref set, "Purchases");

				foreach (DataRow row in set.Tables["Purchases"].Rows)
				{
					// As with sales, a null DueDate would throw before any bucketing happens.
					dtDueDate = Convert.ToDateTime(row["DueDate"]);

					// Only reach into the future for 2 months plus whatever days are left in the current month

					if (dtDueDate > dateMonth3)
					{
						continue;
					}
					if (dtDueDate > dateMonth2)
					{
						nDueCategory = 2;
					}
					else if (dtDueDate > dateMonth1)
					{
						nDueCategory = 1;
					}
					else
					{
						nDueCategory = 0;
					}
					m_CashAnalysisRecord[nDueCategory].OutstandingBillsDue = m_CashAnalysisRecord[nDueCategory].OutstandingBillsDue + Convert.ToDouble(row["BalanceDue"]);
				}

				// Calc recurring cash transactions

				m_OdbcConnection.Query("Select Sum(TotalDeposits_1) as Deposits1, Sum(TotalDeposits_2) as Deposits2, Sum(TotalDeposits_3) as Deposits3, Sum(TotalExpenses_1) as Expenses1, Sum(TotalExpenses_2) as Expenses2, Sum(TotalExpenses_3) as Expenses3 from RecurringCashTransactions", ref set, "Recurr_Cash_Trans");
				// The recurring views supply fixed per-month columns _1 to _3, which map directly
				// to buckets 0 to 2. Both the cash and the invoice views add into the same fields.
				if (set.Tables["Recurr_Cash_Trans"].Rows.Count > 0)
				{
					DataRow row = set.Tables["Recurr_Cash_Trans"].Rows[0];
					if (row["Deposits1"] != DBNull.Value)
					{
						m_CashAnalysisRecord[0].RecurringIncome = m_CashAnalysisRecord[0].RecurringIncome + Convert.ToDouble(row["Deposits1"]);
					}
					if (row["Deposits2"] != DBNull.Value)
					{
						m_CashAnalysisRecord[1].RecurringIncome = m_CashAnalysisRecord[1].RecurringIncome + Convert.ToDouble(row["Deposits2"]);
					}
					if (row["Deposits3"] != DBNull.Value)
					{
						m_CashAnalysisRecord[2].RecurringIncome = m_CashAnalysisRecord[2].RecurringIncome + Convert.ToDouble(row["Deposits3"]);
					}
					if (row["Expenses1"] != DBNull.Value)
					{
						m_CashAnalysisRecord[0].RecurringExpenses = m_CashAnalysisRecord[0].RecurringExpenses + Convert.ToDouble(row["Expenses1"]);
					}
					if (row["Expenses2"] != DBNull.Value)
					{
						m_CashAnalysisRecord[1].RecurringExpenses = m_CashAnalysisRecord[1].RecurringExpenses + Convert.ToDouble(row["Expenses2"]);
					}
					if (row["Expenses3"] != DBNull.Value)
					{
						m_CashAnalysisRecord[2].RecurringExpenses = m_CashAnalysisRecord[2].RecurringExpenses + Convert.ToDouble(row["Expenses3"]);
					}
				}

				// Calc recurring invoice transactions

				m_OdbcConnection.Query("Select Sum(TotalDeposits_1) as Deposits1, Sum(TotalDeposits_2) as Deposits2, Sum(TotalDeposits_3) as Deposits3, Sum(TotalExpenses_1) as Expenses1, Sum(TotalExpenses_2) as Expenses2, Sum(TotalExpenses_3) as Expenses3 from RecurringInvTransactions", ref set, "Recurr_Inv_Trans");
				if (set.Tables["Recurr_Inv_Trans"].Rows.Count > 0)
				{
					DataRow row = set.Tables["Recurr_Inv_Trans"].Rows[0];
					if (row["Deposits1"] != DBNull.Value)
					{
						m_CashAnalysisRecord[0].RecurringIncome = m_CashAnalysisRecord[0].RecurringIncome + Convert.ToDouble(row["Deposits1"]);
					}
					if (row["Deposits2"] != DBNull.Value)
					{
						m_CashAnalysisRecord[1].RecurringIncome = m_CashAnalysisRecord[1].RecurringIncome + Convert.ToDouble(row["Deposits2"]);
					}
					if (row["Deposits3"] != DBNull.Value)
					{
						m_CashAnalysisRecord[2].RecurringIncome = m_CashAnalysisRecord[2].RecurringIncome + Convert.ToDouble(row["Deposits3"]);
					}
					if (row["Expenses1"] != DBNull.Value)
					{
						m_CashAnalysisRecord[0].RecurringExpenses = m_CashAnalysisRecord[0].RecurringExpenses + Convert.ToDouble(row["Expenses1"]);
					}
					if (row["Expenses2"] != DBNull.Value)
					{
						m_CashAnalysisRecord[1].RecurringExpenses = m_CashAnalysisRecord[1].RecurringExpenses +Convert.ToDouble(row["Expenses2"]);
					}
					if (row["Expenses3"] != DBNull.Value)
					{
						m_CashAnalysisRecord[2].RecurringExpenses = m_CashAnalysisRecord[2].RecurringExpenses + Convert.ToDouble(row["Expenses3"]);
					}
				}

				double[] dCashPosEstimate = new double[3];

				// Populate Y axis with nett totals for display

				dCashPosEstimate[0] = m_CashAnalysisRecord[0].OpeningCashPosition + m_CashAnalysisRecord[0].OutstandingInvoicesDue + m_CashAnalysisRecord[0].RecurringIncome - (m_CashAnalysisRecord[0].OutstandingBillsDue + m_CashAnalysisRecord[0].RecurringExpenses + m_CashAnalysisRecord[0].Payroll);
				// The closing estimate of each month becomes the opening position of the next, so
				// the three estimates must be computed in order 0, 1, 2. Month 0 opens on
				// m_TotalNetPosition.
				m_CashAnalysisRecord[1].OpeningCashPosition = dCashPosEstimate[0];
				dCashPosEstimate[1] = m_CashAnalysisRecord[1].OpeningCashPosition + m_CashAnalysisRecord[1].OutstandingInvoicesDue + m_CashAnalysisRecord[1].RecurringIncome - (m_CashAnalysisRecord[1].OutstandingBillsDue + m_CashAnalysisRecord[1].RecurringExpenses + m_CashAnalysisRecord[1].Payroll);
				m_CashAnalysisRecord[2].OpeningCashPosition = dCashPosEstimate[1];
				dCashPosEstimate[2] = m_CashAnalysisRecord[2].OpeningCashPosition + m_CashAnalysisRecord[2].OutstandingInvoicesDue + m_CashAnalysisRecord[2].RecurringIncome - (m_CashAnalysisRecord[2].OutstandingBillsDue + m_CashAnalysisRecord[2].RecurringExpenses + m_CashAnalysisRecord[2].Payroll);

				// Check there's actually some data here

				int nZeroCount = dCashPosEstimate.Count(f => f == 0.0);

				// If every estimate is exactly 0 the chart is hidden. The "NoData" tag records
				// this so a later refresh with data can show it again.
				if (nZeroCount == dCashPosEstimate.Length)
				{
					// No cash position estimates to display
					barColumn3DCashAnalysis.Visible = false;
					barColumn3DCashAnalysis.Tag = "NoData";
					lblCashPosEstimate_NoData.Visible = true;
				}
				else
				{
					// The chart is only re-shown when it was hidden by this method, and the tag is
					// cleared at the same time.
					if ((string)barColumn3DCashAnalysis.Tag == "NoData")
					{
						barColumn3DCashAnalysis.Visible = true;
						barColumn3DCashAnalysis.Tag = "";
						lblCashPosEstimate_NoData.Visible = false;
					}
				}

				// Find the controls and datasource the chart
				
				foreach (Control ctl in barColumn3DCashAnalysis.Controls)
				{
					if (ctl is Chart)
					{
						Chart myChart = (Chart)ctl;

						// We only want Column1's values displayed i.e. The Deposits

						Series series1 = myChart.Series[0];

						// An update only rebinds the data and recalculates the axes. The full
						// branch also styles the chart, so it must run first for a chart that has
						// never been set up.
						if (bUpdateOnly)
						{
							series1.Points.DataBindXY(GraphDate, dCashPosEstimate);
							double dMaxYvalue = 0.0;
							double dMinYvalue = 0.0;
							foreach (Series serie in myChart.Series)
							{
								foreach (DataPoint point in serie.Points)
								{
									point.ToolTip = m_sLocalCurrencySymbol + string.Format("{0:n}", point.YValues[0]);
									// Max and min start at 0, so the axis always includes zero
									// even when all values have the same sign.
									if (point.YValues[0] > dMaxYvalue)
									{
										dMaxYvalue = point.YValues[0];
									}
									if (point.YValues[0] < dMinYvalue)
									{
										dMinYvalue = point.YValues[0];
									}
								}
							}

							// Make sure the interval is not greater than 1 as a safety net for the graph actually being readable, otherwise let the chart decide on
							// the interval to use

							if ((dMaxYvalue - dMinYvalue) <= 6.0)
							{
								myChart.ChartAreas[0].AxisY.Interval = 1;
							}
							else
							{
								myChart.ChartAreas[0].AxisY.Interval = 0;
							}

							// Pad the maximum Y axis with 40% empty space to give the labels room on the graph

							myChart.ChartAreas[0].AxisY.Maximum = dMaxYvalue + (dMaxYvalue * 0.40);

							myChart.ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;
							// Negative estimates extend the axis below zero. Otherwise the axis
							// starts at 0.
							if (dMinYvalue < 0)
							{
								myChart.ChartAreas[0].AxisY.Minimum = dMinYvalue;
							}
							else
							{
								myChart.ChartAreas[0].AxisY.Minimum = 0;
							}

						} else
						{
							// Set Type of Chart	
							series1.XValueType = ChartValueType.String;
							series1["DrawingStyle"] = "Cylinder";
							series1.ChartType = SeriesChartType.Column;		// Set ChartType to Column
							series1["PointWidth"] = ".4";
							series1.BorderWidth = 1;
							series1.BorderColor = Color.Transparent;
							series1.Points.DataBindXY(GraphDate, dCashPosEstimate);
							series1.Name = "Deposits";							// Name - The name of Series
							series1.Color = Color.LightGreen;				// Color - The color of the Series. In the case of Pie,PIE 3D or Doughnut Chart it represents the color of the shadow of the total graph

							// Legend
							myChart.Legends[0].Enabled = true;

							// Remove any series not equal to 1

							while (myChart.Series.Count > 1)
							{
								myChart.Series.RemoveAt(myChart.Series.Count - 1);
							}

							double dMaxYvalue = 0.0;
							double dMinYvalue = 0.0;
							foreach (Series serie in myChart.Series)
							{
								foreach (DataPoint point in serie.Points)
								{
									point.ToolTip = m_sLocalCurrencySymbol + string.Format("{0:n}", point.YValues[0]);
									if (point.YValues[0] > dMaxYvalue)
									{
										dMaxYvalue = point.YValues[0];
									}
									if (point.YValues[0] < dMinYvalue)
									{
										dMinYvalue = point.YValues[0];
									}
								}
							}

							// Make sure the interval is not greater than 1 as a safety net for the graph actually being readable, otherwise let the chart decide on
							// the interval to use

							if ((dMaxYvalue - dMinYvalue) <= 6.0)
							{
								myChart.ChartAreas[0].AxisY.Interval = 1;
							}
							else
							{
								myChart.ChartAreas[0].AxisY.Interval = 0;
							}

							// Pad the maximum Y axis with 40% empty space to give the labels room on the graph

							myChart.ChartAreas[0].AxisY.Maximum = dMaxYvalue + (dMaxYvalue * 0.40);
							if (dMinYvalue < 0)
							{
								myChart.ChartAreas[0].AxisY.Minimum = dMinYvalue;
							}
							else
							{
								myChart.ChartAreas[0].AxisY.Minimum = 0;
							}

							myChart.ChartAreas[0].AxisX.ArrowStyle = AxisArrowStyle.SharpTriangle;
							myChart.ChartAreas[0].AxisY.ArrowStyle = AxisArrowStyle.SharpTriangle;

							myChart.ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;

							myChart.ChartAreas[0].Area3DStyle.Inclination = 0;
							myChart.ChartAreas[0].BackColor = Color.FromArgb(228, 242, 250);
							myChart.ChartAreas[0].BackGradientStyle = GradientStyle.TopBottom;


							// Resize chart to fit the panel with even margins. The only thing that appears to work is anchoring so far

							myChart.Size = new System.Drawing.Size(this.panelMainAnalysis.Size.Width - 31, this.panelMainAnalysis.Size.Height - 59);
							this.barColumn3DCashAnalysis.Size = new System.Drawing.Size(this.barColumn3DCashAnalysis.Width, barColumn3DCashAnalysis.Size.Height + 15);
							myChart.ChartAreas[0].AxisX.LabelStyle.IntervalOffset = 0.0;
							myChart.ChartAreas[0].AxisX.LabelStyle.Interval = 1.0;
							myChart.ChartAreas[0].AxisX.LabelStyle.Angle = 0;
							myChart.ChartAreas[0].AxisX.Interval = 1;
							myChart.ChartAreas[0].AxisX.IntervalOffset = 0.0;
							myChart.ChartAreas[0].AxisY.IntervalOffset = 0.0;
							myChart.ChartAreas[0].AxisX.IsStartedFromZero = true;
							myChart.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
							myChart.ChartAreas[0].AxisY.LabelStyle.IntervalOffset = 0.0;
							// Axis labels are whole currency amounts, e.g. 12,500 preceded by the
							// local symbol.
							myChart.ChartAreas[0].AxisY.LabelStyle.Format = m_sLocalCurrencySymbol + "{0:#,0}";
							myChart.Size = new System.Drawing.Size(myChart.Size.Width + 10, myChart.Size.Height + 20);

							//
							// Do a lot of things to get rid of background boxes hiding the background image. This targets the
							// the fine detail regions of the chart.

							// ChartArea border width
							myChart.ChartAreas[0].BorderWidth = 0;

							// ChartArea border dash-style
							myChart.ChartAreas[0].BorderDashStyle = ChartDashStyle.NotSet;

							// ChartArea border color
							myChart.ChartAreas[0].BorderColor = Color.Transparent;

							// Chart border color
							myChart.BorderlineColor = Color.Transparent;

							// Chart border dash-style
							myChart.BorderlineDashStyle = ChartDashStyle.NotSet;

							// Chart border width
							myChart.BorderlineWidth = 0;

							// Skin style
							myChart.BorderSkin.SkinStyle = BorderSkinStyle.None;

							// Chart background color
							myChart.BackColor =  Color.Transparent;

							// Chart background gradient 2nd color
							myChart.BackSecondaryColor = Color.Transparent;

							// ChartArea background color
							myChart.ChartAreas[0].BackColor = Color.Transparent;

							// Hide legend
							myChart.Legends[0].Enabled = false;

							// Hide Title
							myChart.Titles[0].Text = "Cash position";
							myChart.Titles[0].Visible = false;

						}

						// Force a re-display of the graph 

						this.barColumn3DCashAnalysis.Invalidate();
						// Only the first Chart found inside the control is handled.
						break;
					}
				}
			}
		}

		/// <summary>
		/// The bank and credit card totals are computed here. m_TotalNetPosition is stored here and
		/// becomes the opening cash for ShowCashAnalysis, so this method should run first.
		/// </summary>
		private void ShowMyCashPosition(bool bUpdateOnly) // Populates the tiles and widgets content
		{
			bool bResult = false;
			bool bConnected = Connect();
			double dBalance = 0.0;
			var set = new DataSet();
			if (bConnected == true)
			{
				// Populate data from the cached view created by
				// Pervasive responsible for keeping the account balance figures up to date

				bResult = m_OdbcConnection.Query("select * from MyCashPosition", ref set, "Bank_Credit_Accts");

				double dTotalBank = 0.0;
				double dTotalCredits = 0.0;
				double dExchangeAccountTransValue;

				foreach (DataRow AccountRow in set.Tables["Bank_Credit_Accts"].Rows)
				{
					dExchangeAccountTransValue = Convert.ToDouble(AccountRow["ExchangeAccountValue"]);
					dBalance = Convert.ToDouble(AccountRow["CurrentAccountBalance"]);

					if (AccountRow["Type"].ToString() == "Bank")
					{	// Add a bank balance to the nett cash total
						// The foreign-exchange value is added to the balance so each account's
						// total is in local terms.
						dTotalBank += dBalance + dExchangeAccountTransValue;
					}
					else
					{ // Add a credit card balance to the total credits nett cash total
						dTotalCredits += dBalance + dExchangeAccountTransValue;
					}

				} // And do the next Account row

				// The grid and the labels are only set when the query succeeded.
				if (bResult == true)
				{
					dataGridMCP.DataSource = set.Tables["Bank_Credit_Accts"];
					if (!bUpdateOnly)
					{
						dataGridMCP.Columns[0].Width = 195;
						dataGridMCP.Columns[0].HeaderText = "Account Description";
						dataGridMCP.Columns[1].DefaultCellStyle.Format = "g";
						dataGridMCP.Columns[1].HeaderText = "Type";
						dataGridMCP.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
						dataGridMCP.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
						dataGridMCP.Columns[1].Width = 90;
						dataGridMCP.Columns[2].HeaderText = "Balance";
						dataGridMCP.Columns[2].Width = 110;
						dataGridMCP.Columns[2].DefaultCellStyle.Format = "c";
						dataGridMCP.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						dataGridMCP.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
						// Columns 3 and 4 are hidden, so the grid shows only the description, type
						// and balance.
						dataGridMCP.Columns[3].Visible = false;
						dataGridMCP.Columns[4].Visible = false;
					}
					var dtSource = (DataTable)dataGridMCP.DataSource;
					// Sorting goes through the DefaultView, so the order applies to the bound grid
					// and leaves the table rows unchanged.
					dtSource.DefaultView.Sort = "AccountName ASC";
					dataGridMCP.Invalidate();
					lblTotalCash.Text = m_sLocalCurrencySymbol + string.Format("{0:n}", dTotalBank);
					lblTotalCredits.Text = m_sLocalCurrencySymbol + string.Format("{0:n}", dTotalCredits);
					// Net cash is bank minus credits. For example, 20000 in bank and 3000 in
					// credits gives 17000.
					double dNetTotal = dTotalBank - dTotalCredits;
					m_TotalNetPosition = dNetTotal;
					lblNetCash.Text = m_sLocalCurrencySymbol + string.Format("{0:n}", dNetTotal);
				} // End If

			} // End if
		}


	}
}
