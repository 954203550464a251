// Stands in for the ICC-4C controller board, a hardware device (not rebuilt here).
// It listens where the SDK's Ethernet driver connects (TCP, default 127.0.0.1:5000), answers the UDP board
// search on port 30321 and stores the values it is sent; it starts from board.json beside the executable.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;
using GeneralModuleCore.Device.Zendalin;
using GeneralModuleCore.Services;
using Zendalin = GeneralModuleCore.Resources.GeneralModuleCoreConstants.ZendalinConstants;

namespace Icc4cBoard
{
    /// <summary>TCP and UDP side of the stand-in.</summary>
    public static class Program
    {
        private const byte Flag = 0x7E;
        private const int SearchPort = 30321;
        private const string SearchRequest = "VelrolioSearch";
        private const string SearchAnswerPrefix = "ICC4con-";

        private static readonly HdlcByteStuffingService Hdlc = new HdlcByteStuffingService();

        public static void Main(string[] args)
        {
            IPAddress address = IPAddress.Parse(args.Length > 0 ? args[0] : "127.0.0.1");
            int port = args.Length > 1 ? int.Parse(args[1]) : 5000;
            Board board = Load(Path.Combine(AppContext.BaseDirectory, "board.json"));

            new Thread(() => AnswerSearch(board.SerialNumber)) { IsBackground = true }.Start();

            var listener = new TcpListener(address, port);
            listener.Start();
            Console.WriteLine("ICC-4C board stand-in listening on {0}:{1}", address, port);
            Console.Out.Flush();

            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(board, client)) { IsBackground = true }.Start();
            }
        }

        /// <summary>Serves one client, beside the others, until it closes or sends GoToDfu.</summary>
        private static void Serve(Board board, TcpClient client)
        {
            var buffer = new List<byte>();
            var chunk = new byte[4096];
            int read;

            try
            {
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    while ((read = stream.Read(chunk, 0, chunk.Length)) > 0)
                    {
                        buffer.AddRange(chunk.Take(read));
                        lock (board)
                        {
                            if (!Process(board, stream, buffer))
                                return;
                        }
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is SocketException)
            {
                // the client went away
            }
        }

        /// <summary>Handles the complete frames and text lines in the buffer; false on GoToDfu.</summary>
        private static bool Process(Board board, NetworkStream stream, List<byte> buffer)
        {
            while (buffer.Count > 0)
            {
                int flag = buffer.IndexOf(Flag, buffer[0] == Flag ? 1 : 0);

                if (buffer[0] == Flag)
                {
                    if (flag < 0)
                        return true; // rest of the frame still to come
                    if (flag == 1)
                    {
                        buffer.RemoveAt(0); // 7E 7E: the first one closed something lost
                        continue;
                    }

                    byte[] frame = Hdlc.HdlcByteUnstuffing(buffer.Take(flag + 1).ToArray());
                    buffer.RemoveRange(0, flag + 1);

                    if (frame.SequenceEqual(Zendalin.ChangeModeToSimpleMessage))
                    {
                        board.Pro = false;
                        Write(stream, board.Ack(ECommandId.SetValue));
                    }
                    else if (board.Pro && board.HandleFrame(frame) is byte[] answer)
                    {
                        Write(stream, answer);
                    }
                    continue;
                }

                int newline = buffer.IndexOf((byte)'\n');
                if (newline < 0 || (flag >= 0 && flag < newline))
                {
                    if (flag < 0)
                    {
                        if (buffer.Count > 1024)
                            buffer.Clear();
                        return true; // rest of the line still to come
                    }
                    buffer.RemoveRange(0, flag); // text that is no message: skip it
                    continue;
                }

                string text = Encoding.ASCII.GetString(buffer.Take(newline + 1).ToArray());
                buffer.RemoveRange(0, newline + 1);

                if (text.EndsWith(Zendalin.GoToDfuMessage, StringComparison.Ordinal))
                {
                    board.Pro = false; // the board starts again in simple mode
                    return false;
                }
                if (!board.Pro && text.EndsWith(Zendalin.StartMessage, StringComparison.Ordinal))
                    stream.Write(Encoding.ASCII.GetBytes(Zendalin.StartAnswer));
                else if (!board.Pro && text.EndsWith(Zendalin.GoToProMessage, StringComparison.Ordinal))
                    board.Pro = true;
            }

            return true;
        }

        private static void Write(NetworkStream stream, byte[] frame) => stream.Write(Hdlc.HdlcByteStuffing(frame));

        /// <summary>Answers the UDP board search <c>VelrolioSearch</c> with <c>ICC4con-serial</c>.</summary>
        private static void AnswerSearch(string serialNumber)
        {
            UdpClient udp;
            try
            {
                udp = new UdpClient(new IPEndPoint(IPAddress.Any, SearchPort));
            }
            catch (SocketException e)
            {
                Console.Error.WriteLine("UDP port {0} not available: {1}", SearchPort, e.Message);
                return;
            }

            byte[] answer = Encoding.ASCII.GetBytes(SearchAnswerPrefix + serialNumber);
            while (true)
            {
                try
                {
                    var sender = new IPEndPoint(IPAddress.Any, 0);
                    byte[] request = udp.Receive(ref sender);
                    if (Encoding.ASCII.GetString(request).Trim('\0', '\r', '\n', ' ') == SearchRequest)
                        udp.Send(answer, answer.Length, sender);
                }
                catch (SocketException)
                {
                    // e.g. the sender's port was closed: go on
                }
            }
        }

        /// <summary>Contents of board.json (keys are register or vector ids such as "0x2202").</summary>
        private class BoardFile
        {
            public string SerialNumber { get; set; }
            public Dictionary<string, int> IntRegisters { get; set; }
            public Dictionary<string, float> FloatRegisters { get; set; }
            public Dictionary<string, string> Vectors { get; set; }
            public List<BoardFile> Channels { get; set; }
        }

        private static Board Load(string path)
        {
            var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
            BoardFile file = JsonSerializer.Deserialize<BoardFile>(File.ReadAllText(path), options);
            var board = new Board { SerialNumber = file.SerialNumber };

            Fill(board, -1, file);
            for (int channel = 0; channel < (file.Channels?.Count ?? 0); channel++)
                Fill(board, channel, file.Channels[channel]);

            return board;
        }

        private static void Fill(Board board, int channel, BoardFile set)
        {
            foreach (KeyValuePair<string, int> pair in set.IntRegisters ?? new Dictionary<string, int>())
                board.Registers(channel)[Id(pair.Key)] = BigEndian(pair.Value);
            foreach (KeyValuePair<string, float> pair in set.FloatRegisters ?? new Dictionary<string, float>())
                board.Registers(channel)[Id(pair.Key)] = BigEndian(BitConverter.SingleToInt32Bits(pair.Value));
            foreach (KeyValuePair<string, string> pair in set.Vectors ?? new Dictionary<string, string>())
            {
                board.Vectors(channel)[Id(pair.Key)] = pair.Value.StartsWith("hex:", StringComparison.Ordinal)
                    ? Convert.FromHexString(pair.Value.Substring(4))
                    : Encoding.ASCII.GetBytes(pair.Value);
            }
        }

        private static int Id(string key) => Convert.ToInt32(key, 16);

        private static byte[] BigEndian(int value) =>
            new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
    }
}
