/*
 * Checks SDK behaviour that runs with no board attached. Each controller test turns on the
 * process-wide Icc4CPwmModuleSdkConstants.IsDevelopment flag, then creates and connects a
 * controller, works through its groups, and turns the flag off in a finally block. The translator
 * and filter tests build their services directly.
 */
using System;
using System.Linq;
using ICC4cPwmSdk.Device;
using ICC4cPwmSdk.Device.Errors;
using ICC4cPwmSdk.Dtos;
using ICC4cPwmSdk.Services;
using ICC4cPwmSdk.Utils;
using Xunit;

namespace ICC4cSdk.Tests
{
    /// <summary>
    /// Rules of the SDK that need no board.
    /// </summary>
    public class SdkRulesTests
    {
        [Fact]
        public void DevelopmentModeWorksWithoutBoard()
        {
            // IsDevelopment is static, so it is set here and turned off again in finally even when
            // an assertion throws, leaving later tests with the flag off.
            Icc4CPwmModuleSdkConstants.IsDevelopment = true;
            try
            {
                var sdk = new ICC4cPwmSdkDeviceController();
                Assert.True(sdk.Connect(10));

                sdk.StaticValue.SetDiopter(EChannel.Channel1, 2.45f);
                Assert.Equal(2.45f, sdk.StaticValue.GetDiopter(EChannel.Channel1));
                // Channel0 still reads 0 after Channel1 was set, so each channel keeps its own
                // diopter value.
                Assert.Equal(0f, sdk.StaticValue.GetDiopter(EChannel.Channel0));

                sdk.StaticValue.SetDiopter(EChannel.Channel0, 0.75f);
                Assert.True(sdk.SnapshotManager.SaveSnapshot(1));
                // The value is changed after saving, so the 0.75 read after LoadSnapshot can only
                // come from snapshot slot 1.
                sdk.StaticValue.SetDiopter(EChannel.Channel0, -0.5f);
                Assert.True(sdk.SnapshotManager.LoadSnapshot(1));
                Assert.Equal(0.75f, sdk.StaticValue.GetDiopter(EChannel.Channel0));

                sdk.Status.SetEepromActiveChannel(EChannel.Channel2);
                Assert.Equal(EChannel.Channel2, sdk.Status.GetEepromActiveChannel());

                sdk.Disconnect();
                Assert.False(sdk.IsConnected());
            }
            finally
            {
                Icc4CPwmModuleSdkConstants.IsDevelopment = false;
            }
        }

        [Fact]
        public void ErrorFlagRegisterDecodesIntoErrorStates()
        {
            Icc4CPwmModuleSdkConstants.IsDevelopment = true;
            try
            {
                var sdk = new ICC4cPwmSdkDeviceController();
                sdk.Connect(10);

                // Writes register 0x1007 directly; the flags in this value come back as the two
                // fault objects asserted below.
                sdk.SetValue(0x1007, 0x00040001);
                var states = sdk.Status.GetDeviceStatus();
                // Sorting type names in descending order puts OverCurrentFaultChannel0 before
                // DriverOutputFaultConditionChannel0, since O follows D, so the check does not
                // depend on the order GetDeviceStatus returns them in.
                Assert.Equal(new[] { typeof(OverCurrentFaultChannel0), typeof(DriverOutputFaultConditionChannel0) },
                    states.Select(state => state.GetType()).OrderByDescending(type => type.Name));

                sdk.Status.ResetErrorFlags();
                Assert.Empty(sdk.Status.GetDeviceStatus());
            }
            finally
            {
                Icc4CPwmModuleSdkConstants.IsDevelopment = false;
            }
        }

        [Fact]
        public void DeviceTypesTranslateToProductNames()
        {
            var translator = new DeviceTypeTranslatorService();

            Assert.Equal("XPR-20", translator.GetTranslatedDeviceType(EConnectedDeviceType.XPR20_2CH));
            Assert.Null(translator.GetTranslatedDeviceType(EConnectedDeviceType.DISCONNECTED));
            // An enum value with no defined member, such as 12345, maps to the generic text, while
            // DISCONNECTED maps to null rather than to any text.
            Assert.Equal("Unknown device", translator.GetTranslatedDeviceType((EConnectedDeviceType)12345));
        }

        [Fact]
        public void SmoothingFilterIsNormalisedFir()
        {
            var (numerator, denominator) = new FilterGeneratorService().GetSmoothingFilter(0.05 / 1000, 0.01);

            // A denominator of just {1} makes the result a FIR filter, and taps that sum to 1
            // within nine decimals give unity gain, so a constant input passes through unchanged.
            Assert.Equal(new double[] { 1 }, denominator);
            Assert.True(numerator.Length > 10);
            Assert.Equal(1.0, numerator.Sum(), 9);
        }

        [Fact]
        public void IirFilterIsSecondOrderAndRejectsInvalidParameters()
        {
            var service = new FilterGeneratorService();

            // The second argument, 2π·100, is about 628.3, and the last is 0.05 / 1000 = 0.00005.
            var (numerator, denominator) = service.GetIirFilter(1.0, 2 * Math.PI * 100, 0.7, 0.05 / 1000);
            // Numerator holds a leading 1 followed by the two coefficients checked below, while
            // denominator holds two values.
            Assert.Equal(3, numerator.Length);
            Assert.Equal(1.0, numerator[0]);
            Assert.Equal(2, denominator.Length);
            // a stable pole pair: |b| < 1 and |a| < 1 + b
            Assert.InRange(numerator[2], -1, 1);
            Assert.True(Math.Abs(numerator[1]) < 1 + numerator[2]);

            // A zero third argument and, on the next line, a zero fourth argument are each
            // rejected with ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => service.GetIirFilter(1.0, 100, 0, 0.001));
            Assert.Throws<ArgumentOutOfRangeException>(() => service.GetIirFilter(1.0, 100, 0.7, 0));
        }
    }
}
