using System.ServiceModel;

namespace SelviTix.DPTS
{
    /// <summary>
    /// Prototype of a function caller to be used by the script host and the rest of the application
    /// </summary>
    [ServiceContract]
    public interface IFunctionCaller
    {
        /// <summary>
        /// Functions the call.
        /// </summary>
        /// <param name="moduleName">Name of the module.</param>
        /// <param name="functionName">Name of the function.</param>
        /// <param name="value">The value.</param>
        /// <returns>The result retrieved from the event</returns>
        [OperationContract]
        object[] FunctionCall(string moduleName, string functionName, object[] value);
    }
}
