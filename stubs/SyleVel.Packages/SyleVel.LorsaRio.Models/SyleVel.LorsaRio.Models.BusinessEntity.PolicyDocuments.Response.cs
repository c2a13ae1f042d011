// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.Response of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
using SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments;

namespace SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.Response;

public class GetPolicySummaryDocsResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public List<PolicyDocsInfo> PolicyDocsInfo { get; set; }
}
