// Stand-in for namespace SyleVel.Standard.Models.Api.ModelDefaults of the maker's private package SyleVel.Standard.Models: only what this library uses.
namespace SyleVel.Standard.Models.Api.ModelDefaults;

public class DefaultedProperty
{
    public string Name { get; set; }

    public string Value { get; set; }
}
