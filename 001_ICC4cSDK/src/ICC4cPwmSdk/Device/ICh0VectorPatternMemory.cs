/*
 * Writes input-signal vector pattern values from a start index, in parts, and reads them back as a
 * list.
 */
using System.Collections.Generic;

namespace ICC4cPwmSdk.Device
{
    public interface ICh0VectorPatternMemory
    {
        void SetInputSignalVectorPatternValues(IList<float> values, int requiredStartIndex, bool isSecondPart);

        List<float> GetInputSignalVectorPatternValues();
    }
}
