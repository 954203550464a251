

namespace ICC4cPwmSdk.Device
{
   /// <summary>
   /// Save, load and startup selection for numbered snapshots, plus three separate reads that
   /// describe the last error.
   /// </summary>
   public interface ISnapshotManager
   {
      #region MemberFunctions (8) 

      /// <summary>
      /// Read the max number of available snapshots.
      /// </summary>
      int ReadNumberOfAvailableSnapshots();

       /// <summary>
       /// Read the snapshot manager read or write error number.
       /// <para/>
       /// 0 equal no error.
       /// </summary>
       int ReadSnapshotManagerErrorValue();

      /// <summary>
      /// Read the snapshot manager error system ID.
      /// </summary>
       int ReadSnapshotManagerErrorSystemId();

      /// <summary>
      /// Read the snapshot manager error register ID.
      /// </summary>
      int ReadSnapshotManagerErrorRegisterId();

       /// <summary>
       /// Read the snapshot to use as startup value.
       /// </summary>
       /// <returns>Startup snapshot ID or 255 for startup with factory settings.</returns>
       int ReadStartupSnapshotNumber();

       /// <summary>
       /// Write the snapshot to use as startup value.
       /// </summary>
       /// <param name="snapshotNumber">Snashot ID. Inclusive booting with factory settings with ID -1 or 255.</param>
       bool WriteStartupSnapshotNumber(int snapshotNumber);

       /// <summary>
       /// Load the desired snapshot.
       /// </summary>
       /// <param name="snapshotNumber">Snapshot ID.</param>
       bool LoadSnapshot(int snapshotNumber);

       /// <summary>
       /// Save settings to desired snapshot.
       /// </summary>
       /// <param name="snapshotNumber">Snapshot ID. Use ID -1 or 255 for booting with factory settings.</param>
       bool SaveSnapshot(int snapshotNumber);

      #endregion MemberFunctions 
   }
}
