/*
 * Lists the discovered devices on the console and asks the user to pick one by its 1-based number.
 * The choice is accepted only if that device matches one of the given lens types; otherwise the
 * user is asked again. After a valid choice, the SDK logger severity is set to Disable.
 */
using System;
using System.Linq;
using ICC4cPwmSdk.ConfigurationSdkLogger;
using ICC4cPwmSdk.ConnectionEstablishment;
using ICC4cPwmSdk.Device;
using ICC4cPwmSdk.Structures;

namespace Icc4cExample
{
    internal class Example
    {
        void someMethodThatChoosesDevice(EConnectedDeviceType[] lensesTypes)
        {
            var availableDevices = ICC4cPwmSdk.ConnectionEstablishment.ConnectionUtilities
                .DiscoverDevices().ToList();
            Console.WriteLine("Available devices:");
            int deviceNumber = 0;
            foreach (var device in availableDevices)
            {
                Console.WriteLine($"  {deviceNumber + 1}. {device}");
                deviceNumber++;
            }
            Console.Write("Which device do you wish to connect? Number: ");

            var indexToConnect = Console.ReadLine();
            var lensesTypesString = lensesTypes.Select(deviceType => Enum.GetName(typeof(EConnectedDeviceType), deviceType)).ToList();
            // Pairs each discovered device with its position in the list and keeps only the
            // positions of devices that match a requested type, so the check below uses the same
            // 0-based index as the list.
            var lensDeviceIndexes = availableDevices.Select((device, index) => (device, index))
                .Where(deviceIndexPair => lensesTypes.Contains(deviceIndexPair.device))
                .Select(deviceIndexPair => deviceIndexPair.index).ToList();

            // Converts the 1-based answer to a 0-based index, so "3" becomes 2. Non-numeric text
            // becomes -1, which no position matches.
            var indexToConnectFormatted = int.TryParse(indexToConnect, out var parsedIndex) ? parsedIndex - 1 : -1;
            if (string.IsNullOrEmpty(indexToConnect) || !lensDeviceIndexes.Contains(indexToConnectFormatted))
            {
                Console.WriteLine("\nInvalid input. Please choose an existing device from the ones available.\n");
                // An invalid answer restarts the whole method, including discovery and printing.
                // The return after it makes the code below run only for the accepted choice.
                someMethodThatChoosesDevice(lensesTypes);
                return;
            }

            var selectedDevice = availableDevices[indexToConnectFormatted];
            Console.WriteLine();

            Logger.LogSeverity = ICC4cPwmSdk.ConfigurationSdkLogger.ELogSeverity.Disable;
        }
    }
}
