using System;

namespace SelviTix.DPTS
{
    /// <summary>
    /// Type of project to start
    /// </summary>
    public enum TestProjectType
    {
        /// <summary>
        /// Unknown project type
        /// </summary>
        Null,
        /// <summary>
        /// Server test 61850 Ed2
        /// </summary>
        Server61850Ed2Test
    }
}
