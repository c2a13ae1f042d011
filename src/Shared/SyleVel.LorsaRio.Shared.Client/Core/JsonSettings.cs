/*
 * Provides one shared System.Text.Json options object: property names bind regardless of case,
 * enums are written as camelCase names, and enums are read from names or from integer values.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace SyleVel.LorsaRio.Shared.Client.Core
{
    public static class JsonSettings
    {
        public static JsonSerializerOptions JsonSerializerOptions = new(new JsonSerializerOptions()
        {
            PropertyNameCaseInsensitive = true,
            Converters = { new JsonStringEnumConverter(JsonNamingPolicy.CamelCase, allowIntegerValues: true) }
        });
    }
}
