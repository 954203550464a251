/*
 * Console walkthrough for a single-lens ICC-1C board. It loops on keyboard prompts until a COM or
 * Ethernet connection succeeds, using EthernetSearcher from the Icc4cExample namespace for
 * automatic discovery. It then switches the board to PRO mode and runs the remaining steps in a
 * fixed order on that one controller: it prints board and lens data, steps a static current across
 * the lens's range, runs the sine signal generator for about five seconds, and prints the EEPROM
 * version and a byte dump. Each hardware step selects its input system with ChangeActiveSystem
 * before configuring it, so the settings reach the active system.
 */
using System;
using System.Linq;
using System.Threading;
using Icc4cExample;
using ICC4cPwmSdk.Device;
using ICC4cPwmSdk.Dtos;

namespace Icc1cExample;

internal class Icc1cExample
{
    static void Main(string[] args)
    {
        Console.WriteLine("Starting basic ICC-1C example...");
        Icc1cSdkDeviceController controller;
        // Repeats until one Connect call returns true. An unknown key, an unparsable number or a
        // failed connection all fall through to a new prompt. Each pass builds a fresh controller,
        // so only the instance that connected is used after the loop.
        while (true)
        {
            Console.WriteLine("Select connection: C = COM, E = ETHERNET");
            ConsoleKeyInfo key = Console.ReadKey();
            Console.WriteLine();
            if (key.Key == ConsoleKey.C)
            {
                //Instantiate device to work in COM mode.
                controller = new Icc1cSdkDeviceController(false);
                Console.WriteLine("What is the COM number of the ICC-1c?");
                string? strComNumber = Console.ReadLine();
                int iComNumber;
                if (int.TryParse(strComNumber, out iComNumber))
                {
                    if (controller.Connect(iComNumber))
                        break;
                    Console.WriteLine("Connection failed.");
                }
            }
            if (key.Key == ConsoleKey.E)
            {
                //Instantiate device to work in ETHERNET mode.
                controller = new Icc1cSdkDeviceController(true);
                Console.WriteLine("Static IP or automatic search? A = auto, S = static");
                key = Console.ReadKey();
                Console.WriteLine();

                // Automatic ethernet setup
                if (key.Key == ConsoleKey.A)
                {
                    // Search for Ethernet boards
                    var devices = EthernetSearcher.SearchEthernetIccBoards();

                    // The search returns an empty list both when no board answers and when the
                    // search itself fails, so both cases end here and the menu starts again.
                    if (devices.Count == 0)
                    {
                        Console.WriteLine("No ethernet boards found.");
                    }
                    else
                    {
                        Console.WriteLine($"Boards found({devices.Count}):");
                        // Print found ethernet boards and ask user which one to connect to if multiple were found
                        var i = 0;
                        foreach (var device in devices)
                        {
                            Console.WriteLine($"Index: {i}, Serial number: {device.SerialNumber}, IP: {device.Ip}, Port: {device.Port}");
                            i++;
                        }

                        Console.WriteLine("Select index of the device you want to connect.");
                        var indexString = Console.ReadLine();
                        int intIndex;
                        // The index is checked against the list bounds, so typing 3 when three
                        // boards were found (valid 0 to 2) prompts again instead of throwing.
                        if (int.TryParse(indexString, out intIndex) && intIndex >= 0 && intIndex < devices.Count)
                        {
                            if (controller.Connect(devices[intIndex].Ip, devices[intIndex].Port))
                                break;
                            Console.WriteLine("Connection failed.");
                        }
                    }
                }

                //Manual ethernet setup if IP address of ICC-1C is known.
                if (key.Key == ConsoleKey.S)
                {
                    Console.WriteLine("Specify IP address of the board:");
                    var ip = Console.ReadLine();
                    // Port 5000 is the same fixed port the searcher assigns to discovered boards;
                    // the null-forgiving operator only silences the compiler and does not check
                    // the input.
                    if (controller.Connect(ip!, 5000))
                        break;
                    Console.WriteLine("Connection failed.");
                }
            }
        }

        //We need to change operation mode to PRO before changing operation settings.
        controller.ChangeModeToPro();

        Console.WriteLine("Board info");

        var iccSerialNumber = controller.GetElectronicSerialNumber();
        var firmwareVersion = $"{controller.Status.GetBoardFirmwareMajorVersion()}.{controller.Status.GetBoardFirmwareMinorVersion()}.{controller.Status.GetBoardFirmwareRevisionVersion()}";
        Console.WriteLine("Board serial number: " + iccSerialNumber);
        Console.WriteLine("Board firmware version: " + firmwareVersion);

        //Check what type of device is connected to the controller
        var deviceType = controller.GetDeviceType();
        Console.WriteLine();
        Console.WriteLine("Connected device: " + Enum.GetName(typeof(EConnectedDeviceType), deviceType));
        Console.WriteLine();

        //Because ICC-1C controls only one lens, there is no need for checking which device is connected in this example.
        var iccDeviceName = Enum.GetName(typeof(EConnectedDeviceType), deviceType);
        // The serial is read again here; the single-lens board needs no filtering by device type
        // before the lens steps.
        var iccSerial = controller.GetElectronicSerialNumber();
        Console.WriteLine($"Lens {iccDeviceName} ({iccSerial}) found");

        var iccTemperature = controller.TemperatureManager.GetDeviceTemperature();
        Console.WriteLine($"Lens temperature: {iccTemperature}°C");

        // Both limits are in milliamperes, as the printed text and the later division by 1000
        // show.
        var iccMinimalCurrent = controller.DeviceEeprom.GetMaxNegativeCurrent();
        var iccMaximalCurrent = controller.DeviceEeprom.GetMaxPositiveCurrent();
        Console.WriteLine($"Minimum current is {iccMinimalCurrent} mA, maximum current is {iccMaximalCurrent} mA");

        Console.WriteLine();

        //Changing current in loop over max. interval
        Console.WriteLine("Setting static current");

        controller.InputStage.ChangeActiveSystem(EInputSignalStageSystem.StaticInput);

        // One fifth of the range, so the loop visits six evenly spaced values: for -300 and 300 mA
        // the step is 120 and the currents are -300, -180, -60, 60, 180 and 300 mA.
        var iccCurrentStep = (iccMaximalCurrent - iccMinimalCurrent) / 5;

        for (float current = iccMinimalCurrent; current <= iccMaximalCurrent; current += iccCurrentStep)
        {
            // SetCurrent takes amperes, so 180 mA becomes 0.18 A.
            var currentInA = current / 1000.0f;
            Console.WriteLine($"Current {currentInA} A");
            controller.InputStage.StaticValue.SetCurrent(currentInA);
            // Keeps each value applied for one second before the next step.
            Thread.Sleep(1000);
        }

        Console.WriteLine("Setting static current to 0 A");
        // Leaves the static output at zero instead of at the last, maximal step before the input
        // system is switched.
        controller.InputStage.StaticValue.SetCurrent(0);

        Console.WriteLine();

        //Running signal generator
        Console.WriteLine("Running signal generator");

        // signal generator works only with static_sys/signalgen_sys types
        controller.InputStage.ChangeActiveSystem(EInputSignalStageSystem.SignalGenerator);

        // The unit type is set first so that the amplitude of 0.2 below is read as a current.
        controller.InputStage.SignalGenerator.SetUnitType(EICC4cPwmUnitType.Current);
        controller.InputStage.SignalGenerator.SetShape(ESignalGeneratorShape.Sinusoidal);
        controller.InputStage.SignalGenerator.SetAmplitude(0.2f);
        controller.InputStage.SignalGenerator.SetFrequency(5.0f);

        // The generator outputs only between the two SwitchRunning calls; the loop below keeps it
        // running for about five seconds and prints one dot per second.
        controller.InputStage.SignalGenerator.SwitchRunning(true);

        for (var i = 0; i < 5; i++)
        {
            Console.Write(".");
            Thread.Sleep(1000);
        }

        controller.InputStage.SignalGenerator.SwitchRunning(false);

        Console.WriteLine();
        Console.WriteLine("Signal generator stopped");

        Console.WriteLine();

        //Printing EEPROM sections of device. These contains for example device serial number or information about temperature curve.
        Console.WriteLine("Device EEPROM");

        var eepromVersion = $"{controller.DeviceEeprom.GetEepromVersion()}.{controller.DeviceEeprom.GetEepromSubVersion()}";
        Console.WriteLine("EEPROM version: " + eepromVersion);

        // The printed count is the length of the returned array, not the requested 10, and the
        // bytes appear as decimal numbers separated by commas.
        var deviceSerialNumberEepromSection = controller.DeviceEeprom.GetBytes(0, 10);
        var deviceEepromSize = controller.DeviceEeprom.GetDeviceEepromSize();
        Console.WriteLine($"Printing {deviceSerialNumberEepromSection.Length}/{deviceEepromSize} bytes saved in EEPROM: {string.Join(", ", deviceSerialNumberEepromSection)}");

        Console.WriteLine();
        Console.WriteLine("Example finished.");
        // Waits for Enter so the console stays open after the example ends.
        Console.ReadLine();
    }
}
