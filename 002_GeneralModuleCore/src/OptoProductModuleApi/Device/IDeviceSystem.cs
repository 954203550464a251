namespace OptoProductModuleApi.Device
{
    /// <summary>
    /// A system of a device, known by its id.
    /// </summary>
    public interface IDeviceSystem
    {
        /// <summary>
        /// The only member, so a system is told apart by this id alone.
        /// </summary>
        long Id { get; }
    }
}
