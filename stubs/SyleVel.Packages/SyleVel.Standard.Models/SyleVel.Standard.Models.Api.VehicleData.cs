// Stand-in for namespace SyleVel.Standard.Models.Api.VehicleData of the maker's private package SyleVel.Standard.Models: only what this library uses.
namespace SyleVel.Standard.Models.Api.VehicleData;

public class RVCombinedClassificationApiResponse
{
    public string Code { get; set; }

    public string Description { get; set; }
}
