/*
 * Declares the service contract for named variable list and file operations. Every operation
 * returns a ServiceResult holding an invoke id and an error code, and any further output comes
 * back through out parameters in the same reply.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace SelviTix.DPTS.Modules.Protocol.MMS
{
    [ServiceContract()]
    public interface IClient
    {
        [OperationContract()]
        ServiceResult DefineNamedVariableList(
            ObjectName variableListName,  
            System.Collections.Generic.List<String> namedVars);

        [OperationContract()]
        ServiceResult DeleteNamedVariableList(
            ObjectName variableListName,
            out int numberMatched,
            out int numberDeleted);

        [OperationContract()]
        ServiceResult FileDirectory(
            string fileSpecification,
            string continueAfter,
            out DirectoryEntry[] listOfDirectoryEntry,
            out bool moreFollows);

        [OperationContract()]
        ServiceResult FileDelete(string fileName);

    }
}
