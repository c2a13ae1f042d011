/*
 * Groups converted coverages into policy-level, ancillary and vehicle-level lists, any of which
 * may be null.
 */
namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Coverages;

public class CoveragesModel
{
    public List<CoverageModel> Policy { get; set; }
    public List<CoverageModel> Ancillary { get; set; }
    public List<CoverageModel> Vehicle { get; set; }
}
