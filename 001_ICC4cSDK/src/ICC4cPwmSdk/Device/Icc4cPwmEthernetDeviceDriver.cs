/*
 * Carries the Zendalin device protocol over a TCP connection to port 5000, filling in the
 * transport hooks the abstract base driver calls. Connect opens the TcpClient and NetworkStream,
 * which every read, write and drain then shares. Replies are framed by '~' bytes, or read at a
 * fixed length when the caller knows the size. Writes send at once and do not wait for a reply;
 * reads block on the stream, bounded by the client's ReceiveTimeout. Disconnect first returns the
 * device to simple mode when needed, then always closes the socket.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using GeneralModuleCore.Device.Zendalin;
using GeneralModuleCore.Resources;
using ICC4cPwmSdk.Utils;
using Microsoft.Extensions.Logging;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Services;

namespace ICC4cPwmSdk.Device;

public class Icc4CPwmEthernetDeviceDriver : AbstractZendalinDeviceDriver, IIcc4CPwmDeviceDriver
{
    private static readonly ILogger Logger =
        OptoLoggingFactory.CreateLogger(System.Reflection.MethodBase.GetCurrentMethod()!.DeclaringType!);

    private TcpClient? _client;
    private NetworkStream? _stream;
    private string _ipAddress = "";
    /// <summary>
    /// Counts recursive retries within Connect; reset to zero once a pass reaches GetStream.
    /// </summary>
    private int _reconnectAttempts;
    /// <summary>
    /// Set only by Connect from the live connection state and cleared by Disconnect;
    /// ReconnectToDevice reports it.
    /// </summary>
    private bool _reconnectToDevice;

    #region Abstract and Virtual methods

    protected override bool Connect(string ipAddress)
    {
        _ipAddress = ipAddress;

        try
        {
            _client?.Close();
            _client = new TcpClient {ReceiveTimeout = Icc4CPwmModuleSdkConstants.EthernetConstants.EthernetReadTimeout};
            // Wait with a timeout returns false instead of throwing when time runs out, so the
            // Connected check below decides.
            _client.ConnectAsync(ipAddress, 5000).Wait(Icc4CPwmModuleSdkConstants.EthernetConstants.ConnectionTimeout);

            // Each failed pass retries recursively until ReconnectAttempts is reached. After that,
            // GetStream on an unconnected client throws InvalidOperationException, and the catch
            // returns false.
            if (!_client.Connected && _reconnectAttempts < Icc4CPwmModuleSdkConstants.EthernetConstants.ReconnectAttempts)
            {
                _reconnectAttempts++;
                return Connect(ipAddress);
            }

            _stream = _client.GetStream();
            _reconnectAttempts = 0;
            return _reconnectToDevice = _client.Connected;
        }
        catch (Exception e)
        {
            Logger.LogError(e, "Exception in {Component}. Message: {Message}", GetType().Name, e.Message);
            return _client.Connected;
        }
    }

    protected override void Disconnect()
    {
        try
        {
            // Sends the change-to-simple-mode message only when the probe says the device is not
            // already in simple mode; the finally block closes the client and stream even if this
            // fails.
            if (!IsSimpleMode())
            {
                DiscardBuffers();
                WaitForResponse(() =>
                {
                    WriteMessage(GeneralModuleCoreConstants.ZendalinConstants.ChangeModeToSimpleMessage);
                });
            }
        }
        finally
        {
            _client?.Close();
            _stream?.Close();
            _reconnectToDevice = false;
        }
    }

    protected override bool IsConnected()
    {
        if (!_client.Connected) return false;

        try
        {
            // A socket that polls readable yet has zero bytes available has been closed by the
            // peer.
            return !(_client.Client.Poll(1, SelectMode.SelectRead) && _client.Client.Available == 0);
        }
        catch (SocketException)
        {
            return false;
        }
    }

    protected override bool Reconnect()
    {
        return Connect(_ipAddress);
    }

    protected override bool IsEthernet()
    {
        return true;
    }

    protected override void WriteMessage(byte[] message)
    {
        _stream.Write(message, 0, message.Length);
    }

    protected override void DiscardBuffers()
    {
        // Drains stale bytes in 2048-byte chunks until none remain, so the next read sees only the
        // new reply.
        var response = new byte[2048];
        do
        {
        } while (_stream.DataAvailable && _stream.Read(response, 0, response.Length) > 0);
    }

    protected override bool WaitForResponse(Action writeMessage, int responseLength = 0, int customTimeout = 500)
    {
        // Runs the write and returns true at once; responseLength and customTimeout play no part
        // here.
        writeMessage();
        return true;
    }

    protected override byte[] ReadMessage(int length)
    {
        var response = new byte[length];

        // Blocks until exactly length bytes arrive; an early end of stream throws, which
        // IsSimpleMode turns into false.
        _stream.ReadExactly(response, 0, length);

        return response;
    }

    protected override byte[] ReadMessage()
    {
        var response = new byte[500];

        var count = 0;
        // Reads until a '~' appears after index 0, the 500-byte buffer fills, or the stream ends.
        // The search starts at 1 so a leading '~' does not end the frame.
        do
        {
            var read = _stream.Read(response, count, response.Length - count);
            if (read == 0) break;
            count += read;
        } while (count < response.Length && Array.IndexOf(response, (byte) '~', 1, count - 1) == -1);

        var endCharIndex = Array.IndexOf(response.Skip(1).ToArray(), (byte) '~');
        if (endCharIndex == -1) ThrowCouldNotRecieveException();

        // Example: bytes "~AB~" give index 2 after Skip(1); stopIndex 4 keeps both delimiters.
        var stopIndex = endCharIndex + 2;

        return response.Take(stopIndex).ToArray();
    }

    protected override void WriteStringMessage(string stringMessage)
    {
        var bytes = Encoding.ASCII.GetBytes(stringMessage);

        WriteMessage(bytes);
    }

    protected override bool IsSimpleMode()
    {
        // Clears old bytes, sends the start message and expects a 7-byte reply; any read failure
        // means not simple mode.
        DiscardBuffers();
        WaitForResponse(() => { WriteStringMessage(GeneralModuleCoreConstants.ZendalinConstants.StartMessage); });

        try
        {
            var readBytes = ReadMessage(7);
            var message = Encoding.UTF8.GetString(readBytes);

            if (message == "") return false;
        }
        catch
        {
            return false;
        }

        return true;
    }

    #endregion

    protected override bool ReconnectToDevice() => _reconnectToDevice;
}
