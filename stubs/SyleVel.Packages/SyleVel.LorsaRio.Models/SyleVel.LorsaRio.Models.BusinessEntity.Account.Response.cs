// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Account.Response of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Account.Response;

public class GetDirectAutoLoginResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
}
