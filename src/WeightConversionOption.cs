namespace TELRAREX
{
    /// <summary>
    /// How package weights, entered in pounds, are written as Gross_mass.
    /// </summary>
    public enum WeightConversionOption
    {
        ConvertToKilo,
        NoConversion
    }
}
