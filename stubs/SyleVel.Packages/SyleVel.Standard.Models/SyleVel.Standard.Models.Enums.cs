// Stand-in for namespace SyleVel.Standard.Models.Enums of the maker's private package SyleVel.Standard.Models: only what this library uses.
namespace SyleVel.Standard.Models.Enums;

public enum PageName
{
    Common,
    Driver,
    DriverHistory,
    Vehicle,
    NameInsured,
    Underwriting
}
