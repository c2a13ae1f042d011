/*
 * Requires a non-blank value to contain exactly ten digits and ignores every other character. For
 * example, "(123) 456-7890" passes and "456-7890" fails. Null or whitespace passes.
 */
using System.ComponentModel.DataAnnotations;

namespace SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;

public class PhoneValidateAttribute : ValidationAttribute
{
    public PhoneValidateAttribute()
        : base("Enter 10 digit phone number.")
    {
    }

    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        var text = value?.ToString();
        if (string.IsNullOrWhiteSpace(text))
            return ValidationResult.Success;

        if (text.Count(char.IsDigit) != 10)
            return new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName! });

        return ValidationResult.Success;
    }
}
