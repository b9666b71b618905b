/*
 * Declares a license controller class that has no members.
 */
namespace Daldarix.Common.Licensing.LicensingSolidworks
{
    public class SwxLicenseController
    {
    }
}
