/*
 * JsonConverterAttribute limited to interfaces, once per interface, that hands the given converter
 * type straight to the base attribute.
 */
using System.Text.Json.Serialization;

namespace SyleVel.LorsaRio.Shared.Client.Core.Serialization;

[AttributeUsage(AttributeTargets.Interface, AllowMultiple = false)]
public class InterfaceJsonConverterAttribute : JsonConverterAttribute
{
    public InterfaceJsonConverterAttribute(Type converterType) : base(converterType)
    {
    }
}
