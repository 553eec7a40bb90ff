// Stand-in for the update-notification client FNCClient11Lib (a Windows COM library that cannot
// be had here). The notification server is the folder named by the environment variable
// VALNEVIK_FNC_SERVER; update messages are on unless VALNEVIK_FNC_UPDATES is "off".
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace FNCClient11Lib
{
    public interface IUSAgent6
    {
        bool IsServiceEnabled(string sProductCode);
        bool IsConnectedToNotificationServer(string sProductCode);
    }

    public interface IProfileMgr6
    {
        void CollectDefaultData(string sProductCode, bool bOverwrite);
        void AddGroup(string sProductCode, string sGroup);
        void SetValue(string sProductCode, string sGroup, string sName, string sValue);
        void UploadCollection(string sProductCode);
    }

    internal static class NotificationServer
    {
        // FACILITY_ITF with code 12029 (cannot connect), in the range the client reports for
        // connection failures.
        internal const int E_CANNOT_CONNECT = unchecked((int)0x80042EFD);

        internal static string Folder
        {
            get { return Environment.GetEnvironmentVariable("VALNEVIK_FNC_SERVER") ?? ""; }
        }
    }

    public class USAgent : IUSAgent6
    {
        public bool IsServiceEnabled(string sProductCode)
        {
            return !string.Equals(Environment.GetEnvironmentVariable("VALNEVIK_FNC_UPDATES"), "off", StringComparison.OrdinalIgnoreCase);
        }

        public bool IsConnectedToNotificationServer(string sProductCode)
        {
            return NotificationServer.Folder.Length > 0 && Directory.Exists(NotificationServer.Folder);
        }
    }

    public class ProfileMgr : IProfileMgr6
    {
        // Product code -> group -> value name -> value.
        private Dictionary<string, Dictionary<string, Dictionary<string, string>>> m_Profiles =
            new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();

        private Dictionary<string, Dictionary<string, string>> Profile(string sProductCode)
        {
            Dictionary<string, Dictionary<string, string>> groups;
            if (!m_Profiles.TryGetValue(sProductCode, out groups))
            {
                groups = new Dictionary<string, Dictionary<string, string>>();
                m_Profiles[sProductCode] = groups;
            }
            return groups;
        }

        public void CollectDefaultData(string sProductCode, bool bOverwrite)
        {
            AddGroup(sProductCode, "DEFAULT");
            Profile(sProductCode)["DEFAULT"]["MACHINENAME"] = Environment.MachineName;
            Profile(sProductCode)["DEFAULT"]["USERNAME"] = Environment.UserName;
            Profile(sProductCode)["DEFAULT"]["DATE"] = DateTime.Now.ToString("s");
        }

        public void AddGroup(string sProductCode, string sGroup)
        {
            if (!Profile(sProductCode).ContainsKey(sGroup))
            {
                Profile(sProductCode)[sGroup] = new Dictionary<string, string>();
            }
        }

        public void SetValue(string sProductCode, string sGroup, string sName, string sValue)
        {
            Profile(sProductCode)[sGroup][sName] = sValue;
        }

        public void UploadCollection(string sProductCode)
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, Dictionary<string, string>> group in Profile(sProductCode))
            {
                sb.AppendLine("[" + group.Key + "]");
                foreach (KeyValuePair<string, string> value in group.Value)
                {
                    sb.AppendLine(value.Key + "=" + value.Value);
                }
            }
            try
            {
                File.WriteAllText(Path.Combine(NotificationServer.Folder, sProductCode + ".txt"), sb.ToString());
            }
            catch (Exception ex)
            {
                throw new COMException("Cannot connect to the notification server: " + ex.Message, NotificationServer.E_CANNOT_CONNECT);
            }
        }
    }
}
