/*
 * Collection of line items whose extra Add overload builds a LineItemInfo from a code, description
 * and amount.
 */
using System.Collections.ObjectModel;

namespace SyleVel.LorsaRio.Shared.Client.Core.Models;

public class LineItemCollection : Collection<LineItemInfo>
{
    public void Add(string code, string description, decimal amount)
    {
        Add(new LineItemInfo { Code = code, Description = description, Amount = amount });
    }
}
