// Stand-in for namespace SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Generic of the maker's private package SyleVel.LorsaRio.Models: only what this library uses.
namespace SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Generic;

public class GenericResponse
{
}

public class GenericResponse<T>
{
    public bool IsSuccessful { get; set; }
    public T Value { get; set; }
    public List<string> Messages { get; set; }
}
