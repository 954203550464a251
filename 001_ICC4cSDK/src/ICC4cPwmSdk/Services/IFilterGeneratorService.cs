namespace ICC4cPwmSdk.Services
{
    /// <summary>
    /// Generates the filters of the SmartStep feature.
    /// </summary>
    public interface IFilterGeneratorService
    {
        (double[] numerator, double[] denominator) GetSmoothingFilter(double dt, double tRise);

        (double[] numerator, double[] denominator) GetIirFilter(double amp, double omega0, double q, double dt);
    }
}
