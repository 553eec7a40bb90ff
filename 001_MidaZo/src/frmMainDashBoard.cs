/*
 * Declares the state this dashboard form keeps across its handlers: an ODBC connection, a user
 * name, password and company file path, an array of cash analysis records, an XML data set with a
 * string read into it, three period integers, a net position total, a fiscal year and month, and a
 * second thread.
 */
using System.Windows;
using System.Windows.Forms;
using System.Data;

using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Win32;

using System.Threading;


namespace MidaZo
{
    public partial class frmMainDashBoard : Form
    {
        private const int ADJINVOWNER = 35;
        private const int PRCHECKSOWNER = 113;

        private JalneFen.CMODBCConnection m_OdbcConnection;
        private CashAnalysisRecord[] m_CashAnalysisRecord;
        private DataSet m_XMLDataSet;
        private string m_sUserName;
        private string m_sPassword;
        private string m_sCompanyFilePath;
        private string m_sCountry;
        private string m_sCompanyName;
        private string m_sProductID;
        private string m_sXMLReadString;
        private int m_nPeriod1;
        private int m_nPeriod2;
        private int m_nPeriod3;
        private double m_TotalNetPosition;
        private int m_nFiscalYear;
        private int m_nFiscalMonth;
        /// <summary>
        /// Code on this thread must not touch the form's controls directly, because WinForms
        /// controls belong to the UI thread; it has to go through Invoke or BeginInvoke.
        /// </summary>
        private Thread m_LoadingIconThread;
    }
}
