/*
 * Holds the UDP broadcast discovery used by both example programs, plus an ICC-4C console
 * walkthrough. SearchEthernetIccBoards sends one search datagram from every local IPv4 address in
 * parallel and collects the replies into a shared list under a lock. The list keeps one
 * EthernetDevice per responding IP, each with the fixed port 5000. Main then follows the ICC-1C
 * flow: it loops until a COM or Ethernet connection succeeds, switches to PRO mode and prints
 * board data. It runs the lens steps only when all four low channel flags are set and TryGetSingle
 * accepts the filtered list of lens types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ICC4cPwmSdk.Device;
using ICC4cPwmSdk.Dtos;
using static ICC4cPwmSdk.Device.EConnectedDeviceType;

namespace Icc4cExample;

/// <summary>
/// Finds boards by UDP broadcast and returns each responding IP once.
/// </summary>
public static class EthernetSearcher
{
    private static readonly byte[] SearchMessage = Encoding.ASCII.GetBytes("VelrolioSearch");
    /// <summary>
    /// Replies are read on the socket bound to this port, so only answers sent back to it are seen.
    /// </summary>
    private const int SourcePort = 30320;
    private const int DestinationPort = 30321;
    /// <summary>
    /// Receive timeout in milliseconds: the listen loop for an address ends only after this long
    /// passes without a reply.
    /// </summary>
    private const int Timeout = 2000;

    public static List<EthernetDevice> SearchEthernetIccBoards()
    {
        try
        {
            var deviceList = new List<EthernetDevice>();

            // One task runs per local IPv4 address. The tasks run concurrently and all add to
            // deviceList, which is why each addition happens inside the lock.
            Parallel.ForEach(GetLocalIpAddresses(), ipAddress =>
                {
                    try
                    {
                        var from = new IPEndPoint(IPAddress.Parse(ipAddress), SourcePort);
                        var to = new IPEndPoint(IPAddress.Broadcast, DestinationPort);
                        // Binds to one local address and the fixed source port. A bind failure
                        // throws SocketException, which is caught below so that only this address
                        // is skipped.
                        using var udpClient = new UdpClient(from);
                        udpClient.Client.ReceiveTimeout = Timeout;
                        //Broadcasts Ethernet search message to the network.
                        udpClient.Send(SearchMessage, SearchMessage.Length, to);
                        // Reads replies until Receive throws, normally on timeout. There is no
                        // count limit, so any number of boards can answer.
                        while (true)
                        {
                            try
                            {
                                //Receives responses from ICC4cs devices.
                                var anyIp = new IPEndPoint(0, 0);
                                var receiveBuffer = udpClient.Receive(ref anyIp);
                                lock (deviceList)
                                {
                                    ReceiveMessage(receiveBuffer, anyIp, deviceList);
                                }

                            }
                            catch (Exception)
                            {
                                // Any receive error, including the timeout, closes the socket and
                                // ends the search on this address.
                                udpClient.Dispose();
                                break;
                            }
                        }
                    }
                    catch (SocketException)
                    {
                        // this interface can't search: the others go on
                    }
                }
            );
            // Parallel.ForEach returns only after every address has finished, so the list is
            // complete here.
            return deviceList;
        }
        catch (Exception)
        {
            // Failures outside the per-address handling, such as the host lookup, give an empty
            // list, which callers handle the same way as finding no boards.
            return new();
        }
    }

    /// <summary>
    /// Resolves this machine's host name and yields only IPv4 addresses, matching the IPv4
    /// broadcast target. The sequence is lazy and is enumerated by Parallel.ForEach.
    /// </summary>
    static IEnumerable<string> GetLocalIpAddresses()
    {
        var host = Dns.GetHostEntry(Dns.GetHostName());
        foreach (var ip in host.AddressList)
        {
            if (ip.AddressFamily == AddressFamily.InterNetwork)
            {
                yield return ip.ToString();
            }
        }
    }

    /// <summary>
    /// Runs under the lock on deviceList. Replies whose text starts with neither board prefix are
    /// ignored. A board whose IP is already listed is not added again, so repeated answers, or
    /// answers seen on two interfaces, give one entry.
    /// </summary>
    static void ReceiveMessage(byte[] receiveBuffer, IPEndPoint from, List<EthernetDevice> deviceList)
    {
        string receivedString = Encoding.UTF8.GetString(receiveBuffer);
        if (receivedString.StartsWith("ICC4con") || receivedString.StartsWith("ICC1con"))
        {
            EthernetDevice? device = ParseDevice(receivedString, from);
            if (device != null)
            {
                var sameDevice = deviceList.SingleOrDefault(dev => dev.Ip == device.Ip);
                if (sameDevice == null)
                {
                    deviceList.Add(device);
                }
            }
        }
    }

    /// <summary>
    /// Splits on '-' and takes the second part as the serial, so a reply like ICC4con-X-Y yields
    /// serial X. It returns null if there are fewer than two parts or the sender is 0.0.0.0. The
    /// port is always 5000, not the sender's UDP port.
    /// </summary>
    static EthernetDevice? ParseDevice(string receivedString, IPEndPoint from)
    {
        var listParsed = receivedString.Split('-');
        if (object.Equals(from.Address.ToString(), "0.0.0.0") || listParsed.Length < 2)
            return null;

        string serialNumber = listParsed[1];
        return new EthernetDevice(from.Address.ToString(), 5000, serialNumber);
    }
}

/// <summary>
/// Plain data for one discovered board; the search always sets Port to 5000.
/// </summary>
public class EthernetDevice
{
    public string Ip { get; set; }
    public int Port { get; set; }
    public string SerialNumber { get; set; }

    public EthernetDevice(string ip, int port, string serialNumber)
    {
        this.Ip = ip;
        this.Port = port;
        this.SerialNumber = serialNumber;
    }
}

class Icc4cExample
{
    static void Main(string[] args)
    {
        Console.WriteLine("Starting ICC-4C library example...");
        Icc1cSdkDeviceController? controller;
        // Same connection loop as the ICC-1C example: only a successful Connect breaks out. The
        // same controller class serves both boards, and its constructor flag is false for COM and
        // true for Ethernet.
        while (true)
        {
            Console.WriteLine("Select connection: C = COM, E = ETHERNET");
            ConsoleKeyInfo key = Console.ReadKey();
            Console.WriteLine();
            if (key.Key == ConsoleKey.C)
            {
                //Instantiate device to work in COM mode.
                controller = new Icc1cSdkDeviceController(false);
                Console.WriteLine("What is the COM number of the ICC-4c?");
                string? strComNumber = Console.ReadLine();
                int intComNumber;
                if (int.TryParse(strComNumber, out intComNumber))
                {
                    if (controller.Connect(intComNumber))
                        break;
                    else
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

                    if (devices.Count == 0)
                    {
                        Console.WriteLine("No ethernet boards found.");
                    }
                    else
                    {
                        Console.WriteLine($"Boards found({devices.Count}):");
                        // Print found ethernet boards and ask user which one to connect to if multiple were found
                        int i = 0;
                        // device is typed as nullable, but the list never holds null because
                        // ReceiveMessage adds only non-null parse results.
                        foreach (EthernetDevice? device in devices)
                        {
                            Console.WriteLine($"Index: {i}, Serial number: {device.SerialNumber}, IP: {device.Ip}, Port: {device.Port}");
                            i++;
                        }

                        Console.WriteLine("Select index of the device you want to connect.");
                        var indexString = Console.ReadLine();
                        int intIndex;
                        // Bounds check, so an out-of-range index prompts again instead of
                        // throwing.
                        if (int.TryParse(indexString, out intIndex) && intIndex >= 0 && intIndex < devices.Count)
                        {
                            if (controller.Connect(devices[intIndex].Ip, devices[intIndex].Port))
                                break;
                            else
                                Console.WriteLine("Connection failed.");
                        }
                    }
                }

                //Manual ethernet setup if IP address of ICC-4C is known.
                if (key.Key == ConsoleKey.S)
                {
                    Console.WriteLine("Specify IP address of the board:");
                    var ip = Console.ReadLine();
                    // Port 5000 matches the port the searcher assigns to found boards.
                    if (controller.Connect(ip!, 5000))
                        break;
                    else
                        Console.WriteLine("Connection failed.");
                }
            }
        }

        //We need to change operation mode to PRO before changing operation settings.
        controller.ChangeModeToPro();

        Console.WriteLine("Board info");

        string iccSerialNumber = controller.GetElectronicSerialNumber();
        string firmwareVersion = $"{controller.Status.GetBoardFirmwareMajorVersion()}.{controller.Status.GetBoardFirmwareMinorVersion()}.{controller.Status.GetBoardFirmwareRevisionVersion()}";
        Console.WriteLine("Board serial number: " + iccSerialNumber);
        Console.WriteLine("Board firmware version: " + firmwareVersion);

        //Check what type of device is connected to the controller
        var deviceType = controller.GetDeviceType();
        Console.WriteLine();
        Console.WriteLine("Connected device: " + Enum.GetName(typeof(EConnectedDeviceType), deviceType));
        Console.WriteLine();

        //Check if and right device/s are connected and print out device information
        var allChannelsInstalled = (controller.Status.GetInstalledChannelFlags() & 0xF) == 0xF;
        if (allChannelsInstalled)
        {
            // Device types counted as lenses; any other reported type is filtered out. The pairs
            // built next hold only the one reported type, at index 0.
            EConnectedDeviceType[] lensesTypes = { ECM, ICM, ECL, ICL_USB, ICL_RS485 };
            //Get all the devices alongside with their indexes.
            var deviceIndexPairs = 
                new[] { deviceType }
                .Select((device, index) => (device, index));

            //Filter out devices and their indexes of connected lenses.
            var lensesDevices = deviceIndexPairs
                .Where(deviceIndexPair => lensesTypes.Contains(deviceIndexPair.device));

            //We want only one modular device connected at once..
            if (lensesDevices.TryGetSingle(out var deviceWithIndex))
            {
                // With a one-element source, iccDeviceIndex is always 0.
                var (iccDevice, iccDeviceIndex) = deviceWithIndex;

                var iccDeviceName = Enum.GetName(typeof(EConnectedDeviceType), iccDevice);
                var iccSerial = controller.GetElectronicSerialNumber();
                Console.WriteLine($"Lens {iccDeviceName} ({iccSerial}) found");

                var iccTemperature = controller.TemperatureManager.GetDeviceTemperature();
                Console.WriteLine($"Lens temperature: {iccTemperature}°C");

                // Both limits are in milliamperes; they are converted to amperes in the loop
                // below.
                var iccMinimalCurrent = controller.DeviceEeprom.GetMaxNegativeCurrent();
                var iccMaximalCurrent = controller.DeviceEeprom.GetMaxPositiveCurrent();
                Console.WriteLine($"Minimum current is {iccMinimalCurrent} mA, maximum current is {iccMaximalCurrent} mA");

                Console.WriteLine();

                //Changing current in loop over max. interval
                var iccCurrentStep = (iccMaximalCurrent - iccMinimalCurrent) / 5;
                Console.WriteLine("Setting static current");

                controller.InputStage.ChangeActiveSystem(EInputSignalStageSystem.StaticInput);

                // Starts at the minimum and adds one fifth of the range on each pass: -300 to 300
                // mA gives a step of 120 and six settings from -0.3 A to 0.3 A, each held for one
                // second.
                for (float current = iccMinimalCurrent; current <= iccMaximalCurrent; current += iccCurrentStep)
                {
                    var currentInA = current / 1000.0f;
                    Console.WriteLine($"Current {currentInA} A");
                    controller.InputStage.StaticValue.SetCurrent(currentInA);
                    Thread.Sleep(1000);
                }

                Console.WriteLine("Setting static current to 0 A");
                // Returns the static output to zero before the input system switches to the
                // generator.
                controller.InputStage.StaticValue.SetCurrent(0);

                Console.WriteLine();

                //Running signal generator
                Console.WriteLine("Running signal generator");

                // signal generator works only with static_sys/signalgen_sys types
                controller.InputStage.ChangeActiveSystem(EInputSignalStageSystem.SignalGenerator);

                // The unit type is set before the amplitude, so the 0.2 is read as a current.
                controller.InputStage.SignalGenerator.SetUnitType(EICC4cPwmUnitType.Current);
                controller.InputStage.SignalGenerator.SetShape(ESignalGeneratorShape.Sinusoidal);
                controller.InputStage.SignalGenerator.SetAmplitude(0.2f);
                controller.InputStage.SignalGenerator.SetFrequency(5.0f);

                // Runs for about five seconds, one dot per second, until SwitchRunning(false).
                controller.InputStage.SignalGenerator.SwitchRunning(true);

                for (int i = 0; i < 5; i++)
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

                string eepromVersion = $"{controller.DeviceEeprom.GetEepromVersion()}.{controller.DeviceEeprom.GetEepromSubVersion()}";
                Console.WriteLine("EEPROM version: " + eepromVersion);

                // The printed count is the length of the returned array, not the requested 10.
                byte[] deviceSerialNumberEepromSection = controller.DeviceEeprom.GetBytes(0, 10);
                int deviceEepromSize = controller.DeviceEeprom.GetDeviceEepromSize();
                Console.WriteLine($"Printing {deviceSerialNumberEepromSection.Length}/{deviceEepromSize} bytes saved in EEPROM: {String.Join(", ", deviceSerialNumberEepromSection)}");

                Console.WriteLine();
                Console.WriteLine("Example finished.");
                // Waits for Enter so the console stays open.
                Console.ReadLine();
            }
            else
            {
                // Reached when all channel flags are set but TryGetSingle does not accept the
                // filtered list, for example when the reported type is not in lensesTypes.
                Console.WriteLine("No compatible (only modular) device is connected - check its connection or try to connect a different one.");
            }
        }
        else
        {
            // Reached when any of the four low channel flag bits is clear.
            Console.WriteLine("Support only for a maximum of one connected modular device at a time.");
        }
    }
}
