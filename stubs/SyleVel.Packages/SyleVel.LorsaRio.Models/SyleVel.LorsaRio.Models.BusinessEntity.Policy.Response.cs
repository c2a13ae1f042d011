// Stand-in for namespace SyleVel.LorsaRio.Models.BusinessEntity.Policy.Response of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.BusinessEntity.Policy.Response;

public class RequoteURLResponse
{
    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    public string RequoteURL { get; set; }
}
