// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Esignature.Request of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Esignature.Request;

public class UpdateEventWithRecipientDetailsRequest
{
    public int PolicyId { get; set; }
    public string EsignEvent { get; set; }
    public int EmployeeNumber { get; set; }
    public string UserName { get; set; }
}
