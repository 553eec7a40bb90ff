using System.Windows.Forms;

namespace DorriNia
{
    /// <summary>
    /// Shows an alert with the icon of its type and an OK button; a non-empty detail line is
    /// shown under the message.
    /// </summary>
    public static class MessageBoxAlert
    {
        public static DialogResult Show(MessageBoxAlertType eType, string sMessage, string sDetail, string sCaption)
        {
            MessageBoxIcon eIcon = MessageBoxIcon.Information;
            if (eType == MessageBoxAlertType.Error)
            {
                eIcon = MessageBoxIcon.Error;
            }
            else if (eType == MessageBoxAlertType.Question)
            {
                eIcon = MessageBoxIcon.Question;
            }

            if (!string.IsNullOrEmpty(sDetail))
            {
                sMessage += "\r\n\r\n" + sDetail;
            }

            return MessageBox.Show(sMessage, sCaption, MessageBoxButtons.OK, eIcon);
        }
    }
}
