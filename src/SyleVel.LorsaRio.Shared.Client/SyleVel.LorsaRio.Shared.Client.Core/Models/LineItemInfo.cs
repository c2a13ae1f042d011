/*
 * One coded, described amount, the entry type of every LineItemCollection, with all three
 * properties marked for JSON.
 */
using System.Text.Json.Serialization;

namespace SyleVel.LorsaRio.Shared.Client.Core.Models;

public class LineItemInfo : InfoObject
{
    [JsonInclude]
    public string Code { get; set; }

    [JsonInclude]
    public string Description { get; set; }

    [JsonInclude]
    public decimal Amount { get; set; }
}
