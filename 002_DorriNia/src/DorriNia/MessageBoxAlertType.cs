/*
 * Lists three alert kinds; Information, value 0, is the default for an unset field.
 */
namespace DorriNia
{
    public enum MessageBoxAlertType
    {
        Information,
        Error,
        Question
    }
}
