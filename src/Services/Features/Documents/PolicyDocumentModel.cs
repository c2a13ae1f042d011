using SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments;
using SyleVel.LorsaRio.Shared.Client.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Documents;

/// <summary>
/// Represents a Model for a Policy Document from the Doc Library
/// </summary>
public class PolicyDocumentModel : IFromBusinessEntity<PolicyDocsInfo, PolicyDocumentModel>
{
    public DateTime? EffectiveDate { get; set; }
    public string Activity { get; set; }
    public string FileLink { get; set; }
    public string LibraryIndex { get; set; }
    /// <summary>
    /// Base64 Encoded string
    /// </summary>
    public string Data { get; set; }

    public static PolicyDocumentModel FromBusinessEntity(PolicyDocsInfo docInfo) => new()
    {
        EffectiveDate = docInfo.EffectiveDate,
        Activity = docInfo.Activity,
        FileLink = docInfo.FileLink,
        LibraryIndex = docInfo.LibraryIndex,
        Data = docInfo.DataUrl
    };
}
