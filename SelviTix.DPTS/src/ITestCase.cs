using System;

namespace SelviTix.DPTS
{
    /// <summary>
    /// A test case definition
    /// </summary>
    public interface ITestCase : ICloneable
    {
        /// <summary>
        /// Gets or sets the unique id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        string Name { get; set; }

        /// <summary>
        /// Gets or sets the script.
        /// </summary>
        /// <value>
        /// The script.
        /// </value>
        string Script { get; set; }

        /// <summary>
        /// Gets or sets the script of the condition of the test case.
        /// </summary>
        /// <value>
        /// The Condition.
        /// </value>
        string Condition { get; set; }

        /// <summary>
        /// Gets or sets the conditional status.
        /// </summary>
        /// <value>
        /// The conditional status.
        /// </value>
        Conditional Conditional { get; set; }

        /// <summary>
        /// Gets or sets the group unique identifier.
        /// </summary>
        /// <value>
        /// The group unique identifier.
        /// </value>
        Guid GroupId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ITestCase" /> is selected.
        /// </summary>
        /// <value>
        ///   <c>true</c> if selected; otherwise, <c>false</c>.
        /// </value>
        bool Selected { get; set; }

        /// <summary>
        /// Gets or sets the validation result.
        /// </summary>
        /// <value>
        /// The validation result.
        /// </value>
        ValidateResult ValidationResult { get; set; }

        /// <summary>
        /// Gets or sets the result.
        /// </summary>
        /// <value>
        /// The result.
        /// </value>
        Result Result { get; set; }

        /// <summary>
        /// Gets or sets the sequence order.
        /// </summary>
        /// <value>
        /// The sequence order.
        /// </value>
        int Sequence { get; set; }
    
        /// <summary>
        /// Gets or sets a value indicating whether this test case has unsaved changes.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this test case has unsaved changes; otherwise, <c>false</c>.
        /// </value>
        bool HasUnsavedChanges { get; set; }

    }
}
