// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Esignature of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
using SyleVel.LorsaRio.Models.Enums;

namespace SyleVel.LorsaRio.Models.BusinessEntity.Esignature;

public class GetEsignatureURLWithStatusResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public EsigNotification EsigNotification { get; set; }
    public EsignatureInfo EsignatureInfo { get; set; }
}

public class EsignatureInfo
{
    public string Url { get; set; }
}

public class ProduceEsignatureUrlRequest
{
    public int PolicyId { get; set; }
    public string PopPage { get; set; }
    public string Source { get; set; }
    public bool ShowSignatureRequiredPopup { get; set; }
}
