/*
 * Base for document payloads; JsonDerivedType lets System.Text.Json serialize ReceiptInfo and
 * LineItemInfo properties when declared as InfoObject.
 */
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;

namespace SyleVel.LorsaRio.Shared.Client.Core.Models;

[JsonDerivedType(typeof(ReceiptInfo))]
[JsonDerivedType(typeof(LineItemInfo))]
public class InfoObject
{
    public JsonObject ExtensionData { get; set; }
}
