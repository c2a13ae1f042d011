/*
 * Validates a boolean member against an expected value, true by default, and reports a failure on
 * that member.
 */
using System.ComponentModel.DataAnnotations;

namespace SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;

internal class BooleanRequiredAttribute : RequiredAttribute
{
    private bool ExpectedValue { get; set; }

    public BooleanRequiredAttribute(bool expectedValue = true)
    {
        ExpectedValue = expectedValue;
    }

    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        // The value is cast to bool, so with false expected, true fails and false passes.
        if ((bool)value! != ExpectedValue)
            return new ValidationResult(ErrorMessage, new[] { validationContext.MemberName });
        return ValidationResult.Success;
    }
}
