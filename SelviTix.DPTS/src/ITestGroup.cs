using System;
using System.Collections.Generic;

namespace SelviTix.DPTS
{
    /// <summary>
    /// A test group definition
    /// </summary>
    public interface ITestGroup : ICloneable 
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        string Name { get; set; }

        /// <summary>
        /// Gets or sets the unique id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the test cases.
        /// </summary>
        /// <value>
        /// The test cases.
        /// </value>
        IDictionary<Guid, ITestCase> TestCases { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ITestGroup" /> is selected.
        /// </summary>
        /// <value>
        ///   <c>true</c> if selected; otherwise, <c>false</c>.
        /// </value>
        bool? Selected { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this is glorbal settings script
        /// </summary>
        /// <value>
        ///   <c>true</c> if global settings script; otherwise, <c>false</c>.
        /// </value>
        bool Global { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this is an non optional SCL checker script
        /// </summary>
        /// <value>
        ///   <c>true</c> if SCL checker script; otherwise, <c>false</c>.
        /// </value>
        bool SCLCheckerScript { get; set; }

        /// <summary>
        /// Adds a script for this groep definition
        /// </summary>
        /// <param name="id">The id of the script</param>
        /// <param name="name">Name of the script</param>
        /// <param name="comresult">The compilation result</param>
        /// <param name="testResult">The test result.</param>
        void AddNewScript(Guid id, string name, ValidateResult comresult, Result testResult);

        /// <summary>
        /// Gets or sets the sequence order.
        /// </summary>
        /// <value>
        /// The sequence order.
        /// </value>
        int Sequence { get; set; }
    }
}
