/*
 * Supplies the fixed publisher name that product settings report.
 */
namespace Daldarix.Common.Base.Diagnostics
{
    public static class ProductVersionUtil
    {
        public static string PublisherName { get { return "Daldarix"; } }
    }
}
