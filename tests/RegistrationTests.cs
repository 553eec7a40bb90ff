/*
 * Tests drive frmMain's serial-number registration end to end against a temporary folder named by
 * VALNEVIK_FNC_SERVER. Each test types a serial into the masked box and clicks Register inside
 * Ui.Dismiss, which closes every modal message and returns the texts. Success is judged by the
 * form disposing and a profile file appearing in the folder, and failures by message text while
 * the form stays open. The last test calls the two decode methods directly with built HRESULT
 * values. The tests share process-wide environment variables, so they depend on test
 * parallelization being disabled.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DorriNia;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The "Register for Update Alerts" dialog against the notification-server stand-in, a folder
    /// named by VALNEVIK_FNC_SERVER.
    /// </summary>
    public class RegistrationTests
    {
        const string ValidSerial = "610781286570";
        const string ProductCode = "{5C7A2E91-3B4D-4F60-8A1C-9D2E7B3F6A05}";   // App.config's

        /// <summary>
        /// A GUID-named folder keeps runs apart. Clearing VALNEVIK_FNC_UPDATES undoes an "off" left
        /// behind when a test fails before resetting it.
        /// </summary>
        static string NewServerFolder()
        {
            string sFolder = Path.Combine(Path.GetTempPath(), "fnc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(sFolder);
            Environment.SetEnvironmentVariable("VALNEVIK_FNC_SERVER", sFolder);
            Environment.SetEnvironmentVariable("VALNEVIK_FNC_UPDATES", null);
            return sFolder;
        }

        /// <summary>
        /// Show returns at once, unlike ShowDialog, so the test keeps driving the form. The first
        /// argument acts as the product code when it is long enough: the 43-character code in the
        /// failure test names the upload file, while "short" falls back to the setting.
        /// </summary>
        static frmMain Open(params string[] args)
        {
            frmMain form = new frmMain(args);
            form.Show();
            return form;
        }

        /// <summary>
        /// The texts are joined with "|" so one message compares equal on its own and several stay
        /// distinguishable. StartsWith checks therefore look only at the first message.
        /// </summary>
        static string Register(frmMain form, string sSerial)
        {
            Ui.Get<MaskedTextBox>(form, "txtRegNumber").Text = sSerial;
            return string.Join("|", Ui.Dismiss(() => Ui.Get<Button>(form, "btnRegister").PerformClick()));
        }

        [Fact]
        public void ValidSerialNumber_IsEnabledAt12Digits_UploadedAndClosesTheWindow()
        {
            string sFolder = NewServerFolder();
            frmMain form = Open("short");
            MaskedTextBox text = Ui.Get<MaskedTextBox>(form, "txtRegNumber");
            Button register = Ui.Get<Button>(form, "btnRegister");
            // Eleven digits must leave Register disabled, and the twelfth enables it.
            text.Text = ValidSerial.Substring(0, 11);
            Assert.False(register.Enabled);
            text.Text = ValidSerial;
            Assert.True(register.Enabled);

            // Equal here also proves exactly one message was shown.
            Assert.Equal("You have successfully registered your serial number for updates.", Register(form, ValidSerial));
            Assert.True(form.IsDisposed);
            // A product code under 30 characters is replaced by the ProductCode setting.
            string sProfile = File.ReadAllText(Path.Combine(sFolder, ProductCode + ".txt"));
            Assert.Contains("[VALNEVIK]", sProfile);
            Assert.Contains("SERIALNUMBER=" + ValidSerial, sProfile);
        }

        [Fact]
        public void RegisterFailures_EachGiveTheirMessage_AndLeaveTheWindowOpenUntilClose()
        {
            string sFolder = NewServerFolder();
            string sCode = "{0A1B2C3D-4E5F-6071-8293-A4B5C6D7E8F9}-TEST";
            frmMain form = Open(sCode);

            Assert.StartsWith("[610123456789] is not a valid serial number.", Register(form, "610123456789"));
            Assert.StartsWith("[991234567890] is not a valid serial number.", Register(form, "991234567890"));

            Environment.SetEnvironmentVariable("VALNEVIK_FNC_UPDATES", "off");
            Assert.StartsWith("Your software cannot be registered for updates because the update feature is not enabled", Register(form, ValidSerial));
            Environment.SetEnvironmentVariable("VALNEVIK_FNC_UPDATES", null);

            // The folder does not exist, which gives the server-unavailable message rather than
            // the write error.
            Environment.SetEnvironmentVariable("VALNEVIK_FNC_SERVER", Path.Combine(sFolder, "missing"));
            Assert.StartsWith("Your software cannot be registered for updates. This may be because", Register(form, ValidSerial));

            // The server folder is there but the upload cannot be written: the client's COM error.
            Environment.SetEnvironmentVariable("VALNEVIK_FNC_SERVER", sFolder);
            // A directory placed where the upload file goes makes the write fail while the server
            // folder itself exists.
            Directory.CreateDirectory(Path.Combine(sFolder, sCode + ".txt"));
            string sMsg = Register(form, ValidSerial);
            Assert.Contains("There may be an issue with your internet connection or the registration server.", sMsg);
            Assert.Contains("[Error 12029]", sMsg);

            Assert.False(form.IsDisposed);
            Ui.Get<Button>(form, "btnClose").PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void ClientErrorCodes_AreDecodedByRangeAndFacility()
        {
            frmMain form = new frmMain(new string[0]);
            // ORs a code into 0x80040000, which has the failure bit and FACILITY_ITF set.
            Func<int, int> itf = n => unchecked((int)0x80040000) | n;

            Assert.StartsWith("There may be an issue with your internet connection", form.DecodeFNCExceptionStr(itf(11404)));
            // 11404 is reported as "HTTP 404", the code less 11000.
            Assert.Equal("HTTP 404", form.DecodeFNCExceptionNumber(itf(11404)));
            Assert.StartsWith("There may be an issue with your internet connection", form.DecodeFNCExceptionStr(itf(12999)));
            // The rest of the connection range, up to 12999, shows the bare number.
            Assert.Equal("12999", form.DecodeFNCExceptionNumber(itf(12999)));
            Assert.Equal("Reinstall your VALNEVIK software and then try again.", form.DecodeFNCExceptionStr(itf(13000)));
            Assert.StartsWith("Your AccountRight is not recognised", form.DecodeFNCExceptionStr(itf(13001)));
            Assert.Equal("Registration cancelled.", form.DecodeFNCExceptionStr(itf(13002)));
            Assert.StartsWith("Your AccountRight version is not recognised", form.DecodeFNCExceptionStr(itf(13003)));
            Assert.Equal("Reinstall your VALNEVIK software and then try again.", form.DecodeFNCExceptionStr(itf(13004)));
            // 13005 is past the named codes, so it has no text, yet its number is still returned.
            Assert.Equal("", form.DecodeFNCExceptionStr(itf(13005)));
            Assert.Equal("13005", form.DecodeFNCExceptionNumber(itf(13005)));
            // 10999 lies below every decoded range.
            Assert.Equal("", form.DecodeFNCExceptionStr(itf(10999)));
            // Another facility (FACILITY_WIN32) is not decoded at all.
            Assert.Equal("", form.DecodeFNCExceptionStr(unchecked((int)0x80072EE7)));
            Assert.Equal("", form.DecodeFNCExceptionNumber(unchecked((int)0x80072EE7)));
            form.Dispose();
        }
    }
}
