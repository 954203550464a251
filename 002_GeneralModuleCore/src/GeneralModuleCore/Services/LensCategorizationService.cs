/*
 * Maps a lens serial number to a display name by its two-letter prefix. CategorizeLens asks each
 * of five matchers whether it accepts the serial and returns the name from the one that does, or
 * "Unknown lens" when none does. A null serial makes StartsWith throw.
 */
using System.Linq;
using GeneralModuleCore.Dtos;

namespace GeneralModuleCore.Services
{
    /// <summary>
    /// Each implementation decides whether a serial belongs to its lens type and supplies the name
    /// returned for it.
    /// </summary>
    public interface IGardasoftLensType
    {
        bool IsWantedLensType(string serialNumber);
        string GetLensType();
    }

    public class LensCategorizationService : ILensCategorizationService
    {
        public string CategorizeLens(string serialNumber)
        {
            // The matchers are rebuilt on every call, and their order does not affect the result.
            // SingleOrDefault throws InvalidOperationException if two matchers accept the same
            // serial, so the prefixes must stay disjoint.
            IGardasoftLensType[] supportedGardasoftLenses =
            {
                new El1030CGardasoftLens(),
                new El1030GardasoftLens(),
                new El1030TcGardasoftLens(),
                new El1640OfGardasoftLens(),
                new El1640TcGardasoftLens(),
            };

            // For example, "AE123" is accepted only by El1030CGardasoftLens and gives "EL-10-30-C
            // (Gardasoft)", while "ZZ1" is accepted by none, so ?. yields null.
            var lensTypeName = supportedGardasoftLenses
                .SingleOrDefault(lensType => lensType.IsWantedLensType(serialNumber))?.GetLensType();

            return lensTypeName ?? "Unknown lens";
        }
    }

    public class El1030GardasoftLens : IGardasoftLensType
    {
        public bool IsWantedLensType(string serialNumber)
        {
            // Both "AA" and "AD" map to this one type.
            return serialNumber.StartsWith("AA") || serialNumber.StartsWith("AD");
        }

        public string GetLensType()
        {
            return "EL-10-30 (Gardasoft)";
        }
    }

    public class El1030CGardasoftLens : IGardasoftLensType
    {
        public bool IsWantedLensType(string serialNumber)
        {
            return serialNumber.StartsWith("AE");
        }

        public string GetLensType()
        {
            return "EL-10-30-C (Gardasoft)";
        }
    }

    public class El1030TcGardasoftLens : IGardasoftLensType
    {
        public bool IsWantedLensType(string serialNumber)
        {
            return serialNumber.StartsWith("AQ");
        }

        public string GetLensType()
        {
            return "EL-10-30-TC (Gardasoft)";
        }
    }

    public class El1640TcGardasoftLens : IGardasoftLensType
    {
        public bool IsWantedLensType(string serialNumber)
        {
            return serialNumber.StartsWith("AN");
        }

        public string GetLensType()
        {
            return "EL-16-40-TC (Gardasoft)";
        }
    }

    public class El1640OfGardasoftLens : IGardasoftLensType
    {
        public bool IsWantedLensType(string serialNumber)
        {
            return serialNumber.StartsWith("AP");
        }

        public string GetLensType()
        {
            return "EL-16-40-OF (Gardasoft)";
        }
    }
}
