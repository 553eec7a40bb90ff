/*
 * Holds fixed names for a license assembly file, its namespace and a resource file. It also holds
 * four key strings: product code, license type, product version and product region.
 */
namespace DorriNia
{
    internal static class LicenseInfoConstants
    {
        internal const string LICENSE_ASSEMBLY_NAME = "Huxley.License.dll";
        internal const string LICENSE_ASSEMBLY_NAMESPACE = "Huxley.License";
        internal const string LICENSE_RESOURCE_FILE = "Huxley.License.resource";
        internal const string PRODUCT_CODE = "ProductCode";
        internal const string PRODUCT_LICENSE_TYPE = "LicenseType";
        internal const string PRODUCT_MAJOR_VERSION = "ProductVersion";
        internal const string PRODUCT_REGION = "ProductRegion";
    }
}
