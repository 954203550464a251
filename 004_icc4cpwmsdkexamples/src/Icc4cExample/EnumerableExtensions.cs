using System.Collections.Generic;

namespace Icc4cExample;

public static class EnumerableExtensions
{
    /// <summary>
    /// Gets the only element of the sequence: false when it has none or more than one.
    /// </summary>
    public static bool TryGetSingle<T>(this IEnumerable<T> source, out T single)
    {
        single = default;
        var count = 0;
        foreach (var item in source)
        {
            // Stops at the second item, so long or endless sequences are never read through.
            if (++count > 1)
                return false;
            single = item;
        }

        return count == 1;
    }
}
