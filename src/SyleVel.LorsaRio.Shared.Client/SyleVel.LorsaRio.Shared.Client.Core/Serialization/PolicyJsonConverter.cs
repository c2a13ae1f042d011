/*
 * Converts IPolicy values to and from JSON using an "objectType" discriminator. Write serializes
 * the runtime type and emits its class name ahead of the copied properties. Read parses the
 * object, reads objectType and deserializes the same text as the matching concrete model. Only
 * three names are mapped, so any other implementation can be written but not read back.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Core.Serialization;

public class PolicyJsonConverter : JsonConverter<IPolicy>
{
    public override bool CanConvert(Type typeToConvert)
    {
        // The check runs on the target type, so it is true for IPolicy or object but false for
        // PolicyModel. The inner Deserialize calls therefore do not re-enter this converter.
        return typeToConvert.IsAssignableFrom(typeof(IPolicy));
    }

    public override IPolicy Read(ref Utf8JsonReader reader, Type typeToConvert,
        JsonSerializerOptions options)
    {
        if (JsonDocument.TryParseValue(ref reader, out var document))
        {
            if (document.RootElement.TryGetProperty("objectType", out var discriminator))
            {
                var objectType = discriminator.GetString();
                var jsonString = document.RootElement.GetRawText();

                return objectType switch
                {
                    "PolicyModel" => JsonSerializer.Deserialize<PolicyModel>(jsonString, options),
                    "HouseholdPolicyModel" => JsonSerializer.Deserialize<HouseholdPolicyModel>(jsonString, options),
                    "AssociatedPolicyModel" => JsonSerializer.Deserialize<AssociatedPolicyModel>(jsonString, options),
                    _ => throw new JsonException($"{objectType} has not been mapped in $PolicyJsonConverter.")
                };
            }

            throw new JsonException("Failed to extract objectType property, it might be missing?");
        }

        throw new JsonException("Failed to parse JsonDocument");
    }

    public override void Write(Utf8JsonWriter writer, IPolicy value, JsonSerializerOptions options)
    {
        if (value == null) JsonSerializer.Serialize(writer, (IPolicy)null);

        // Serializing by runtime type with default settings avoids this converter, and parsing the
        // text lets its properties be copied one by one.
        using var doc = JsonDocument.Parse(JsonSerializer.Serialize(value, value.GetType()));

        // The output becomes {"objectType":"PolicyModel", ...} for a PolicyModel, followed by its
        // serialized properties in order.
        writer.WriteStartObject();
        writer.WritePropertyName("objectType");
        writer.WriteStringValue(value.GetType().Name);

        foreach (var element in doc.RootElement.EnumerateObject()) element.WriteTo(writer);

        writer.WriteEndObject();
    }
}
