/*
 * Runs a registration dialog that checks a 12-digit serial number locally and then hands it to a
 * COM update agent. The constructor picks the product code, name and version from the command line
 * or the app config, and sets the window title from them. Typing in the masked box turns the
 * register button on or off, and clicking it runs the full SerialNumber checksum test. Only then
 * does it talk to the COM agent and profile manager, which store the number under the product code
 * and upload it. COM failures carry an HRESULT, which is decoded into a message and an error
 * number.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Configuration;

namespace DorriNia
{
    public partial class frmMain : Form
    {

        //--------------------------------------------------
        // MESSAGES
        //--------------------------------------------------
        private const string MSG_REG_OK = "You have successfully registered your serial number for updates.";
        private const string MSG_SN_ERR_FL = "[{0}] is not a valid serial number.";
        private const string MSG_SN_ERR_SL = "Please enter a valid serial number.";
        private const string MSG_REG_ERR = "Your serial number could not be registered for updates.\r\r{0}\r[Error {1}]";
        private const string MSG_REG_ERR_13000 = "Reinstall your VALNEVIK software and then try again.";
        private const string MSG_REG_ERR_13001 = "Your AccountRight is not recognised by the registration server.\rTry again later or reinstall AccountRight.";
        private const string MSG_REG_ERR_13002 = "Registration cancelled.";
        private const string MSG_REG_ERR_13003 = "Your AccountRight version is not recognised by the registration server.\rTry again later or reinstall AccountRight.";
        private const string MSG_REG_ERR_13004 = "Reinstall your VALNEVIK software and then try again.";
        private const string MSG_REG_ERR_13999 = "There may be an issue with your internet connection or the registration server.\rCheck your connection or try again later.";
        private const string MSG_UPDATESERVICE_OFF_ERR = "Your software cannot be registered for updates because the update feature is not enabled in your\rsoftware. To enable it, go to the Help menu and choose Updates > Turn on update messages.\rThen try registering again.";
        private const string MSG_REG_CONNECT_ERR = "Your software cannot be registered for updates. This may be because your computer is not\rconnected to the internet or our server is busy. Check your internet connection and try again.";

        /// <summary>
        /// Set once in the constructor; sProductCode is the key passed to every agent and profile
        /// manager call in btnRegister_Click.
        /// </summary>
        private string sProductCode;
        private string sProductName;
        private string sProductVersion;

        public Licence Licence { get; private set; }
        public frmMain(string[] args)
        {

            InitializeComponent();

            sProductCode = string.Empty;
            if (args.Length > 0)
            {
                sProductCode = args[0];
            }

            // use the config file if there's no command-line argument
            if (sProductCode.Length < 30)
            {
                // Any argument shorter than 30 characters is replaced by the config value,
                // including the empty string set when no argument was given.
                sProductCode = ConfigurationManager.AppSettings.Get("ProductCode");
            }

            // get software name and version
            sProductName = ConfigurationManager.AppSettings.Get("ProductName");
            sProductVersion = ConfigurationManager.AppSettings.Get("ProductVersion");

            // A missing or empty name falls back to a fixed default, and a missing version becomes
            // "", so the title below never contains "null".
            if (string.IsNullOrEmpty(sProductName))
            {
                sProductName = "VALNEVIK";
            }

            if (string.IsNullOrEmpty(sProductVersion))
            {
                sProductVersion = "";
            }

            // group box backround    
            groupBox.BackColor = Color.FromArgb(252, 252, 252);


            // With an empty version the title ends in a trailing space, e.g. the default name
            // followed by " ".
            this.Text = sProductName + " " + sProductVersion;

            // focus on serial number
            txtRegNumber.Focus();
        }

        /// <summary>
        /// The button is only enabled when twelve digits are present, but Enter also reaches this
        /// handler through AcceptButton, so the full checksum is tested again here.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {

            // Failing the check shows the entered text inside the message and returns before the
            // try, so no COM object is created and the cursor is never changed.
            if (!IsValidSerialNumber(txtRegNumber.Text))
            {
                string sMsg = string.Format(MSG_SN_ERR_FL, txtRegNumber.Text) + Environment.NewLine + Environment.NewLine + MSG_SN_ERR_SL;
                MessageBoxAlert.Show(MessageBoxAlertType.Error, sMsg, string.Empty, this.Text);
                return;
            }

            // The wait cursor is set inside the try so that the finally block restores it on
            // success, on a reported error and on any exception.
            try
            {
                this.UseWaitCursor = true;
                this.Cursor = Cursors.WaitCursor;

                FNCClient11Lib.USAgent oUSAgent = new FNCClient11Lib.USAgent();
                // The agent is used through the IUSAgent6 interface; the cast throws if the COM
                // object does not expose it, which lands in one of the catch blocks below.
                FNCClient11Lib.IUSAgent6 IUSAgentConn = (FNCClient11Lib.IUSAgent6)oUSAgent;

                // Order of checks: a disabled service and a missing server connection each show
                // their own message and leave the dialog open, and only the connected case
                // registers.
                if (!IUSAgentConn.IsServiceEnabled(sProductCode))
                {
                    MessageBoxAlert.Show(MessageBoxAlertType.Error, MSG_UPDATESERVICE_OFF_ERR, string.Empty, this.Text);
                }
                else if (IUSAgentConn.IsConnectedToNotificationServer(sProductCode))
                {
                    // instantiate Profile Manager
                    FNCClient11Lib.ProfileMgr oProfileMgr = new FNCClient11Lib.ProfileMgr();
                    // The four profile manager calls run in order under the same product code:
                    // collect default data, add the group, set SERIALNUMBER in it, then upload.
                    FNCClient11Lib.IProfileMgr6 IProfileMgrConn = (FNCClient11Lib.IProfileMgr6)oProfileMgr;

                    // associate things with this app code
                    IProfileMgrConn.CollectDefaultData(sProductCode, false);

                    // create a group called VALNEVIK to store the serial number
                    IProfileMgrConn.AddGroup(sProductCode, "VALNEVIK");

                    // store the serial number
                    IProfileMgrConn.SetValue(sProductCode, "VALNEVIK", "SERIALNUMBER", txtRegNumber.Text);

                    // send over the wire
                    IProfileMgrConn.UploadCollection(sProductCode);

                    // Only a completed upload reaches the success message, and the form closes
                    // after it is dismissed.
                    MessageBoxAlert.Show(MessageBoxAlertType.Information, MSG_REG_OK, string.Empty, this.Text);
                    this.Close();
                }
                else
                {
                    string sMsg = MSG_REG_CONNECT_ERR;
                    MessageBoxAlert.Show(MessageBoxAlertType.Error, sMsg, string.Empty, this.Text);
                }
            }
            catch (System.Runtime.InteropServices.COMException err)
            {
                string sErrorMsg;
                // An empty result means the HRESULT is not in a known range, and the raw COM
                // message and HRESULT are shown instead.
                string sCode = DecodeFNCExceptionStr(err.ErrorCode);

                // For a known code the number comes from DecodeFNCExceptionNumber; e.g. 0x80042C8C
                // gives code 11404, the connection text and "HTTP 404".
                if (sCode.Length > 0)
                {
                    sErrorMsg = string.Format(MSG_REG_ERR, sCode, DecodeFNCExceptionNumber(err.ErrorCode));
                }
                else
                {
                    // Here ErrorCode is formatted as a signed decimal, so HRESULTs with the high
                    // bit set appear as negative numbers.
                    sErrorMsg = string.Format(MSG_REG_ERR, err.Message, err.ErrorCode);
                }

                MessageBoxAlert.Show(MessageBoxAlertType.Error, sErrorMsg, string.Empty, this.Text);
            }
            catch (System.Exception err)
            {
                // Non-COM exceptions use 0 as the error number.
                string sMsg = string.Format(MSG_REG_ERR, err.Message, 0);
                sMsg += System.Environment.NewLine;
                sMsg += err.Message;
                MessageBoxAlert.Show(MessageBoxAlertType.Error, sMsg, string.Empty, this.Text);
            }
            finally
            {
                this.UseWaitCursor = false;
                this.Cursor = Cursors.Default;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Maps the low 16 bits of the HRESULT to a user message, but only when the facility field
        /// is 4; any other facility leaves iErrorCode at 0 and returns an empty string.
        /// </summary>
        public string DecodeFNCExceptionStr(int iHRESULT)
        {
            int iErrorCode = 0;
            // The shift keeps the sign bit on negative HRESULTs, but the 0x1FFF mask removes it
            // along with bits 29 to 31.
            int facility = (iHRESULT >> 16) & 0x1FFF;  // facility is contained in bits 16 - 28
            if (facility == 4)
            {
                // E.g. 0x800432C8 has facility 4 and code 0x32C8 = 13000, which selects
                // MSG_REG_ERR_13000.
                iErrorCode = iHRESULT & 0xFFFF;
            }

            string sMsg = string.Empty;

            // Both the 11000 and 12000 ranges share the connection text; codes between 13005 and
            // 13999, or outside all these ranges, return empty.
            if (iErrorCode >= 11000 && iErrorCode <= 11999)
            {
                sMsg = MSG_REG_ERR_13999;
            }
            else if (iErrorCode >= 12000 && iErrorCode <= 12999)
            {
                sMsg = MSG_REG_ERR_13999;
            }
            else if (iErrorCode == 13000)
            {
                sMsg = MSG_REG_ERR_13000;
            }
            else if (iErrorCode == 13001)
            {
                sMsg = MSG_REG_ERR_13001;
            }
            else if (iErrorCode == 13002)
            {
                sMsg = MSG_REG_ERR_13002;
            }
            else if (iErrorCode == 13003)
            {
                sMsg = MSG_REG_ERR_13003;
            }
            else if (iErrorCode == 13004)
            {
                sMsg = MSG_REG_ERR_13004;
            }

            return sMsg;
        }

        /// <summary>
        /// Uses the same facility test as DecodeFNCExceptionStr, but returns a number for any
        /// facility-4 code, not only the ranges with a message.
        /// </summary>
        public string DecodeFNCExceptionNumber(int iHRESULT)
        {
            string sNumber = string.Empty;
            int iErrorCode = 0;
            int facility = (iHRESULT >> 16) & 0x1FFF;  // facility is contained in bits 16 - 28
            if (facility == 4)
            {
                iErrorCode = iHRESULT & 0xFFFF;

                if (iErrorCode >= 11000 && iErrorCode <= 11999)
                {
                    // Codes 11000 to 11999 carry an HTTP status as the offset from 11000, e.g.
                    // 11503 becomes "HTTP 503".
                    sNumber = "HTTP " + (iErrorCode - 11000).ToString();
                }
                else
                {
                    sNumber = iErrorCode.ToString();
                }
            }

            return sNumber;
        }

        private void txtRegNumber_TextChanged(object sender, EventArgs e)
        {
            // The mask uses a space as prompt, so Text holds padding spaces until filled; trimming
            // them means a partly typed number, e.g. 11 digits, keeps the button disabled.
            btnRegister.Enabled = (txtRegNumber.Text.Trim().Length == SerialNumber.SERIALNUMBERLENGTH)
                && SerialNumber.IsAllNumeric(txtRegNumber.Text.Trim());
        }

        /// <summary>
        /// Paints the client area with a vertical gradient from white at the top to light gray at
        /// the bottom; the gradient brush is disposed by hand after use.
        /// </summary>
        private void frmMain_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            g.SmoothingMode = SmoothingMode.HighQuality;

            using (SolidBrush whiteBrush = new SolidBrush(Color.FromArgb(255, 255, 255)))
                g.FillRectangle(whiteBrush, this.ClientRectangle);

            LinearGradientBrush backgroundBrush = new LinearGradientBrush(this.ClientRectangle,
                                                                Color.FromArgb(255, 255, 255),
                                                                Color.FromArgb(220, 220, 220),
                                                                LinearGradientMode.Vertical);


            g.FillRectangle(backgroundBrush, this.ClientRectangle);
            backgroundBrush.Dispose();
        }

        /// <summary>
        /// Builds a SerialNumber and returns its IsValid result; all checking happens inside its
        /// constructor.
        /// </summary>
        private bool IsValidSerialNumber(string sNumber)
        {
            SerialNumber oSN = new SerialNumber(sNumber);

            return oSN.IsValid;
        }

        /// <summary>
        /// Represents a VALNEVIK AccountRight serial number.
        /// 
        /// A valid serial number is a string will first 2 chars as country code
        /// '61' or '64', then 10 more numeric digits and is valid when applying
        /// the checksum algorithm.
        /// </summary>
        /// 
        private class SerialNumber
        {
            /// <summary>
            /// Shared with txtRegNumber_TextChanged for the enable check, and with the constructor
            /// for the length check.
            /// </summary>
            public static int SERIALNUMBERLENGTH = 12;

            private const string COUNTRY_AU = "61";

            private const string COUNTRY_NZ = "64";

            /// <summary>
            /// Stays false unless every constructor step passes; the other fields may be left
            /// partly set when it returns early.
            /// </summary>
            private bool validNumber;

            private int[] intValues;

            private string country;

            /// <summary>
            /// The fourth serial digit both selects the map table and acts as SN(8) in both
            /// checksums.
            /// </summary>
            private int mapTableIdx;

            #region CONSTRUCTORS

            /// <summary>
            /// Construct a SerialNumber object and check for validity using
            /// the checksum algorithm.
            /// </summary>
            /// <param name="sNumber">String representing a 12-digit serial number</param>
            public SerialNumber(string sNumber)
            {
                // Each failed check returns early, so IsValid is false on null, wrong length,
                // non-digits, an unsupported country prefix or a checksum mismatch.
                validNumber = false;

                // exists? is correct length?
                if (string.IsNullOrEmpty(sNumber) || sNumber.Length != SERIALNUMBERLENGTH)
                {
                    return;
                }

                // is all numeric?
                if (!IsAllNumeric(sNumber))
                {
                    return;
                }

                // only AU and NZ are supported
                country = sNumber.Substring(0, 2);
                if (!country.Equals(COUNTRY_AU) && !country.Equals(COUNTRY_NZ))
                {
                    return;
                }

                // convert the serial number to an array of its individual digits
                mapTableIdx = Convert.ToInt32(sNumber.Substring(2, 1));
                // Digits 4 to 12 are reordered through the table chosen by digit 3; after mapping,
                // slots 0 and 1 hold the two checksums and slots 2 to 8 hold SN(1) to SN(7).
                intValues = MapNumber(ConvertToInt(sNumber.Substring(3, 9)), MapTable(mapTableIdx));

                // examine first checksum
                int sumA = SN(2) + 3 * SN(4) + 3 * SN(7) + 3 * SN(8);
                sumA %= 10;
                // E.g. with SN(2)=1, SN(4)=2, SN(7)=3 and table index 4: 1 + 6 + 9 + 12 = 28, so
                // CheckSum1 must be 8.
                if (sumA != CheckSum1) return;

                // examine second checksum
                int sumB = SN(1) + SN(3) + SN(5) + SN(6) + SN(8) + CheckSum1;
                sumB %= 10;
                // Continuing that example, SN(1)=5, SN(3)=0, SN(5)=1, SN(6)=2 give 5 + 0 + 1 + 2 +
                // 3 (SN(8)) + 8 = 19, so CheckSum2 must be 9.
                if (sumB != CheckSum2) return;

                // we passed the verification
                validNumber = true;
            }

            #endregion // CONSTUCTORS

            #region PROPERTIES

            public string Country
            {
                get { return country; }
            }

            public bool IsValid
            {
                get { return validNumber; }
            }

            // Nth serial number digit
            public int SN(int digit)
            {
                // Digits 1 to 7 are offset by two because slots 0 and 1 hold the checksums; any
                // other index returns -1.
                if (digit >= 1 && digit <= 7 && intValues.Length == 9)
                {
                    return intValues[digit + 1];
                }
                else if (digit == 8)
                {
                    // Position 8 is not taken from the mapped array; it returns the table index
                    // instead.
                    return mapTableIdx;
                }
                else
                {
                    return -1;
                }
            }

            // 1st checksum
            public int CheckSum1
            {
                get
                {
                    // Returns -1 when the array is not nine long, so it can never match a 0 to 9
                    // checksum.
                    if (intValues.Length == 9)
                    {
                        return intValues[0];
                    }
                    else
                    {
                        return -1;
                    }
                }
            }

            // 2nd checksum
            public int CheckSum2
            {
                get
                {
                    if (intValues.Length == 9)
                    {
                        return intValues[1];
                    }
                    else
                    {
                        return -1;
                    }
                }
            }

            #endregion // PROPERTIES

            #region PRIVATE_METHODS

            // map an array of integers to generate secure serial numbers
            private int[] MapNumber(int[] iNumbers, int[] mapArray)
            {
                // Places iNumbers[i] at the one-based position mapArray[i]; with table 0, whose
                // first entry is 4, the first input digit lands in iResult[3].
                int[] iResult = new int[iNumbers.Length];

                for (int i = 0; i < mapArray.Length; i++)
                {
                    // Each table lists 1 to 9 once, so every result slot is written exactly once.
                    iResult[mapArray[i] - 1] = iNumbers[i];
                }

                return iResult;
            }

            // select a map table from ten possibilities
            private int[] MapTable(int idx)
            {
                // The index is a single digit, so idx % 10 always hits one of the ten cases.
                switch (idx % 10)
                {
                    case 0: return new int[] { 4, 7, 8, 1, 9, 2, 3, 6, 5 };
                    case 1: return new int[] { 7, 4, 6, 9, 3, 8, 2, 1, 5 };
                    case 2: return new int[] { 8, 2, 4, 7, 9, 5, 3, 1, 6 };
                    case 3: return new int[] { 1, 9, 3, 2, 5, 7, 6, 8, 4 };
                    case 4: return new int[] { 9, 4, 7, 5, 2, 8, 6, 3, 1 };
                    case 5: return new int[] { 2, 9, 8, 7, 3, 1, 4, 5, 6 };
                    case 6: return new int[] { 3, 5, 1, 2, 9, 4, 8, 7, 6 };
                    case 7: return new int[] { 6, 1, 2, 9, 4, 8, 5, 7, 3 };
                    case 8: return new int[] { 5, 3, 8, 6, 4, 7, 9, 1, 2 };
                    case 9: return new int[] { 6, 7, 1, 2, 3, 8, 5, 9, 4 };
                    default: return null;
                }
            }

            // convert a string of numbers into an array of numbers
            private int[] ConvertToInt(string str)
            {
                int[] iValues = new int[str.Length];

                for (int i = 0; i < str.Length; i++)
                {
                    // GetNumericValue returns a double, cast here to the digit value; the input
                    // has already passed IsAllNumeric.
                    iValues[i] = (int)(Char.GetNumericValue(str, i));
                }

                return iValues;
            }
            #endregion // PRIVATE_METHODS

            /// <summary>
            /// Returns true for an empty string; Char.IsDigit accepts any Unicode decimal digit,
            /// not only ASCII 0 to 9.
            /// </summary>
            public static bool IsAllNumeric(string str)
            {
                bool result = true;
                for (int i = 0; result && i < str.Length; i++)
                {
                    result = result && Char.IsDigit(str, i);
                }
                return result;
            }
        }
    }
}
