// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
using SyleVel.LorsaRio.Models.Enums;

namespace SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments;

public class GetPolicyRelatedInsertsDocsResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public List<PolicyDocsInfo> PolicyRelatedInsertsInfo { get; set; }
}

public class GetPolicySummaryDocsRequest
{
    public int PolicyID { get; set; }
    public string PolicyNumber { get; set; }
    public DateTime EffectiveDate { get; set; }
    public bool IncludeAME { get; set; }
    public bool IncludeEpostDocs { get; set; }
    public NPSProducts Product { get; set; }
}

public class PolicyDocsInfo
{
    public DateTime? EffectiveDate { get; set; }
    public string Activity { get; set; }
    public string FileLink { get; set; }
    public string LibraryIndex { get; set; }
    public string DataUrl { get; set; }
}
