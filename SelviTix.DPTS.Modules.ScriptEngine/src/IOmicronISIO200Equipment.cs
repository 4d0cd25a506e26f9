using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace SelviTix.DPTS.Modules.ScriptEngine
{
    /// <summary>
    /// Same switch operations as the other switch-equipment contracts, but as a separate contract
    /// with its own pipe address.
    /// </summary>
    [ServiceContract]
    public interface IOmicronISIO200Equipment
    {
        [OperationContract]
        void Initialize();

        /// <summary>
        /// Move a switch and return true on success
        /// </summary>
        /// <param name="index">Switch index, 0 = Switch 1</param>
        /// <param name="newValue">New switch state, null = toggle</param>
        /// <returns>True/False</returns>
        [OperationContract]
        bool MoveSwitch(UInt32 index, bool? newValue = null);

        /// <summary>
        /// Keys are zero-based switch indices, values the wanted states.
        /// </summary>
        [OperationContract]
        bool MoveSwitches(IDictionary<uint, bool> positions);
    }
}
