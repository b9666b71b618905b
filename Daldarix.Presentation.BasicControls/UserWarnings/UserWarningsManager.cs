/*
 * Implements the user-warnings interface without adding any members of its own.
 */
using Daldarix.Common.Interfaces.Forms;

namespace Daldarix.Presentation.BasicControls.UserWarnings
{
    public class UserWarningsManager : IUserWarnings
    {
    }
}
