using System;

namespace SelviTix.DPTS
{
    /// <summary>
    /// The delegate of a project changed handler
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The arguments.</param>
    public delegate void ProjectChangedHandler(object sender, EventArgs args);
}
