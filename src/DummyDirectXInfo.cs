/*
 * Reports DirectX information as never valid, on any machine.
 */
using Daldarix.Common.Interfaces.UI;

namespace Daldarix.Applications.Queue
{
    public class DummyDirectXInfo : IDirectXInfo
    {
        public bool IsValid
        {
            get { return false; }
        }
    }
}
