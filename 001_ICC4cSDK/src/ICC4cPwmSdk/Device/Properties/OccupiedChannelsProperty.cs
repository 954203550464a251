/*
 * Property with Id 11 holding the channels' integer values joined by ", ", e.g. values 0 and 2
 * give "0, 2"; a null list gives null.
 */
using System.Collections.Generic;
using ICC4cPwmSdk.Dtos;
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Properties;

public class OccupiedChannelsProperty : IProperty
{
    public OccupiedChannelsProperty(List<EChannel>? eChannels = null)
    {
        Property = eChannels == null ? null : string.Join(", ", eChannels.ConvertAll(channel => (int) channel));
    }

    public int Id => 11;
    public string? Property { get; }
}
