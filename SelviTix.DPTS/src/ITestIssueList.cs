using System.Collections.Generic;

namespace SelviTix.DPTS
{
    /// <summary>
    /// A list of test issues
    /// </summary>
    public interface ITestIssueList : IList<ITestIssue>
    {
    }
}
