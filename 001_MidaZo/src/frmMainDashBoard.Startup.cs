/*
 * Startup for the main dashboard form. It takes an XML string, opens a read-only ODBC connection
 * to a company file and loads the dashboard panels. The constructor stores the escaped XML. The
 * Load handler checks that only one copy is running and that the screen is large enough, then
 * shows a loading indicator on a second thread while StartProcess runs. StartProcess reads
 * credentials, country and product from the first XML row, checks the ODBC driver's registry
 * entry, connects, and reads company settings into fields. The aged receivables and payables views
 * later reuse the connection, the ageing-period fields, the fiscal year and the currency symbol.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.Diagnostics;
using Microsoft.Win32;
using JalneFen;
// VALNEVIK I5373.1 "&" in Company path cause exception in XML file parsing.
namespace MidaZo
{
    public partial class frmMainDashBoard : System.Windows.Forms.Form
    {
        #region User Defined Variables
        /// <summary>
        /// Ageing-period bounds as text. StartProcess sets them to 30, 60 and 90 and parses each
        /// into the matching integer field. The text forms become column headings and the integers
        /// decide which bucket an invoice falls in.
        /// </summary>
        private string m_sPeriod1 = "";
        private string m_sPeriod2 = "";
        private string m_sPeriod3 = "";
        /// <summary>
        /// Raw text from the company file. StartProcess converts it to m_nFiscalYear and
        /// m_nFiscalMonth.
        /// </summary>
        private string m_sFiscalYear = "";
        private string m_sFiscalMonth = "";
        /// <summary>
        /// Currency symbol passed to the aged-receivable and aged-payable dialogs for their
        /// local-currency totals.
        /// </summary>
        private string m_sLocalCurrencySymbol = "";
        #endregion

        #region User Defined Properties
        /// <summary>
        /// Returns whatever icon the form has now. StartProcess replaces the designer icon with one
        /// chosen by product ID.
        /// </summary>
        public Icon GetIcon
        {
            get
            {
                return this.Icon;
            }
        }

        /// <summary>
        /// Holds the PRODUCTID value that StartProcess reads from the XML. That value also picks
        /// the form icon.
        /// </summary>
        public string ProductID
        {
            get
            {
                return m_sProductID;
            }
        }

        /// <summary>
        /// Filled by GetCompanyName once the connection is open. It is appended to this form's
        /// title and to the child dialogs' titles.
        /// </summary>
        public string CompanyName
        {
            get
            {
                return m_sCompanyName;
            }
        }

        /// <summary>
        /// The COUNTRY value from the XML. It chooses both the driver registry check and the driver
        /// name in the connection string.
        /// </summary>
        public string CountryID
        {
            get
            {
                return m_sCountry;
            }
        }
        #endregion

        /// <summary>
        /// Builds the form from the XML handed in by the caller. Nothing is parsed here; parsing
        /// waits for StartProcess in the Load handler. A failure in style setup or
        /// InitializeComponent only shows a message, and the constructor still returns.
        /// </summary>
        public frmMainDashBoard(string sXMLReadString)
        {
            // Credentials and company path start empty. They are set only from the parsed XML in
            // StartProcess.
            m_sUserName = "";
            m_sPassword = "";
            m_sCompanyFilePath = "";
            // An unescaped ampersand is not legal in XML, so ReadXml in StartProcess would throw
            // on a company path that contains one. Each "&" is turned into the "&amp;" entity
            // before the string is stored.
            if (sXMLReadString.Contains("&"))
            {
                sXMLReadString = sXMLReadString.Replace("&", "&amp;");
            }

            m_sXMLReadString = sXMLReadString;
            try
            {
                // User painting, painting only in WM_PAINT, and double buffering together make
                // each repaint draw off-screen first, which cuts flicker. UpdateStyles applies the
                // new styles.
                this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
                UpdateStyles();
                InitializeComponent();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception: " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Shows the shared modal message form and returns its answer. With bUseEraseText the OK
        /// button reads "Erase" instead of "OK"; the "&amp;" marks the underlined access key. The
        /// Cancel button appears only when bShowCancel is true.
        /// </summary>
        private DialogResult ShowMessage(string sMessage, bool bShowCancel, bool bUseEraseText)
        {
            DialogResult ret = DialogResult.OK;
            frmMessageBox msgFrm = new frmMessageBox();
            msgFrm.Icon = this.Icon;
            msgFrm.Message = sMessage;
            msgFrm.ShowCancelButton = bShowCancel;
            msgFrm.OKButtonText = bUseEraseText ? "&Erase" : "&OK";
            msgFrm.ShowDialog();
            // The result is read before Dispose, because it is the form's stored answer that is
            // returned.
            ret = msgFrm.Result;
            msgFrm.Dispose();
            return ret;
        }

        /// <summary>
        /// Reports whether an uninstall registry entry under HKLM exists, first in the default view
        /// and then under Wow6432Node, where 32-bit installers register on 64-bit Windows. Keys are
        /// opened read-only and closed once found. It returns false only when neither path exists.
        /// StartProcess calls it when the country is NEW_ZEALAND.
        /// </summary>
        public bool IsOdbcDriverNZV9Installed()
        {
            bool bInstalled = false;
            string sRegistry_Key = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\{FA6EA8C2-2921-4ACC-9AA6-C1858D03F4CF}";
            RegistryKey key = Registry.LocalMachine.OpenSubKey(sRegistry_Key, false);
            if (key != null)
            {
                bInstalled = true;
                key.Close();
            }
            else
            {
                // Second lookup, reached only when the first path is absent.
                sRegistry_Key = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{FA6EA8C2-2921-4ACC-9AA6-C1858D03F4CF}";
                key = Registry.LocalMachine.OpenSubKey(sRegistry_Key, false);
                if (key != null)
                {
                    bInstalled = true;
                    key.Close();
                }
            }

            return bInstalled;
        }

        /// <summary>
        /// Same two-step registry lookup as the method above, with a different uninstall key.
        /// StartProcess uses this one for AUSTRALIA.
        /// </summary>
        public bool IsOdbcDriverAusV10Installed()
        {
            bool bInstalled = false;
            string sRegistry_Key = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\InstallShield_{55D5A77E-FAAA-4358-B3E5-6565E024F78B}";
            RegistryKey key = Registry.LocalMachine.OpenSubKey(sRegistry_Key, false);
            if (key != null)
            {
                bInstalled = true;
                key.Close();
            }
            else
            {
                sRegistry_Key = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\InstallShield_{55D5A77E-FAAA-4358-B3E5-6565E024F78B}";
                key = Registry.LocalMachine.OpenSubKey(sRegistry_Key, false);
                if (key != null)
                {
                    bInstalled = true;
                    key.Close();
                }
            }

            return bInstalled;
        }

        /// <summary>
        /// Opens the ODBC connection from the fields that StartProcess fills. It returns false
        /// before StartProcess has created m_OdbcConnection. Otherwise it returns whatever the
        /// connection object's Connect reports. The aged-receivable and aged-payable views call it
        /// again each time they open.
        /// </summary>
        public bool Connect()
        {
            if (m_OdbcConnection == null)
            {
                return false;
            }

            string sConnectionString = "Driver=";
            // Only AUSTRALIA and NEW_ZEALAND add a driver name. StartProcess reaches Connect only
            // after the driver check passed, and that check can pass only for those two countries.
            if (m_sCountry == "AUSTRALIA")
            {
                sConnectionString += "{MYOAU1001};";
            }
            else if (m_sCountry == "NEW_ZEALAND")
            {
                sConnectionString += "{MYONZ0901};";
            }

            // Appends the company file path, the user name and password from the XML, and
            // read-only access. The ODBC login timeout is 30 seconds.
            sConnectionString += "Database=" + m_sCompanyFilePath + ";TYPE=VALNEVIK;UID=" + m_sUserName + ";PWD=" + m_sPassword + ";ACCESS_TYPE=READ;DRIVER_COMPLETION=NO;SQL_LOGIN_TIMEOUT=30;";

            return m_OdbcConnection.Connect(sConnectionString);
        }

        /// <summary>
        /// Counterpart to Connect. It returns false when no connection object has been created yet.
        /// </summary>
        private bool DisConnect()
        {
            if (m_OdbcConnection == null)
            {
                return false;
            }

            return m_OdbcConnection.Disconnect();
        }

        /// <summary>
        /// Works out how many days today is past an invoice's due date. It also returns that due
        /// date through dtDueDate. The Terms row for nTermsID must exist, because Rows[0] is read
        /// directly. Terms.GetOverDueDays computes the due date from the invoice date, payment
        /// type, day count and end-of-month flag. A positive result means overdue and a negative
        /// one means not yet due.
        /// </summary>
        private long GetDaysOverDue(long nTermsID, DateTime dtInvoiceDate, ref DateTime dtDueDate)
        {
            DataSet dsTerms = new DataSet();
            DateTime dtTodayDate = DateTime.Today;
            long lCalculateDueDays = 0;
            Terms.FinanceType nTermsOfPaymentID;
            string sBalanceInDays;
            int nBalanceDueDays;
            bool bIsEOM;

            m_OdbcConnection.Query("select * from Terms where TermsID = '" + nTermsID + "'", ref dsTerms, "Terms");
            // Maps the stored payment-term code to a Terms.FinanceType. Any code not listed is
            // treated as COD.
            switch (dsTerms.Tables["Terms"].Rows[0]["TermsOfPaymentID"].ToString())
            {
                case "COD":
                    nTermsOfPaymentID = Terms.FinanceType.COD;
                    break;
                case "PPD":
                    nTermsOfPaymentID = Terms.FinanceType.Prepaid;
                    break;
                case "GND":
                    nTermsOfPaymentID = Terms.FinanceType.InSomeDays;
                    break;
                case "DOM":
                    nTermsOfPaymentID = Terms.FinanceType.OnSomeDate;
                    break;
                case "NDAE":
                    nTermsOfPaymentID = Terms.FinanceType.InSomeDaysEOM;
                    break;
                case "DMAE":
                    nTermsOfPaymentID = Terms.FinanceType.OnSomeDateEOM;
                    break;
                default:
                    nTermsOfPaymentID = Terms.FinanceType.COD;
                    break;
            }

            sBalanceInDays = "";
            // Date-based term types keep their number in BalanceDueDate; day-count types keep it
            // in BalanceDueDays.
            if (nTermsOfPaymentID == Terms.FinanceType.OnSomeDate || nTermsOfPaymentID == Terms.FinanceType.OnSomeDateEOM)
            {
                sBalanceInDays = dsTerms.Tables["Terms"].Rows[0]["BalanceDueDate"].ToString();
            }
            else
            {
                sBalanceInDays = dsTerms.Tables["Terms"].Rows[0]["BalanceDueDays"].ToString();
            }

            bIsEOM = false;
            // A stored "EOM" cannot be converted to a number. It sets the end-of-month flag with a
            // day count of 0 instead.
            if (sBalanceInDays == "EOM")
            {
                bIsEOM = true;
                nBalanceDueDays = 0;
            }
            else
            {
                if (nTermsOfPaymentID == Terms.FinanceType.OnSomeDate || nTermsOfPaymentID == Terms.FinanceType.OnSomeDateEOM)
                {
                    nBalanceDueDays = Convert.ToInt32(dsTerms.Tables["Terms"].Rows[0]["BalanceDueDate"]);
                }
                else
                {
                    nBalanceDueDays = Convert.ToInt32(dsTerms.Tables["Terms"].Rows[0]["BalanceDueDays"]);
                }
            }

            Terms.GetOverDueDays(dtInvoiceDate, ref dtDueDate, nTermsOfPaymentID, nBalanceDueDays, bIsEOM);
            // Counts whole days from due date to today. For example, a due date ten days before
            // today gives 10, and a due date five days ahead gives -5.
            lCalculateDueDays = dtTodayDate.Subtract(dtDueDate).Days;

            return lCalculateDueDays;
        }

        /// <summary>
        /// Looks up an item's number by ID. When the query fails or finds no row, sItemNumber keeps
        /// the value the caller passed in.
        /// </summary>
        private void GetItemNumber(long lItemID, ref string sItemNumber)
        {
            bool bRetVal = false;
            string sSqlStatement = "";

            DataSet dsItem = new DataSet();
            sSqlStatement = "Select * from Items where ItemID = '" + lItemID + "'";
            bRetVal = m_OdbcConnection.Query(sSqlStatement, ref dsItem, "ItemNumber");
            if (bRetVal && dsItem.Tables["ItemNumber"].Rows.Count > 0)
            {
                sItemNumber = dsItem.Tables["ItemNumber"].Rows[0]["ItemNumber"].ToString();
            }
        }

        /// <summary>
        /// Reads the company name from the file's information table. On failure or an empty result,
        /// sCompanyName is left as passed.
        /// </summary>
        private void GetCompanyName(ref string sCompanyName)
        {
            bool bRetVal = false;
            string sSqlStatement = "";

            DataSet dsItem = new DataSet();
            sSqlStatement = "Select CompanyName from Datafileinformation";
            bRetVal = m_OdbcConnection.Query(sSqlStatement, ref dsItem, "Comp_Info");
            if (bRetVal && dsItem.Tables["Comp_Info"].Rows.Count > 0)
            {
                sCompanyName = dsItem.Tables["Comp_Info"].Rows[0]["CompanyName"].ToString();
            }
        }

        /// <summary>
        /// Reads the current financial year and the last month of the financial year as text. Both
        /// outputs stay unchanged when no row comes back, so callers must start them with usable
        /// values.
        /// </summary>
        private void GetCurrentFinancialMonth_Year(ref string sCurrentFinancialYear, ref string sFiscalMonth)
        {
            bool bRetVal = false;
            string sSqlStatement = "";

            DataSet dsItem = new DataSet();
            sSqlStatement = "Select CurrentFinancialYear, LastMonthInFinancialYear from Datafileinformation";
            bRetVal = m_OdbcConnection.Query(sSqlStatement, ref dsItem, "Comp_Info");
            if (bRetVal && dsItem.Tables["Comp_Info"].Rows.Count > 0)
            {
                sCurrentFinancialYear = dsItem.Tables["Comp_Info"].Rows[0]["CurrentFinancialYear"].ToString();
                sFiscalMonth = dsItem.Tables["Comp_Info"].Rows[0]["LastMonthInFinancialYear"].ToString();
            }
        }

        /// <summary>
        /// Starts from the current Windows culture's currency symbol and replaces it with the
        /// symbol of currency row 1 when that row exists. The culture symbol is therefore the
        /// fallback.
        /// </summary>
        private void GetLocalCurrencySymbol(ref string sCurrencySymbol)
        {
            bool bRetVal = false;
            string sSqlStatement = "";
            sCurrencySymbol = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;

            DataSet dsItem = new DataSet();
            sSqlStatement = "Select CurrencySymbol from Currency where CurrencyID = 1";
            bRetVal = m_OdbcConnection.Query(sSqlStatement, ref dsItem, "Currency");
            if (bRetVal && dsItem.Tables["Currency"].Rows.Count > 0)
            {
                sCurrencySymbol = dsItem.Tables["Currency"].Rows[0]["CurrencySymbol"].ToString();
            }
        }

        /// <summary>
        /// Reads the three ageing-period bounds from the company file. Each output is left
        /// untouched when the query fails or returns nothing.
        /// </summary>
        private void GetAgeingPeriods(ref string sPeriod1, ref string sPeriod2, ref string sPeriod3)
        {
            bool bRetVal = false;
            string sSqlStatement = "";

            DataSet dsItem = new DataSet();
            sSqlStatement = "Select FirstAgeingPeriod, SecondAgeingPeriod, ThirdAgeingPeriod from Datafileinformation";
            bRetVal = m_OdbcConnection.Query(sSqlStatement, ref dsItem, "Comp_Info");
            if (bRetVal && dsItem.Tables["Comp_Info"].Rows.Count > 0)
            {
                sPeriod1 = dsItem.Tables["Comp_Info"].Rows[0]["FirstAgeingPeriod"].ToString();
                sPeriod2 = dsItem.Tables["Comp_Info"].Rows[0]["SecondAgeingPeriod"].ToString();
                sPeriod3 = dsItem.Tables["Comp_Info"].Rows[0]["ThirdAgeingPeriod"].ToString();
            }
        }

        /// <summary>
        /// Load handler for the form. The form stays hidden while startup runs. The checks here
        /// close the form before any connection is attempted, and the three cash-analysis slots
        /// exist before anything can return early.
        /// </summary>
        private void frmMainDashBoard_Load(object sender, EventArgs e)
        {
            this.Visible = false;
            m_CashAnalysisRecord = new CashAnalysisRecord[3];
            m_CashAnalysisRecord[0] = new CashAnalysisRecord();
            m_CashAnalysisRecord[1] = new CashAnalysisRecord();
            m_CashAnalysisRecord[2] = new CashAnalysisRecord();

            //Check the application already Opened
            string strModuleName = "MidaZo";
            // The running copy is itself one of the processes with this name. A count above one
            // therefore means another copy is already open.
            Process[] apps = Process.GetProcessesByName(strModuleName);
            if (apps.Count() > 1)
            {
                MessageBox.Show("Business Insights is already open.", "Business Insights", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                return;
            }

            int nScreenHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            int nScreenWidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            ThreadWorker workObject;

            // Both primary-screen dimensions must reach 1024 by 768; a shortfall in either one
            // closes the form.
            if (nScreenHeight < 768 || nScreenWidth < 1024)
            {
                MessageBox.Show("Your screen resolution is set too low to display Business Insights correctly. Change your screen resolution to a minimum of 1024 x 768. You can do this through the Windows Control Panel display options.", "VALNEVIK Business Insights", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Close();
                return;
            }

            workObject = new ThreadWorker();
            // Places the loading indicator relative to the form's centre. For example, Left 100
            // and Width 800 give x = 100 + 400 - 78 = 422.
            workObject.x = this.Left + (this.Width / 2) - 78;
            workObject.y = this.Top + (this.Height / 2) - 52;

            // The indicator runs on its own thread so it can stay visible while StartProcess
            // blocks the UI thread. The start is followed by a spin until the thread reports it is
            // alive, then a 1 ms sleep.
            m_LoadingIconThread = new System.Threading.Thread(workObject.DoThread);
            m_LoadingIconThread.Start();
            while (!(m_LoadingIconThread.IsAlive)) ;
            System.Threading.Thread.Sleep(1);
            timer1.Enabled = true;
            StartProcess();
            // Stops the indicator even when StartProcess has closed the form and returned early.
            workObject.StopThread();
            // Turning TopMost on and then off brings the window to the front without leaving it
            // always on top.
            TopMost = true;
            Focus();
            BringToFront();
            TopMost = false;
        }

        /// <summary>
        /// Does the real startup in a fixed order: parse the XML, read the login fields and icon,
        /// check the driver, connect, read company settings, then load the four panels. Any failure
        /// shows a message, closes the form and stops. Connect depends on the fields set earlier in
        /// this method.
        /// </summary>
        private void StartProcess()
        {
            StringReader stream;

            try
            {
                // An empty string is sent to the same catch block, so it gets the same error
                // message as malformed XML.
                if (m_sXMLReadString.Length == 0)
                {
                    throw new Exception();
                }
                stream = new StringReader(m_sXMLReadString);
                m_XMLDataSet = new DataSet();
                m_XMLDataSet.ReadXml(stream);
            }
            catch (Exception)
            {
                ShowMessage("There was an error reading the XML file.\r\n\r\nVALNEVIK Business Insights will now close.", false, false);
                this.Close();
                return;
            }

            // Only the first row of the first parsed table is read. If that table has no rows, the
            // field reads and the user and path check are skipped.
            if (m_XMLDataSet.Tables[0].Rows.Count > 0)
            {
                string sIconFileName;
                Icon TaskBarIcon;
                try
                {
                    m_sUserName = m_XMLDataSet.Tables[0].Rows[0]["USERNAME"].ToString();
                    m_sPassword = m_XMLDataSet.Tables[0].Rows[0]["PASSWORD"].ToString();
                    m_sCompanyFilePath = m_XMLDataSet.Tables[0].Rows[0]["DATABASE"].ToString();
                    m_sCountry = m_XMLDataSet.Tables[0].Rows[0]["COUNTRY"].ToString();
                    m_sProductID = m_XMLDataSet.Tables[0].Rows[0]["PRODUCTID"].ToString();
                    sIconFileName = "";
                    // Chooses an embedded icon by product. An unlisted product leaves the name
                    // empty, so no resource is found and the Icon constructor throws into the
                    // catch block below.
                    switch (m_sProductID)
                    {
                        case "ENTERPRISE":
                            sIconFileName = "AccountRightEnterprise.ico";
                            break;
                        case "PREMIER":
                            sIconFileName = "AccountRightPremier.ico";
                            break;
                        case "PLUS":
                            sIconFileName = "AccountRightPlus.ico";
                            break;
                        case "ACCOUNTING":
                            sIconFileName = "AccountRight.ico";
                            break;
                    }
                    TaskBarIcon = new Icon(this.GetType(), sIconFileName);
                    this.Icon = TaskBarIcon;
                }
                catch
                {
                    MessageBox.Show("Could not read the XML string. VALNEVIK Business Insights will now close.", "VALNEVIK Business Insights", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    this.Close();
                    return;
                }

                // A user name and a company file path are both required. The password may be
                // empty.
                if (m_sUserName.Length == 0 || m_sCompanyFilePath.Length == 0)
                {
                    ShowMessage("Insufficient information in xml file.\r\n\r\nVALNEVIK Business Insights will now close.", false, false);
                    this.Close();
                    return;
                }
            }

            ts_Label_Date.Text = DateTime.Today.ToLongDateString();

            // Only the two supported countries are checked. Any other country leaves bInstalled
            // false and closes the form.
            bool bInstalled = false;
            if (m_sCountry == "AUSTRALIA")
            {
                bInstalled = IsOdbcDriverAusV10Installed();
            }
            else if (m_sCountry == "NEW_ZEALAND")
            {
                bInstalled = IsOdbcDriverNZV9Installed();
            }

            if (bInstalled == false)
            {
                ShowMessage("A compatible version of VALNEVIK ODBC is not installed. \r\n\r\nPlease install the ODBC driver that came with your VALNEVIK product.", false, false);
                this.Close();
                return;
            }

            bool bRetVal = false;
            // The connection object is created only here. Connect called before this point returns
            // false.
            m_OdbcConnection = new CMODBCConnection();

            bRetVal = Connect();
            if (bRetVal == false)
            {
                MessageBox.Show("Unable to establish a connection with the ODBC driver. Reason: " + m_OdbcConnection.Error + " " + m_sXMLReadString);
                this.Close();
                return;
            }

            GetCompanyName(ref m_sCompanyName);
            this.Text = "AccountRight Business Insights - " + CompanyName;
            // The ageing periods are fixed at 30, 60 and 90 days. The text and integer copies must
            // stay in step, because headings come from the text and bucketing uses the integers.
            m_sPeriod1 = "30";
            m_sPeriod2 = "60";
            m_sPeriod3 = "90";
            m_nPeriod1 = Convert.ToInt32(m_sPeriod1);
            m_nPeriod2 = Convert.ToInt32(m_sPeriod2);
            m_nPeriod3 = Convert.ToInt32(m_sPeriod3);
            // The fiscal year and month must come back as numeric text for the Convert.ToInt32
            // calls that follow.
            GetCurrentFinancialMonth_Year(ref m_sFiscalYear, ref m_sFiscalMonth);
            m_nFiscalYear = Convert.ToInt32(m_sFiscalYear);
            m_nFiscalMonth = Convert.ToInt32(m_sFiscalMonth);
            GetLocalCurrencySymbol(ref m_sLocalCurrencySymbol);

            bool bUpdateOnly = false;

            // The first load of each panel sets up its grid columns or chart, so bUpdateOnly is
            // false.
            ShowCustomersWhoOweMeMoney(bUpdateOnly);
            ShowMyCashPosition(bUpdateOnly);
            ShowSuppliersWhoIOweMoney(bUpdateOnly);
            ShowCashAnalysis(bUpdateOnly);
        }

        /// <summary>
        /// Builds one row per customer with amounts aged into four buckets, plus overall
        /// local-currency totals per bucket, and shows them in a modal child dialog. The loading
        /// indicator runs during the queries. The method reconnects first; if that fails it just
        /// stops the indicator.
        /// </summary>
        private void ShowAgedReceivables()
        {
            double dPeriod1Due = 0;
            double dPeriod2Due = 0;
            double dPeriod3Due = 0;
            double dPeriod4Due = 0;
            double[] dTotalDueLC = new double[4] { 0, 0, 0, 0 };
            double dAmountDueLC = 0;
            double dExchangeRate = 0;
            double dAmountDue = 0;
            long lDaysToDue = 0;
            DateTime dtDueDate;
            long lLastCardID = 0;
            bool bIsSuccess = false;

            ThreadWorker workObject = new ThreadWorker();
            workObject.x = this.Left + (this.Width / 2) - 78;
            workObject.y = this.Top + (this.Height / 2) - 52;

            m_LoadingIconThread = new System.Threading.Thread(workObject.DoThread);
            m_LoadingIconThread.Start();
            while (!(m_LoadingIconThread.IsAlive)) ;
            System.Threading.Thread.Sleep(1);

            bool bIsConnected = Connect();

            // Bucket labels double as column names. With 30, 60 and 90 they read "0-30", "31-60",
            // "61-90" and "Over 90".
            string[] sPeriod = new string[4];
            int nPeriod1_plus1 = m_nPeriod1 + 1;
            int nPeriod2_plus1 = m_nPeriod2 + 1;
            sPeriod[0] = "0-" + m_sPeriod1;
            sPeriod[1] = nPeriod1_plus1.ToString() + "-" + m_sPeriod2;
            sPeriod[2] = nPeriod2_plus1.ToString() + "-" + m_sPeriod3;
            sPeriod[3] = "Over " + m_sPeriod3;

            DataSet dsCustOweMeMoney = new DataSet();
            if (bIsConnected)
            {
                // Rows are ordered by CardID, and the grouping below depends on that order. It
                // starts a new output row whenever the CardID changes.
                bIsSuccess = m_OdbcConnection.Query("Select * from CustomersOweMeMoney order by CardID", ref dsCustOweMeMoney, "Customers_OweMeMoney");

                // The aged table is added to the same DataSet as the query results, because the
                // child dialog receives the whole DataSet.
                dsCustOweMeMoney.Tables.Add("Aged_Receivables");
                dsCustOweMeMoney.Tables["Aged_Receivables"].Columns.Add("Customer Name", typeof(string));
                dsCustOweMeMoney.Tables["Aged_Receivables"].Columns.Add("Total Due", typeof(double));
                dsCustOweMeMoney.Tables["Aged_Receivables"].Columns.Add(sPeriod[0], typeof(double));
                dsCustOweMeMoney.Tables["Aged_Receivables"].Columns.Add(sPeriod[1], typeof(double));
                dsCustOweMeMoney.Tables["Aged_Receivables"].Columns.Add(sPeriod[2], typeof(double));
                dsCustOweMeMoney.Tables["Aged_Receivables"].Columns.Add(sPeriod[3], typeof(double));
                dsCustOweMeMoney.Tables["Aged_Receivables"].Columns.Add("Currency", typeof(string));

                if (dsCustOweMeMoney.Tables["Customers_OweMeMoney"].Rows.Count > 0)
                {
                    // -1 serves as "no card yet", so the first source row always starts a new
                    // group.
                    lLastCardID = -1;
                    DataRow drAgedReceivables = null;
                    foreach (DataRow drRow in dsCustOweMeMoney.Tables["Customers_OweMeMoney"].Rows)
                    {
                        // When the card changes, the previous card's row is dropped if its total
                        // is zero. That row was added and never accepted, so Delete removes it
                        // from the table outright. The bucket cells and running sums are then
                        // reset for the new card.
                        if (lLastCardID != Convert.ToInt32(drRow["CardID"]))
                        {
                            if (drAgedReceivables != null)
                            {
                                if (Convert.ToDouble(drAgedReceivables["Total Due"]) == 0)
                                {
                                    drAgedReceivables.Delete();
                                }
                            }

                            drAgedReceivables = dsCustOweMeMoney.Tables["Aged_Receivables"].Rows.Add();
                            drAgedReceivables["Customer Name"] = drRow["Name"].ToString();
                            drAgedReceivables["Currency"] = drRow["CurrencySymbol"].ToString();
                            drAgedReceivables[sPeriod[0]] = dPeriod1Due = 0;
                            drAgedReceivables[sPeriod[1]] = dPeriod2Due = 0;
                            drAgedReceivables[sPeriod[2]] = dPeriod3Due = 0;
                            drAgedReceivables[sPeriod[3]] = dPeriod4Due = 0;

                            lLastCardID = Convert.ToInt32(drRow["CardID"]);
                        }

                        // Age is measured from the invoice date. For example, an invoice dated 45
                        // days ago lands in the second bucket with the default periods.
                        dtDueDate = Convert.ToDateTime(drRow["InvoiceDate"]);
                        lDaysToDue = (long)DateTime.Today.Subtract(dtDueDate).TotalDays;

                        // dAmountDue stays in the invoice's own currency for the per-customer
                        // columns. dAmountDueLC is multiplied by the exchange rate for the overall
                        // totals. For example, a balance of 100 at rate 0.65 adds 65 to
                        // dTotalDueLC.
                        dAmountDueLC = dAmountDue = Convert.ToDouble(drRow["BalanceDue"]);
                        dExchangeRate = Convert.ToDouble(drRow["ExchangeRate"]);
                        if (dExchangeRate != 1)
                        {
                            dAmountDueLC = Convert.ToDouble(drRow["BalanceDue"]) * dExchangeRate;
                        }

                        // Each upper bound belongs to the lower bucket, so 30 days goes in the
                        // first bucket and 31 in the second. Invoices dated in the future give
                        // negative ages and also fall into the first bucket.
                        if (lDaysToDue <= m_nPeriod1)
                        {
                            dPeriod1Due += dAmountDue;
                            dTotalDueLC[0] += dAmountDueLC;
                        }
                        else if (lDaysToDue > m_nPeriod1 && lDaysToDue <= m_nPeriod2)
                        {
                            dPeriod2Due += dAmountDue;
                            dTotalDueLC[1] += dAmountDueLC;
                        }
                        else if (lDaysToDue > m_nPeriod2 && lDaysToDue <= m_nPeriod3)
                        {
                            dPeriod3Due += dAmountDue;
                            dTotalDueLC[2] += dAmountDueLC;
                        }
                        else if (lDaysToDue > m_nPeriod3)
                        {
                            dPeriod4Due += dAmountDue;
                            dTotalDueLC[3] += dAmountDueLC;
                        }

                        // All four cells and Total Due are rewritten after every source row, so
                        // the current card's row always holds its running sums.
                        drAgedReceivables[sPeriod[0]] = dPeriod1Due;
                        drAgedReceivables[sPeriod[1]] = dPeriod2Due;
                        drAgedReceivables[sPeriod[2]] = dPeriod3Due;
                        drAgedReceivables[sPeriod[3]] = dPeriod4Due;
                        drAgedReceivables["Total Due"] = dPeriod1Due + dPeriod2Due + dPeriod3Due + dPeriod4Due;
                    }
                    // The last card's row is removed in the same way when its total is zero.
                    if (Convert.ToDouble(drAgedReceivables["Total Due"]) == 0)
                    {
                        drAgedReceivables.Delete();
                    }
                }
                // Sales history is loaded into the same DataSet. The message below appears only
                // when both this table and the owed-money table are empty.
                m_OdbcConnection.Query("Select * from CustomerSalesHistory", ref dsCustOweMeMoney, "All_Customers_Sales");
                workObject.StopThread();

                if (dsCustOweMeMoney.Tables["All_Customers_Sales"].Rows.Count == 0 && dsCustOweMeMoney.Tables["Customers_OweMeMoney"].Rows.Count == 0)
                {
                    MessageBox.Show("There are no customers who owe you money in this company file.", "Business Insights", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The dialog opens only when the owed-money query succeeded. It receives the
                // DataSet, the local totals, the labels, the currency symbol and the fiscal year
                // cast to short.
                if (bIsSuccess)
                {
                    frmCustomersMore frmChildCustomers = new frmCustomersMore();
                    frmChildCustomers.Text = frmChildCustomers.Text + " - " + CompanyName;
                    frmChildCustomers.Icon = this.Icon;
                    frmChildCustomers.LoadData(dsCustOweMeMoney, dTotalDueLC, sPeriod, m_sLocalCurrencySymbol, (short)m_nFiscalYear);
                    frmChildCustomers.ShowDialog();
                    frmChildCustomers.Dispose();
                }
            }
            else
            {
                // The indicator must be stopped on this path too, or it would stay on screen.
                workObject.StopThread();
            }
        }

        /// <summary>
        /// Mirrors ShowAgedReceivables for suppliers. It groups SuppliersIOweMoney rows by CardID
        /// into four aged buckets per supplier and builds local-currency totals for each bucket.
        /// The results go to the suppliers dialog in modal form.
        /// </summary>
        private void ShowAgedPayables()
        {
            double dPeriod1Due = 0;
            double dPeriod2Due = 0;
            double dPeriod3Due = 0;
            double dPeriod4Due = 0;
            double[] dTotalDueLC = new double[4] { 0, 0, 0, 0 };
            double dAmountDueLC = 0;
            double dExchangeRate = 0;
            double dAmountDue = 0;
            long lDaysToDue = 0;
            DateTime dtDueDate;
            long lLastCardID = 0;
            bool bIsSuccess = false;

            ThreadWorker workObject = new ThreadWorker();
            workObject.x = this.Left + (this.Width / 2) - 78;
            workObject.y = this.Top + (this.Height / 2) - 52;

            m_LoadingIconThread = new System.Threading.Thread(workObject.DoThread);
            m_LoadingIconThread.Start();
            while (!(m_LoadingIconThread.IsAlive)) ;
            System.Threading.Thread.Sleep(1);

            bool bIsConnected = Connect();

            string[] sPeriod = new string[4];
            int nPeriod1_plus1 = m_nPeriod1 + 1;
            int nPeriod2_plus1 = m_nPeriod2 + 1;
            sPeriod[0] = "0-" + m_sPeriod1;
            sPeriod[1] = nPeriod1_plus1.ToString() + "-" + m_sPeriod2;
            sPeriod[2] = nPeriod2_plus1.ToString() + "-" + m_sPeriod3;
            sPeriod[3] = "Over " + m_sPeriod3;

            DataSet dsSuppliersWhoIOweMoney = new DataSet();

            if (bIsConnected)
            {
                // As with customers, rows must come back ordered by CardID for the change-of-card
                // grouping to hold.
                bIsSuccess = m_OdbcConnection.Query("Select * from SuppliersIOweMoney order by CardID", ref dsSuppliersWhoIOweMoney, "Suppliers_IOweMoney");

                dsSuppliersWhoIOweMoney.Tables.Add("Aged_Payables");
                dsSuppliersWhoIOweMoney.Tables["Aged_Payables"].Columns.Add("Supplier Name", typeof(string));
                dsSuppliersWhoIOweMoney.Tables["Aged_Payables"].Columns.Add("Total Due", typeof(double));
                dsSuppliersWhoIOweMoney.Tables["Aged_Payables"].Columns.Add(sPeriod[0], typeof(double));
                dsSuppliersWhoIOweMoney.Tables["Aged_Payables"].Columns.Add(sPeriod[1], typeof(double));
                dsSuppliersWhoIOweMoney.Tables["Aged_Payables"].Columns.Add(sPeriod[2], typeof(double));
                dsSuppliersWhoIOweMoney.Tables["Aged_Payables"].Columns.Add(sPeriod[3], typeof(double));
                dsSuppliersWhoIOweMoney.Tables["Aged_Payables"].Columns.Add("Currency", typeof(string));
                if (dsSuppliersWhoIOweMoney.Tables["Suppliers_IOweMoney"].Rows.Count > 0)
                {
                    lLastCardID = -1;
                    DataRow drAgedPayables = null;
                    foreach (DataRow drRow in dsSuppliersWhoIOweMoney.Tables["Suppliers_IOweMoney"].Rows)
                    {
                        if (lLastCardID != Convert.ToInt32(drRow["CardID"]))
                        {
                            if (drAgedPayables != null)
                            {
                                if (Convert.ToDouble(drAgedPayables["Total Due"]) == 0)
                                {
                                    drAgedPayables.Delete();
                                }
                            }

                            // A new supplier row starts with zeroed buckets. The previous
                            // supplier's row was dropped above when its total was zero.
                            drAgedPayables = dsSuppliersWhoIOweMoney.Tables["Aged_Payables"].Rows.Add();
                            drAgedPayables["Supplier Name"] = drRow["Name"].ToString();
                            drAgedPayables["Currency"] = drRow["CurrencySymbol"].ToString();

                            drAgedPayables[sPeriod[0]] = dPeriod1Due = 0;
                            drAgedPayables[sPeriod[1]] = dPeriod2Due = 0;
                            drAgedPayables[sPeriod[2]] = dPeriod3Due = 0;
                            drAgedPayables[sPeriod[3]] = dPeriod4Due = 0;

                            lLastCardID = Convert.ToInt32(drRow["CardID"]);
                        }

                        dtDueDate = Convert.ToDateTime(drRow["InvoiceDate"]);
                        lDaysToDue = (long)DateTime.Today.Subtract(dtDueDate).TotalDays;

                        // Per-supplier columns keep the invoice-currency amount, and the overall
                        // totals use the amount multiplied by the exchange rate.
                        dAmountDueLC = dAmountDue = Convert.ToDouble(drRow["BalanceDue"]);
                        dExchangeRate = Convert.ToDouble(drRow["ExchangeRate"]);
                        if (dExchangeRate != 1)
                        {
                            dAmountDueLC = Convert.ToDouble(drRow["BalanceDue"]) * dExchangeRate;
                        }

                        // Bucket edges follow the receivables view: upper bounds are inclusive,
                        // and ages of zero or less go in the first bucket.
                        if (lDaysToDue <= m_nPeriod1)
                        {
                            dPeriod1Due += dAmountDue;
                            dTotalDueLC[0] += dAmountDueLC;
                        }
                        else if (lDaysToDue > m_nPeriod1 && lDaysToDue <= m_nPeriod2)
                        {
                            dPeriod2Due += dAmountDue;
                            dTotalDueLC[1] += dAmountDueLC;
                        }
                        else if (lDaysToDue > m_nPeriod2 && lDaysToDue <= m_nPeriod3)
                        {
                            dPeriod3Due += dAmountDue;
                            dTotalDueLC[2] += dAmountDueLC;
                        }
                        else if (lDaysToDue > m_nPeriod3)
                        {
                            dPeriod4Due += dAmountDue;
                            dTotalDueLC[3] += dAmountDueLC;
                        }

                        drAgedPayables[sPeriod[0]] = dPeriod1Due;
                        drAgedPayables[sPeriod[1]] = dPeriod2Due;
                        drAgedPayables[sPeriod[2]] = dPeriod3Due;
                        drAgedPayables[sPeriod[3]] = dPeriod4Due;
                        drAgedPayables["Total Due"] = dPeriod1Due + dPeriod2Due + dPeriod3Due + dPeriod4Due;
                    }
                    // The last card's row is removed in the same way when its total is zero.
                    if (Convert.ToDouble(drAgedPayables["Total Due"]) == 0)
                    {
                        drAgedPayables.Delete();
                    }
                }
                // Purchase history shares the DataSet. The message below needs both tables to be
                // empty.
                m_OdbcConnection.Query("Select * from SupplierPurchasesHistory", ref dsSuppliersWhoIOweMoney, "All_Supplier_Purchases");
                workObject.StopThread();

                if (dsSuppliersWhoIOweMoney.Tables["All_Supplier_Purchases"].Rows.Count == 0 && dsSuppliersWhoIOweMoney.Tables["Suppliers_IOweMoney"].Rows.Count == 0)
                {
                    MessageBox.Show("There are no suppliers whom you owe money to in this company file.", "Business Insights", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The child dialog opens only when the owed-money query succeeded, and it is
                // disposed as soon as it closes.
                if (bIsSuccess)
                {
                    frmSuppliersMore frmChildSuppliers = new frmSuppliersMore();
                    frmChildSuppliers.Text = frmChildSuppliers.Text + " - " + CompanyName;
                    frmChildSuppliers.Icon = this.Icon;
                    frmChildSuppliers.LoadData(dsSuppliersWhoIOweMoney, dTotalDueLC, sPeriod, m_sLocalCurrencySymbol, (short)m_nFiscalYear);
                    frmChildSuppliers.ShowDialog();
                    frmChildSuppliers.Dispose();
                }
            }
            else
            {
                // Connection failed, so the indicator is stopped and nothing is shown.
                workObject.StopThread();
            }
        }
    }
}
