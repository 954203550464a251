using System;
using System.Collections.Generic;
using System.Threading;
using ICC4cPwmSdk.Device;
using ICC4cPwmSdk.Dtos;

namespace Icc4c_SimpleExample
{
    /// <summary>
    /// This class presents a example of conntrolling an icc4c tunable lens with the SDK
    /// by entering focal power values on channel A and reading the feedback
    /// </summary>
    class SMAExample
    {

        // Code example for Hall feedback

        private static void Main(string[] args)
        {
            // Create a device control object
            var icc4c = new ICC4cPwmSdkDeviceController(false);

            // Connect to the ICC4c where ChannelA&B have focal power
            icc4c.Connect(14);

            // Check the connected device is a focal power tunable lens
            List<EConnectedDeviceType> connectedDevices = icc4c.GetConnectedDeviceTypes();
            
            // Set input signal stage to static value
            icc4c.InputStage.ChangeActiveSystem(EChannel.Channel0, EInputSignalStageSystem.StaticInput);

            // Set transition time to 3.5 s
            icc4c.InputConditioningStage.OffsetAndScale.SetTransitionRate(EChannel.Channel0, 3.50f);

            // Declared outside the loop so that the while condition can read the last line typed.
            string focalPower;
            do
            {
                // Reset on every pass. fp stays 0 when parsing fails.
                float fp = 0;
                float hallValue = 0;
                float fpValue = 0;
                float current = 0;

                Console.WriteLine("Enter focal power [dpt]:");
                focalPower = Console.ReadLine();
                // Text that does not parse is skipped. "q" also fails to parse, so nothing is sent
                // and the loop condition below then ends the loop.
                if (float.TryParse(focalPower, out fp))
                {
                    // Set focal power to the entered value
                    icc4c.InputStage.StaticValue.SetDiopter(EChannel.Channel0, fp);

                    // write the lens focal power value
                    Console.WriteLine("Set fp to " + fp);
                    // Gives the device a second after the new set point before the set point,
                    // stage output, current and Hall value are read back.
                    Thread.Sleep(1000);
                    var diopterSettings = icc4c.InputStage.StaticValue.GetDiopter(EChannel.Channel0);
                    Console.WriteLine("Set point [dpt]" + ":" + diopterSettings);

                    // read the signal conditioning stage output
                    fpValue = icc4c.SignalFlowManager.GetStageOutput(ESignalFlowPath.ChannelA, EStage.InputConditioningStage, EChannel.Channel0);
                    Console.WriteLine("FP value [dpt]: " + fpValue);

                    // read the output stage current
                    current = icc4c.OutputStage.GetOutputStageOutputCurrent(EChannel.Channel0);
                    Console.WriteLine("Current [A]: " + current);

                    // read the hall feedback
                    hallValue = icc4c.SignalFlowManager.HallFeedback.GetNormalisedHallSensor(ESensor.Sensor0);
                    Console.WriteLine("Hall value [-]: " + hallValue);

                    Console.WriteLine();
                }
            } while (focalPower != "q");

            icc4c.Disconnect();

        }
    }
}
