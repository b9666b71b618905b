/*
 * Reports whether DirectX information is valid. DummyDirectXInfo always answers false.
 */
namespace Daldarix.Common.Interfaces.UI
{
    public interface IDirectXInfo
    {
        bool IsValid { get; }
    }
}
