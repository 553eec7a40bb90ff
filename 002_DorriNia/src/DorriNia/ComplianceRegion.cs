/*
 * Gives each compliance region a fixed number; an unset value equals Unknown, which is zero.
 */
namespace DorriNia
{
    public enum ComplianceRegion
    {
        Unknown = 0,
        AU = 0x3d,
        NZ = 0x40,
        MY = 0x41,
        /// <summary>
        /// SG's value, 60, is below AU's 0x3d (61), so these values don't rise in declaration
        /// order.
        /// </summary>
        SG = 60,
        HK = 0x56,
        GB = 0x57,
        CA = 0x58,
        US = 0x59,
        Asia = 90
    }
}
