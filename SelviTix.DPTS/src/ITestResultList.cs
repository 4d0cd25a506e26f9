using System.Collections.Generic;

namespace SelviTix.DPTS
{
    /// <summary>
    /// A list of test results
    /// </summary>
    public interface ITestResultList : IList<ITestResult>
    {
    }
}
