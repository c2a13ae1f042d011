// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages;

public class AdditionalCoverage
{
    public string Code { get; set; }

    public bool IsSelected { get; set; }
}

public class CoverageDisplayCompositionData
{
}

public class GetValidCoverageLimitsRequest
{
    public string CoverageCode { get; set; }
}

public class GetValidCoverageLimitsResponse
{
    public List<string> Limits { get; set; }
}

public class PriorLiabilityLimits
{
    public List<string> Limits { get; set; }
}

public class SaveCoveragesRequest
{
    public List<VehicleCoverageData> Coverages { get; set; }
}

public class SaveVehicleCoverageData
{
    public int VehicleId { get; set; }

    public string Code { get; set; }

    public string Limit { get; set; }
}

public class VehicleCoverageData
{
    public string Code { get; set; }

    public string Limit { get; set; }
}
