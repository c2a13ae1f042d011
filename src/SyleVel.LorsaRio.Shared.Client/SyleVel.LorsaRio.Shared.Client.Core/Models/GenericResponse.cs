/*
 * Base response with a success flag and messages; the constructor sets empty Messages and
 * Metadata, and Metadata is left out of JSON.
 */
using System.Text.Json.Serialization;

namespace SyleVel.LorsaRio.Shared.Client.Core.Models;

public class GenericResponse
{
    public GenericResponse()
    {
        Messages = new List<string>();
        Metadata = new Dictionary<string, string>();
    }

    public bool Successful { get; set; }
    public List<string> Messages { get; set; }
    [JsonIgnore] public Dictionary<string, string> Metadata { get; set; }
}
