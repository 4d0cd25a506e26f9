/*
 * Defines a WCF service contract through which scripts send log messages at four levels and ask
 * for a new log file with a given name and path.
 */
using System.ServiceModel;

namespace SelviTix.DPTS.Modules.ScriptEngine
{
    [ServiceContract]
    public interface IScriptLog
    {
        [OperationContract]
        void Warn(string message);

        [OperationContract]
        void Debug(string message);

        [OperationContract]
        void Error(string message);

        [OperationContract]
        void Info(string message);

        [OperationContract]
        void NewLogFile(string fileName, string path);
    }
}
