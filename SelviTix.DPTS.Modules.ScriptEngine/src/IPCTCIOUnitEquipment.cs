using System.Collections.Generic;
using System.ServiceModel;

namespace SelviTix.DPTS.Modules.ScriptEngine
{
    /// <summary>
    /// Shares the switch contract shape with the other equipment interfaces; its address comes from
    /// its own type name.
    /// </summary>
    [ServiceContract]
    public interface IPCTCIOUnitEquipment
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
        bool MoveSwitch(uint index, bool? newValue = null);

        /// <summary>
        /// Keys are zero-based switch indices, values the wanted states.
        /// </summary>
        [OperationContract]
        bool MoveSwitches(IDictionary<uint, bool> positions);
    }
}
