/*
 * Flattens coverage records of three business entity shapes into one display model. Each overload
 * maps a different set of fields. Two of them derive FriendlyValue through GetFriendlyValue, which
 * keeps a print value, falls back to the limit, or formats the limit as currency when the print
 * value is a fixed placeholder phrase.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Coverages;
using SyleVel.LorsaRio.Shared.Client.Models;
using System.Text.RegularExpressions;
using IModelCoverage = SyleVel.LorsaRio.Models.BusinessEntity.Policy.Coverage;
using IModelCoreCoverage = SyleVel.LorsaRio.Models.BusinessEntity.Policy.CoreCoverage;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Coverages;

public class CoverageModel :
    IFromBusinessEntity<Coverage, CoverageModel>,
    IFromBusinessEntity<IModelCoverage, CoverageModel>,
    IFromBusinessEntity<IModelCoreCoverage, CoverageModel>
{
    public string Name { get; set; }

    public string FriendlyName { get; set; }

    public string Description { get; set; }

    public string Limit { get; set; }

    public decimal Premium { get; set; }

    public string FriendlyValue { get; set; }

    public DateTime? EffectiveDate { get; set; }

    public string Type { get; set; }

    public string Status { get; set; }

    public int UnitNumber { get; set; }

    public string UnitType { get; set; }

    public bool IsRemoved { get; set; }

    public string DeductibleAmount { get; set; }
    public string DeductibleDisplay { get; set; }

    /// <summary>
    /// Example: given the placeholder print value and a limit of "$100,000", the non-digits are
    /// removed to give "100000". That is parsed and formatted as currency for the current culture,
    /// such as "$100,000.00". A null or empty print value returns the limit unchanged, and so does
    /// a limit with no digits.
    /// </summary>
    protected static string GetFriendlyValue(string printValue, string limit)
    {
        if (string.IsNullOrEmpty(printValue))
            return limit;

        if (printValue.Equals("[Print Actual Amount of Coverage from UI]", StringComparison.OrdinalIgnoreCase))
        {//Pattern as specified in CSDD
            var numericLimit = Regex.Replace(limit, "[^0-9]", string.Empty);
            if (!decimal.TryParse(numericLimit, out var coverageAmount))
                return limit;

            return coverageAmount.ToString("C");
        }

        return printValue;
    }
    /// <summary>
    /// The fullest mapping, in which Name comes from CoverageName and FriendlyName from
    /// PrintDisplay.
    /// </summary>
    public static CoverageModel FromBusinessEntity(Coverage entity)
    {
        var model = new CoverageModel()
        {
            Name = entity.CoverageName,
            FriendlyName = entity.PrintDisplay,
            Description = entity.CoverageDescription,
            Limit = entity.Limit,
            FriendlyValue = GetFriendlyValue(entity.PrintValue, entity.Limit),
            Premium = entity.AnnualPremium,
            EffectiveDate = entity.EffectiveDate,
            Type = entity.CoverageType,
            Status = entity.Status,
            UnitNumber = entity.UnitNumber
        };

        return model;
    }

    /// <summary>
    /// Fills only Limit (taken from Level), Premium and Type; a null PremiumAmount becomes 0.
    /// </summary>
    public static CoverageModel FromBusinessEntity(IModelCoverage entity)
    {
        return new CoverageModel()
        {
            Limit = entity.Level,
            Premium = entity.PremiumAmount.GetValueOrDefault(),
            Type = entity.Type
        };
    }

    /// <summary>
    /// Here Name holds the coverage code and FriendlyName the coverage name, while PrintDisplay
    /// feeds FriendlyValue. IsRemoved is false when the entity reports no value.
    /// </summary>
    public static CoverageModel FromBusinessEntity(IModelCoreCoverage entity)
    {
        return new CoverageModel
        {
            Limit = entity.Limit,
            FriendlyName = entity.CoverageName,
            Name = entity.CoverageCode,
            FriendlyValue = GetFriendlyValue(entity.PrintDisplay, entity.Limit),
            UnitNumber = entity.UnitNumber,
            UnitType = entity.UnitType,
            Type = entity.CoverageCategory,
            EffectiveDate = entity.EffectiveDate,
            IsRemoved = entity?.IsRemoved ?? false,
            DeductibleAmount = entity.DeductibleAmount,
            DeductibleDisplay = entity.DeductibleDisplay
        };
    }
}
