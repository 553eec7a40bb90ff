/*
 * Gives product codes spaced numbers; Unknown, value 0, is the default for an unset field.
 */
namespace DorriNia
{
    public enum ProductCode
    {
        Unknown = 0,
        BusinessBasics = 10,
        Accounting = 20,
        AccountingPlus = 30,
        Premier = 50,
        PremierEnterprise = 60
    }
}
