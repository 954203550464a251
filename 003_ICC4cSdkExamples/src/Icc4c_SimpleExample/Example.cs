/*
 * Runs one controller through a fixed sequence: connect, read the connected device types, put
 * channel 0 on static input with a 2.45 diopter value and a 0.5 transition rate, then disconnect.
 */
using ICC4cPwmSdk.Device;
using ICC4cPwmSdk.Dtos;

namespace Icc4c_SimpleExample
{
    class Example
    {
        static void Main(string[] args)
        {
            var icc4c = new ICC4cPwmSdkDeviceController(false);

            icc4c.Connect(10);

            var connectedDevicesTypes = icc4c.GetConnectedDeviceTypes();

            icc4c.InputStage.ChangeActiveSystem(EChannel.Channel0, EInputSignalStageSystem.StaticInput);
            icc4c.InputStage.StaticValue.SetDiopter(EChannel.Channel0, 2.45f);
            icc4c.InputConditioningStage.OffsetAndScale.SetTransitionRate(EChannel.Channel0, 0.5f);

            //And so on...

            icc4c.Disconnect(true);
        }
    }
}
