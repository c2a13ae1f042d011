// Stand-in for namespace SyleVel.Standard.Models.Api.Partner of the maker's private package SyleVel.Standard.Models: only what this library uses.
namespace SyleVel.Standard.Models.Api.Partner;

public class GetThemeApiResponse
{
    public string ThemeName { get; set; }

    public string PrimaryColor { get; set; }
}
