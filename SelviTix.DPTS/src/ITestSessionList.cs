using System.Collections.Generic;

namespace SelviTix.DPTS
{
    /// <summary>
    /// A list of test sessions
    /// </summary>
    public interface ITestSessionList : IList<ITestSession>
    {
    }
}
