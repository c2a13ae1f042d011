/*
 * Makes a field required only for policies whose named property has a given value. The policy
 * comes from the validation context's Items under the "Policy" key. Without an IPolicy there, the
 * field passes. On a match, a null value or a blank string fails.
 */
using System.ComponentModel.DataAnnotations;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;

public class RequiredForPolicyAttribute : ValidationAttribute
{
    private string PropertyName { get; set; }

    public string PropertyValue { get; set; }

    public RequiredForPolicyAttribute(string condition)
        : base("The {0} field is required.")
    {
        // The condition is split at the first colon, so "X:1:2" gives the name X and the value
        // "1:2". A condition without a colon makes IndexOf return -1, and the slice below then
        // throws.
        var separator = condition.IndexOf(':');
        PropertyName = condition[..separator];
        PropertyValue = condition[(separator + 1)..];
    }

    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        if (!validationContext.Items.TryGetValue("Policy", out var item) || item is not IPolicy policy)
            return ValidationResult.Success;

        // The property is looked up on the IPolicy interface, not on the runtime type, so it must
        // be declared there.
        var currentPropertyValue = typeof(IPolicy).GetProperty(PropertyName)!.GetValue(policy, null)?.ToString();

        if (currentPropertyValue != PropertyValue)
            return ValidationResult.Success;

        if (value == null || (value is string text && string.IsNullOrWhiteSpace(text)))
            return new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName! });

        return ValidationResult.Success;
    }
}
