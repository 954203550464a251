/*
 * Runs one class of xUnit tests against BoardStandIn over a network connection.
 * SingleChannelConnection starts BoardStandIn and connects an Icc1cSdkDeviceController to its
 * address and port. xUnit hands that single instance to every test in SingleChannelJobTests and
 * disposes it once at the end. Because the controller and the board state are shared, values
 * written by one test stay visible to the next. Tests check the facade both through its own
 * getters and by reading raw channel 0 registers with RawFloat.
 */
using System;
using System.Linq;
using ICC4cPwmSdk.Device;
using ICC4cPwmSdk.Device.Errors;
using ICC4cPwmSdk.Device.Registers;
using ICC4cPwmSdk.Dtos;
using Xunit;

namespace ICC4cSdk.Tests
{
    /// <summary>
    /// One single-channel facade connected to the board stand-in over Ethernet, shared by the tests of a class.
    /// </summary>
    public class SingleChannelConnection : IDisposable
    {
        public Icc1cSdkDeviceController Sdk { get; }

        public SingleChannelConnection()
        {
            // EnsureStarted runs before connecting, and a refused connection throws here, so every
            // test in the class fails at setup.
            BoardStandIn.EnsureStarted();
            Sdk = new Icc1cSdkDeviceController(true);
            if (!Sdk.Connect(BoardStandIn.Address, BoardStandIn.Port))
                throw new InvalidOperationException("The board stand-in refused the connection.");
        }

        public void Dispose()
        {
            // Runs once after the last test of the class and closes the shared connection.
            Sdk.Disconnect();
        }
    }

    /// <summary>
    /// Job B: the single-channel facade drives channel 0 of the board stand-in.
    /// </summary>
    public class SingleChannelJobTests : IClassFixture<SingleChannelConnection>
    {
        private readonly Icc1cSdkDeviceController _sdk;
        private static readonly Channel0Registers Ch0 = new Channel0Registers();

        public SingleChannelJobTests(SingleChannelConnection connection)
        {
            _sdk = connection.Sdk;
        }

        /// <summary>
        /// Converts the register enum to its integer address, reads the raw register and turns the
        /// value into a float with BoardConnection.ToFloat, so a test sees what was written to the
        /// register without going through the facade's getters.
        /// </summary>
        private float RawFloat(Enum register) => BoardConnection.ToFloat(_sdk.GetValue(Convert.ToInt32(register)));

        [Fact]
        public void B_GroupsDriveChannel0()
        {
            // status
            Assert.Equal(30105, _sdk.Status.GetBoardFirmwareId());
            Assert.Equal("FW000123", _sdk.Status.GetFirmwareSerialNumber());
            // Sets an error flag by writing register 0x1007 directly; Single then fails unless
            // exactly one fault is reported.
            _sdk.SetValue(0x1007, 0x00040000);
            Assert.IsType<OverCurrentFaultChannel0>(_sdk.Status.GetDeviceStatus().Single());
            _sdk.Status.ResetErrorFlags();
            Assert.Empty(_sdk.Status.GetDeviceStatus());

            // device EEPROM and temperatures
            Assert.Equal(new byte[] { 0x10, 0x11, 0x12 }, _sdk.DeviceEeprom.GetBytes(0x10, 3));
            Assert.Equal(19, _sdk.DeviceEeprom.GetEepromVersion());
            Assert.Equal(EChannel.Channel0, _sdk.Status.GetEepromActiveChannel());
            Assert.Equal(28.5f, _sdk.TemperatureManager.GetDeviceTemperature());
            Assert.Equal(31.5f, _sdk.TemperatureManager.GetBoardOutputTemperature());

            // input stage, its systems and conditioning
            _sdk.InputStage.ChangeActiveSystem(EInputSignalStageSystem.SignalGenerator);
            _sdk.StaticValue.SetDiopter(1.75f);
            _sdk.SignalGenerator.SetFrequency(8f);
            _sdk.SignalGenerator.SetShape(ESignalGeneratorShape.Sinusoidal);
            _sdk.ArbitraryVector.SetVectorValues(new[] { 1f, 2f, 3f, 4f });
            _sdk.ArbitraryVector.SwitchArbitraryVector(true);
            _sdk.OffsetAndScale.SetScale(2f);
            _sdk.ControlModeStage.SetActiveSystem(EIcc4cControlModeSystems.FocalPowerMode);

            Assert.Equal(EInputSignalStageSystem.SignalGenerator, _sdk.InputStage.GetActiveSystem());
            // The diopter set through StaticValue is checked in the channel 0 static focal power
            // register, and the scale set through OffsetAndScale is checked in the gain register.
            Assert.Equal(1.75f, RawFloat(Ch0.InputStageStaticInputFocalPower));
            Assert.Equal(8f, RawFloat(Ch0.InputStageSignalGeneratorFrequency));
            Assert.Equal(new[] { 1f, 2f, 3f, 4f }, _sdk.ArbitraryVector.GetVectorValues());
            Assert.True(_sdk.ArbitraryVector.IsRunning());
            Assert.Equal(2f, RawFloat(Ch0.InputConditioningOffsetAndScaleGain));
            Assert.Equal(EIcc4cControlModeSystems.FocalPowerMode, _sdk.ControlModeStage.GetActiveSystem());

            // output stage, misc features, lens compensation
            _sdk.OutputStage.SetOutputStageCurrentLimit(120f);
            _sdk.MiscFeatures.SetOutputStageEnabled(true);
            // The lens compensation current is written straight to its register with the float
            // overload of SetValue. It is then read back through the LensCompensation getter,
            // which checks that the getter reads that same register.
            _sdk.SetValue((int)Ch0.LensCompensationOutputCurrent, 12.5f);
            Assert.Equal(120f, RawFloat(Ch0.LinearOutputStageCurrentLimit));
            Assert.True(_sdk.OutputStage.GetOutputStageEnabled());
            Assert.Equal(12.5f, _sdk.LensCompensation.GetLensCompensationOutputCurrent());

            // snapshots, analog input, SmartStep, vector pattern memory
            Assert.True(_sdk.SnapshotManager.SaveSnapshot(1));
            // Overwriting the value with -1 after saving means the 1.75 read after LoadSnapshot
            // can only come from the restored snapshot.
            _sdk.StaticValue.SetDiopter(-1f);
            Assert.True(_sdk.SnapshotManager.LoadSnapshot(1));
            Assert.Equal(1.75f, _sdk.StaticValue.GetDiopter());
            _sdk.AnalogInput.SetAnalogInputDiopterMax(4f);
            Assert.Equal(4f, RawFloat(Ch0.InputStageAnalogInputDiopterMax));
            _sdk.SmartStepManager.SetSmartStepManagerFilter(true);
            Assert.True(_sdk.SmartStepManager.GetSmartStepManagerFilterActivated());
            _sdk.VectorPatternMemory.SetInputSignalVectorPatternValues(new[] { 0.5f, 1.5f }, 0, false);
            Assert.Equal(new[] { 0.5f, 1.5f }, _sdk.VectorPatternMemory.GetInputSignalVectorPatternValues());
        }

        [Fact]
        public void B_PhaseDelayInRadiansAndDegrees()
        {
            _sdk.SignalGenerator.SetPhaseDelay((float)(Math.PI / 4));

            // π/4 radians is stored unconverted in the phase delay register, and the degree getter
            // turns it into 45 (π/4 × 180/π). The comparisons use five or three decimal places to
            // allow for float rounding.
            Assert.Equal((float)(Math.PI / 4), RawFloat(Ch0.InputStageSignalGeneratorPhaseDelay), 5);
            Assert.Equal(45f, _sdk.SignalGenerator.GetPhaseDelayDegrees(), 3);
            Assert.Equal((float)(Math.PI / 4), _sdk.SignalGenerator.GetPhaseDelay(), 5);

            // 180 degrees is converted back to radians, so the radian getter returns π.
            _sdk.SignalGenerator.SetPhaseDelayDegrees(180f);
            Assert.Equal((float)Math.PI, _sdk.SignalGenerator.GetPhaseDelay(), 5);
        }

        [Fact]
        public void B_LensOnChannel0()
        {
            // Serial number and type come from BoardStandIn, and the controller and MiscFeatures
            // both report the same ECM type.
            Assert.Equal("EL000042", _sdk.GetLensSerialNumber());
            Assert.Equal(EConnectedDeviceType.ECM, _sdk.GetLensType());
            Assert.Equal(EConnectedDeviceType.ECM, _sdk.MiscFeatures.GetDeviceType());
        }
    }
}
