/*
 * Declares writing a channel's vector pattern values in parts, using a start index and a
 * second-part flag, and reading them back as a list.
 */
using System.Collections.Generic;
using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device
{
   public interface IVectorPatternMemory
   {
      #region MemberFunctions (2) 

      void SetInputSignalVectorPatternValues(EChannel channel, IList<float> values, int requiredStartIndex, bool isSecondPart);

      List<float> GetInputSignalVectorPatternValues(EChannel channel);

      #endregion MemberFunctions 
   }
}
