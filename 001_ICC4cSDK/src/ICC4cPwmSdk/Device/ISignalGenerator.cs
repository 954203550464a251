/*
 * Declares per-channel control of a signal generator: unit type, running state, shape, frequency,
 * amplitude, offset, phase delay, cycles, duty cycle and external trigger, each as a get and set
 * pair, plus bulk access through SignalGeneratorParametersDto.
 */
using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device
{
   public interface ISignalGenerator
   {
      #region MemberFunctions (24) 

      EICC4cPwmUnitType GetUnitType(EChannel channel);

      void SetUnitType(EChannel channel, EICC4cPwmUnitType unit);

      bool IsRunning(EChannel channel);

      void SwitchRunning(EChannel channel, bool enable);

      ESignalGeneratorShape GetShape(EChannel channel);

      void SetShape(EChannel channel, ESignalGeneratorShape shape);

      float GetFrequency(EChannel channel);

      void SetFrequency(EChannel channel, float value);

      float GetAmplitude(EChannel channel);

      void SetAmplitude(EChannel channel, float value);

      float GetOffset(EChannel channel);

      void SetOffset(EChannel channel, float offset);

      float GetPhaseDelay(EChannel channel);

      void SetPhaseDelay(EChannel channel, float phaseDelay);

      /// <summary>
      /// A degree-based counterpart to the plain phase delay pair above. Both pairs take and return
      /// a float for each channel.
      /// </summary>
      float GetPhaseDelayDegrees(EChannel channel);

      void SetPhaseDelayDegrees(EChannel channel, float phaseDelay);

      int GetCycles(EChannel channel);

      void SetCycles(EChannel channel, int cycles);

      float GetDutyCycles(EChannel channel);

      void SetDutyCycles(EChannel channel, float dutyCycles);

      EExternalTriggerType GetExternalTrigger(EChannel channel);

      void SetExternalTrigger(EChannel channel, EExternalTriggerType trigger);

      /// <summary>
      /// Reads a channel's generator settings as one DTO. The matching setter writes a DTO back to
      /// the channel in one call.
      /// </summary>
      SignalGeneratorParametersDto GetSignalGeneratorValues(EChannel channel);

      void SetSignalGeneratorValues(EChannel channel, SignalGeneratorParametersDto axisValues);

      #endregion MemberFunctions 
   }
}
