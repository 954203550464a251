namespace OptoProductModuleApi.Device
{
    /// <summary>
    /// Controller of a device that speaks the Zendalin protocol.
    /// </summary>
    public interface ISpecificZendalinDeviceController
    {
        bool Connect(IIpAddressPortPair ipPair);

        bool GoToDfuMode();

        bool ChangeModeToPro();

        bool ChangeModeToSimple();
    }
}
