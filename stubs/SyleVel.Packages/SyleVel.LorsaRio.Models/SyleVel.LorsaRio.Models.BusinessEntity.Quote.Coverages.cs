// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages;

public class AdditionalCoverage
{
}

public class CoverageDisplayCompositionData
{
}

public class GetValidCoverageLimitsRequest
{
}

public class GetValidCoverageLimitsResponse
{
}

public class PriorLiabilityLimits
{
}

public class SaveCoveragesRequest
{
}

public class SaveVehicleCoverageData
{
}

public class VehicleCoverageData
{
}
