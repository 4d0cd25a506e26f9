using System.Collections.Generic;

namespace SelviTix.DPTS
{
    /// <summary>
    /// The delegate of a report validation results event
    /// </summary>
    /// <param name="results">The results.</param>
    public delegate void ReportValidationResultsHandler(List<IValidationResult> results);
}
