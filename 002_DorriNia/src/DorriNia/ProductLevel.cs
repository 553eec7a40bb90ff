/*
 * Lists product levels; Unknown is zero, so an unset ProductLevel equals Unknown.
 */
namespace DorriNia
{
    public enum ProductLevel
    {
        Unknown = 0,
        Full = 1,
        Education = 2,
        TestDrive = 3
    }
}
