namespace ICC4cPwmSdk.Device
{
    /// <summary>
    /// Snapshots are addressed by number, with at most 9 available. The error value, system id and
    /// register id are read by separate calls; read all three to tell which module and register an
    /// error came from. The startup number selects which stored snapshot is used at startup. Load,
    /// save and the startup write each return a bool result.
    /// </summary>
    public interface ICh0SnapshotManager
    {
        /// <summary>
        /// Read the number of available snapshots (maximum 9).
        /// </summary>
        /// <returns>Number of snapshots</returns>
        int ReadNumberOfAvailableSnapshots();
        /// <summary>
        /// Read the error value of the snapshot manager
        /// </summary>
        /// <returns>Error value</returns>
        int ReadSnapshotManagerErrorValue();

        /// <summary>
        /// Read the module configuration that caused the error. See <see cref="ESystemId"/> for specific module error
        /// </summary>
        /// <returns></returns>
        int ReadSnapshotManagerErrorSystemId();

        /// <summary>
        /// Read the register value that caused the error
        /// </summary>
        /// <returns></returns>
        int ReadSnapshotManagerErrorRegisterId();

        /// <summary>
        /// Read the snapshot number that is stored as startup
        /// </summary>
        /// <returns></returns>
        int ReadStartupSnapshotNumber();

        /// <summary>
        /// Write the snapshot number to use as startup
        /// </summary>
        /// <param name="snapshotNumber">Snapshot selected</param>
        /// <returns></returns>
        bool WriteStartupSnapshotNumber(int snapshotNumber);

        /// <summary>
        /// Load current data into snapshot
        /// </summary>
        /// <param name="snapshotNumber">Target snapshot to load in</param>
        /// <returns></returns>
        bool LoadSnapshot(int snapshotNumber);

        /// <summary>
        /// Save current enabled modules and their data as snapshot
        /// </summary>
        /// <param name="snapshotNumber">Snapshot in use</param>
        /// <returns></returns>
        bool SaveSnapshot(int snapshotNumber);
    }
}
