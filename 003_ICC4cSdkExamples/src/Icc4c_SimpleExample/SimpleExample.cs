using System.Collections.Generic;
using ICC4cPwmSdk.Device;
using ICC4cPwmSdk.Dtos;

namespace Icc4c_SimpleExample
{
    /// <summary>
    /// This class presents a example of conntrolling an icc4c tunable lens with the SDK
    /// by setting a static focal power on channel A
    /// </summary>
    class SimpleExample
    {
        /// <summary>
        /// Runs once. Channel 0 is switched to static input before the diopter value is set. The
        /// 2.45 dpt value and the 0.5 transition rate are then written, and the device is
        /// disconnected.
        /// </summary>
        private static void Main(string[] args)
        {


            // Create a device control object
            var icc4c = new ICC4cPwmSdkDeviceController(false);

            // Connect to the ICC4c where ChannelA has been assigned focal power
            icc4c.Connect(10);

            // Check the connected device is a focal power tunable lens
            List<EConnectedDeviceType> connectedDevices = icc4c.GetConnectedDeviceTypes();
            
            // Set input signal stage to static value
            icc4c.InputStage.ChangeActiveSystem(EChannel.Channel0, EInputSignalStageSystem.StaticInput);

            // Set focal power to 2.45 D
            icc4c.InputStage.StaticValue.SetDiopter(EChannel.Channel0, 2.45f);

            // Set transition time to 0.5 s
            icc4c.InputConditioningStage.OffsetAndScale.SetTransitionRate(EChannel.Channel0, 0.5f);

            icc4c.Disconnect();
        }
    }
}
