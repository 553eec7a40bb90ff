/*
 * Lists four button sets for a message box alert; OK, value 0, is the default.
 */
namespace DorriNia
{
    public enum MessageBoxAlertButtons
    {
        OK,
        OKCancel,
        YesNo,
        EraseCancel
    }
}
