/*
 * Receipt payload with a company name, a key, a transaction date and three line-item sections:
 * Sale, Total and Payment. The sections have private setters, but JsonInclude lets the serializer
 * read and set them.
 */
using System.Text.Json.Serialization;

namespace SyleVel.LorsaRio.Shared.Client.Core.Models;

public class ReceiptInfo : InfoObject
{
    [JsonInclude]
    public string CompanyName { get; set; }

    [JsonInclude]
    public string Key { get; set; }

    [JsonInclude]
    public DateTime TransactionDate { get; set; }

    [JsonInclude]
    public LineItemCollection Sale { get; private set; }

    [JsonInclude]
    public LineItemCollection Total { get; private set; }

    [JsonInclude]
    public LineItemCollection Payment { get; private set; }

    /// <summary>
    /// Creating empty sections up front lets callers add lines at once, and a receipt with no lines
    /// serializes empty lists rather than null.
    /// </summary>
    public ReceiptInfo()
    {
        Sale = new LineItemCollection();
        Total = new LineItemCollection();
        Payment = new LineItemCollection();
    }
}
