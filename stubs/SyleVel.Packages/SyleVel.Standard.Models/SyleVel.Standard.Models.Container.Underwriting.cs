// Stand-in for namespace SyleVel.Standard.Models.Container.Underwriting of the maker's private package SyleVel.Standard.Models: only what this library uses.
namespace SyleVel.Standard.Models.Container.Underwriting;

public class ProofCodeToDo
{
    public string Code { get; set; }

    public string Description { get; set; }
}
