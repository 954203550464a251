using GeneralModuleCore.Resources;

namespace OptoProductModuleApi.Extensions
{
    public static class ArrayExtensions
    {
        /// <summary>
        /// Returns the part of the array that starts at index and has the given length.
        /// </summary>
        public static T[] SubArray<T>(this T[] data, int index, int length)
        {
            return GeneralModuleCoreConstants.SubArray(data, index, length);
        }
    }
}
