using ICC4cPwmSdk.Device;
using ICC4cPwmSdk.Dtos;

namespace Icc4c_SimpleExample
{
    /// <summary>
    /// This class presents an emaple of how to set the analog input
    /// </summary>
    class AnalogInputExample
    {
        /// <summary>
        /// Switches channel 0 to the analog input, then saves the result as snapshot 2 and makes
        /// that snapshot the startup one. The two point arrays pair up by position, so 0 V maps to
        /// -2 dpt and 10 V maps to 3 dpt.
        /// </summary>
        private static void Main(string[] args)
        {
            // Create a device control object
            var icc4c = new ICC4cPwmSdkDeviceController(false);

            // Connect to the ICC4c where ChannelA&B have focal power
            icc4c.Connect(30);

            // Assign the input signal stage to the analog input
            icc4c.InputStage.ChangeActiveSystem(EChannel.Channel0, EInputSignalStageSystem.AnalogInput);

            // Set the unit type to Diopter
            icc4c.InputStage.AnalogInput.SetAnalogInputType(EChannel.Channel0, EICC4cPwmUnitType.Diopter);

            // Set the analog voltage points in Volts
            icc4c.InputStage.AnalogInput.SetAnalogInputVoltagePoints(EChannel.Channel0, new float[] { (float)0.0, (float)10.0 });

            // Set the associated value points in Diopters
            icc4c.InputStage.AnalogInput.SetAnalogInputValuePoints(EChannel.Channel0, new float[] { (float)-2.0, (float)3.0 });

            // Save the new configuration to a snapshot
            icc4c.SnapshotManager.SaveSnapshot(2);

            // Write this snapshot to be the startup
            icc4c.SnapshotManager.WriteStartupSnapshotNumber(2);

           // Disconnect from the device
            icc4c.Disconnect();
        }
    }
}
