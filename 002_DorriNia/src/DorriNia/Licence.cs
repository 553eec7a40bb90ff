namespace DorriNia
{
    /// <summary>
    /// The licence held by frmMain; nothing reads or sets any of its members.
    /// </summary>
    public class Licence
    {
    }
}
