// Stand-in for namespace SyleVel.Standard.Models.Common of the maker's private package SyleVel.Standard.Models: only what this library uses.
namespace SyleVel.Standard.Models.Common;

public class Address
{
}
