// Stand-in for namespace SyleVel.Standard.Models.Container.VendorData.VehicleData of the maker's private package SyleVel.Standard.Models: only what this library uses.
namespace SyleVel.Standard.Models.Container.VendorData.VehicleData;

public class NadaData
{
    public double AverageValue { get; set; }

    public int OriginalCostNew { get; set; }
}
