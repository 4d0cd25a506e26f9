using System.Collections.Generic;

namespace SelviTix.DPTS
{
    /// <summary>
    /// A list of test remarks
    /// </summary>
    public interface ITestRemarkList : IList<ITestRemark>
    {
        /// <summary>
        /// Updates the remark.
        /// </summary>
        /// <param name="oldValue">The old remark.</param>
        /// <param name="newValue">The new remark.</param>
        void UpdateRemark(ITestRemark oldValue, ITestRemark newValue);
    }
}
