/*
 * Holds two version strings as compile-time constants for callers.
 */
namespace SampleServiceNamespace
{
    public static class ProductInfo
    {
        public const string Version = "1.1.0";
        public const string VersionApi = "3.3.9";
    }
}
