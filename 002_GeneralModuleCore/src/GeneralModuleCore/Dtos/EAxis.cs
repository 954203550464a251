/*
 * Defines two axis choices, X valued 0 and Y valued 1.
 */
namespace GeneralModuleCore.Dtos
{
    public enum EAxis
    {
        X = 0,
        Y = 1,
    }
}
