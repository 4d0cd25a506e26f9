using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace SelviTix.DPTS.Modules.ScriptEngine
{
    /// <summary>
    /// Switch indices are zero-based here as in the single-switch call.
    /// </summary>
    [ServiceContract]
    public interface IOmicronCMCEquipment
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
        /// Sets several switches at once, keyed by zero-based index with the target state.
        /// </summary>
        [OperationContract]
        bool MoveSwitches(IDictionary<uint, bool> positions);

        /// <summary>
        /// Toggle the Analog Output Function of the CMCompact
        /// </summary>
        /// <param name="channel">CMCMXChannel</param>
        /// <param name="voltageH">Output voltage High</param>
        /// <param name="currentH">Current dependent on burden</param>
        /// <param name="voltageL">Output voltage Low</param>
        /// <param name="currentL">Current dependent on burden</param>
        /// <param name="frequency">Output Frequency</param>
        /// <param name="state">True/False/Null(toggle)</param>
        /// <returns>True/False</returns>
        [OperationContract]
        bool ToggleAnalogOutput(CMCMXChannel channel, double voltageH, double currentH, double voltageL, double currentL, int frequency, bool? state = null);

        /// <summary>
        /// Toggle the Power Up function of the CMCompact
        /// </summary>
        /// <param name="voltage">(50-200Vdc)</param>
        /// <returns>True/False</returns>
        [OperationContract]
        bool TogglePowerUp(int voltage);

        /// <summary>
        /// Toggle the Power Down function of the CMCompact
        /// </summary>
        /// <param name="voltage">(50-200Vdc)</param>
        /// <returns>True/False</returns>
        [OperationContract]
        bool TogglePowerDown(int voltage);

        /// <summary>
        /// Sends one raw command string and returns the device reply as text.
        /// </summary>
        [OperationContract]
        string CMExec(string command);

        /// <summary>
        /// Results are expected in the same order as the commands sent.
        /// </summary>
        [OperationContract]
        List<string> CMExecBatch(List<string> commands);
    }
}
