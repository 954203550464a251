namespace ICC4cPwmSdk.Dtos
{
    /// <summary>
    /// Hall sensors of the board.
    /// </summary>
    public enum ESensor
    {
        Sensor0,
        Sensor1,
        Sensor2
    }
}
