/*
 * Validation attribute that lets null, empty or whitespace values through and otherwise requires
 * the trimmed text to match a simple address pattern.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;

public class EmailValidationAttribute : ValidationAttribute
{
    private static readonly Regex EmailRegex = new(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

    public EmailValidationAttribute()
        : base("The {0} field is not a valid e-mail address.")
    {
    }

    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        var text = value?.ToString();
        if (string.IsNullOrWhiteSpace(text))
            return ValidationResult.Success;

        if (!EmailRegex.IsMatch(text.Trim()))
            return new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName! });

        return ValidationResult.Success;
    }
}
