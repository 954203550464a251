using System;
using System.Collections.Generic;
using ICC4cPwmSdk.Device;
using ICC4cPwmSdk.Dtos;

namespace Icc4c_SimpleExample
{
    /// <summary>
    /// This class presents an example the use of Vector Pattern Memory (VPM)
    /// </summary>
    class VpmExample
    {
        private static void Main(string[] args)
        {
            // Create a device control object
            var icc4c = new ICC4cPwmSdkDeviceController(false);

            // Connect to the ICC4c where ChannelA&B have focal power
            bool response = icc4c.Connect(12);
            // Stops before any configuration when Connect reports failure.
            if (!response) throw new Exception("Failed to connect");

            Console.WriteLine(icc4c.GetElectronicSerialNumber());

            // Six points, written from bank location 0. At the 5 Hz sample rate set below, each
            // point lasts 1/5 = 0.2 s. One pass therefore takes 1.2 s, and 10 cycles take about 12
            // s.
            List<float> vpmValues = new List<float>{0.00f, 0.25f, 0.50f, 0.75f, 1.00f, 2.00f};

            // Change the units to Diopter for channel A
            icc4c.InputStage.ArbitraryVector.SetUnitType(EChannel.Channel0, EICC4cPwmUnitType.Diopter);

            // Change the number of cycles to 10
            icc4c.InputStage.ArbitraryVector.SetCycles(EChannel.Channel0, 10);

            // External trigger start vpm
            icc4c.InputStage.ArbitraryVector.SetExternalTrigger(EChannel.Channel0, EExternalTriggerType.RisingEdge);

            // GPIO1 is the input trigger
            icc4c.InputStage.ArbitraryVector.SetExternalTriggerGpio(EChannel.Channel0,
                                                                   EExternalTriggerGpiox.Input);

            // VPM is running in the voice coil motor control modus.
            icc4c.SetActiveSystem(EIcc4cControlModeSystems.CurrentMode,
                                 EChannel.Channel0);

            // Set VPM to input signal system
            icc4c.InputStage.ChangeActiveSystem(EChannel.Channel0, EInputSignalStageSystem.VectorPattern);

            // Assign values to the VPM playback bank locations
            icc4c.VectorPatternMemory.SetInputSignalVectorPatternValues(EChannel.Channel0, vpmValues, 0, false);

            // Define the rate at which the output signal updates.
            // The update rate is defined in Hertz.
            // The inverse of the update rate is the time interval between each output signal step.
            icc4c.InputStage.ArbitraryVector.SetSampleRate(EChannel.Channel0, 5.00f);

            // Allow the device to react to the external signal input stage trigger
            icc4c.InputStage.ArbitraryVector.SwitchArbitraryVector(EChannel.Channel0, true);
            // Waits on key presses. Any key other than Q is ignored and playback keeps running.
            while (true)
            {
                if (Console.ReadKey().Key == ConsoleKey.Q)
                {
                    // Stop the playback of VPM, set the ICC4c focal power to zero
                    icc4c.InputStage.ArbitraryVector.SwitchArbitraryVector(EChannel.Channel0, false);
                    break;
                }
            }

            // Disconnect from the device
            icc4c.Disconnect();
        }
    }
}
