namespace ICC4cPwmSdk.Dtos
{
    /// <summary>
    /// Unit of an input value.
    /// </summary>
    public enum EICC4cPwmUnitType
    {
        Current,
        Diopter,
        Unitless
    }
}
