/*
 * Serializable request carrying a random Key, a file name, a content type and one InfoObject
 * payload; Data is private, so callers set it only through Wrap, while JsonInclude still
 * serializes it.
 */
using System.Text.Json.Serialization;

namespace SyleVel.LorsaRio.Shared.Client.Core.Models;

public class DocumentRequest
{
    [JsonInclude]
    public Guid Key { get; private set; } = Guid.NewGuid();

    [JsonInclude]
    public string DownloadFileName { get; set; }

    [JsonInclude]
    public string ContentType { get; set; }

    [JsonInclude]
    private InfoObject Data { get; set; }

    public void Wrap<TInfo>(TInfo info)
        where TInfo : InfoObject
    {
        Data = info;
    }
}
