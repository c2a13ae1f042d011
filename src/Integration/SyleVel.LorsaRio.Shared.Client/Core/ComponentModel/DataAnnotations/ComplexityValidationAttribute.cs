/*
 * Checks a list of ComplexityValidation items: the property passes only when each item's
 * Validator() result equals ExpectedValue, which defaults to true. A value that is not such a list
 * gets the inherited required check instead.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using System.ComponentModel.DataAnnotations;

namespace SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;

public class ComplexityValidationAttribute: RequiredAttribute
{
    private bool ExpectedValue { get; set; }
    public ComplexityValidationAttribute(bool expectedValue = true)
    {
        ExpectedValue = expectedValue;
    }
    
    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        var validators = value as IList<ComplexityValidation>;
        if (validators is null) return base.IsValid(value, validationContext);
        // The check fails on the first mismatch; an empty list has none and passes.
        var condition = validators.Any(v => v.Validator() != ExpectedValue);
        if (!condition) return ValidationResult.Success;
        return new ValidationResult(ErrorMessage, new[] { validationContext.MemberName });
    }
}
