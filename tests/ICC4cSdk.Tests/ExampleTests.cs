using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using ICC4cPwmSdk.Device;
using ICC4cPwmSdk.Device.Registers;
using ICC4cPwmSdk.Dtos;
using Xunit;

namespace ICC4cSdk.Tests
{
    /// <summary>
    /// Job D: the 003 examples, run from their Main against the stand-in over the serial port they
    /// name, then what they left on the board read over Ethernet.
    /// </summary>
    public class ExampleTests
    {
        private static void RunExample(string name, int comPort)
        {
            using (Process socat = BoardStandIn.LinkSerialPort(comPort))
            {
                try
                {
                    // GetType with true throws if the type is missing, and the binding flags find
                    // Main whether it is public or not; any exception Main throws reaches the test
                    // wrapped in a TargetInvocationException.
                    Assembly.Load("ICC4cSdkExamples").GetType("Icc4c_SimpleExample." + name, true)
                        .GetMethod("Main", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                        .Invoke(null, new object[] { new string[0] });
                }
                finally
                {
                    // Waiting for exit after the kill makes sure this socat process has ended
                    // before the next test links a serial port.
                    socat.Kill();
                    socat.WaitForExit();
                }
            }
        }

        [Theory]
        [InlineData("SimpleExample")]
        [InlineData("Example")]
        public void StaticDiopterExampleLeavesItOnChannel0(string name)
        {
            using (var board = new BoardConnection())
            {
                // SignalGenerator and diopter 0 differ from the StaticInput and 2.45 asserted
                // below, so those assertions fail unless the example sets them.
                board.Sdk.InputStage.ChangeActiveSystem(EChannel.Channel0, EInputSignalStageSystem.SignalGenerator);
                board.Sdk.StaticValue.SetDiopter(EChannel.Channel0, 0f);
            }

            RunExample(name, 10);

            using (var board = new BoardConnection())
            {
                Assert.Equal(EInputSignalStageSystem.StaticInput, board.Sdk.InputStage.GetActiveSystem(EChannel.Channel0));
                Assert.Equal(2.45f, board.Sdk.StaticValue.GetDiopter(EChannel.Channel0));
                Assert.Equal(0.5f, board.Sdk.OffsetAndScale.GetTransitionRate(EChannel.Channel0));
            }
        }

        [Fact]
        public void SmaExampleSetsTheTypedFocalPowers()
        {
            TextReader input = Console.In;
            TextWriter output = Console.Out;
            var printed = new StringWriter();
            // Three lines of console input are queued for the example, but only the 1.5 set point
            // is checked, both in the printed text and on the board.
            Console.SetIn(new StringReader("1.5\nabc\nq\n"));
            Console.SetOut(printed);
            try
            {
                RunExample("SMAExample", 14);
            }
            finally
            {
                // Restored in finally so that the tests that run after this one use the real
                // console even if the example throws.
                Console.SetIn(input);
                Console.SetOut(output);
            }

            Assert.Contains("Set point [dpt]:1.5", printed.ToString());
            using (var board = new BoardConnection())
            {
                Assert.Equal(1.5f, board.Sdk.StaticValue.GetDiopter(EChannel.Channel0));
            }
        }

        [Fact]
        public void VpmExampleLoadsThePatternAndArmsItOnChannel0()
        {
            using (var board = new BoardConnection())
            {
                // Turning the vector off first means IsRunning can only become true when the
                // example arms it.
                board.Sdk.InputStage.ArbitraryVector.SwitchArbitraryVector(EChannel.Channel0, false);
                // the example then waits for Q: with no console to read, its ReadKey fails and the run ends there
                Task.Run(() => RunExample("VpmExample", 12));

                // Polls every 100 ms for up to 15 s, because the example runs on another task and
                // nothing signals when it has armed the vector.
                for (var stopwatch = Stopwatch.StartNew(); stopwatch.ElapsedMilliseconds < 15000
                     && !board.Sdk.InputStage.ArbitraryVector.IsRunning(EChannel.Channel0); Thread.Sleep(100))
                {
                }

                Assert.True(board.Sdk.InputStage.ArbitraryVector.IsRunning(EChannel.Channel0));
                Assert.Equal(new[] { 0.00f, 0.25f, 0.50f, 0.75f, 1.00f, 2.00f },
                    board.Sdk.VectorPatternMemory.GetInputSignalVectorPatternValues(EChannel.Channel0));
            }
        }

        [Fact]
        public void AnalogInputExampleMakesSnapshot2TheStartup()
        {
            RunExample("AnalogInputExample", 30);

            using (var board = new BoardConnection())
            {
                Assert.Equal(2, board.Sdk.SnapshotManager.ReadStartupSnapshotNumber());
                // Reads 8 bytes from index 0, which is two floats; ToBytes gives them in the same
                // big-endian order that the vector stores.
                Assert.Equal(BoardConnection.ToBytes(0f, 10f),
                    board.Sdk.GetVector((int)EIcc4cVectorMap.InputStageAnalogInputVoltageVectorChannel0, 0, 8));
                Assert.Equal(BoardConnection.ToBytes(-2f, 3f),
                    board.Sdk.GetVector((int)EIcc4cVectorMap.InputStageAnalogInputVoltageValuesChannel0, 0, 8));

                // Current is written after the example has stored snapshot 2, so reading Diopter
                // after LoadSnapshot(2) shows that the snapshot held the type and put it back.
                board.Sdk.AnalogInput.SetAnalogInputType(EChannel.Channel0, EICC4cPwmUnitType.Current);
                Assert.True(board.Sdk.SnapshotManager.LoadSnapshot(2));
                Assert.Equal(EICC4cPwmUnitType.Diopter, board.Sdk.AnalogInput.GetAnalogInputType(EChannel.Channel0));
            }
        }
    }
}
