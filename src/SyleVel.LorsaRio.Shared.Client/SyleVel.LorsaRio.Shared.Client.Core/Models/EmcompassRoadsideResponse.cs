/*
 * GenericResponse extended with a single EmcompassRoadsideUrl string.
 */
namespace SyleVel.LorsaRio.Shared.Client.Core.Models;

public class EmcompassRoadsideResponse : GenericResponse
{
    public string EmcompassRoadsideUrl { get; set; }
}
