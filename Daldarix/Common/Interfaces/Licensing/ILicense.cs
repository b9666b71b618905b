/*
 * Exposes whether a license is a trial license.
 */
namespace Daldarix.Common.Interfaces.Licensing
{
    public interface ILicense
    {
        bool IsTrialLicense { get; }
    }
}
