/*
 * Accepts a year from a minimum, set when the attribute is applied, up to the current year
 * inclusive. A null value passes. For example, with a minimum of 1900, 1899 fails, the current
 * year passes and next year fails.
 */
using System.ComponentModel.DataAnnotations;

namespace SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;

public class PastYearAttribute : ValidationAttribute
{
    public int MinimumYear { get; }

    public PastYearAttribute(int minimumYear)
        : base("The {0} field must be a year from {1} to this year.")
    {
        MinimumYear = minimumYear;
    }

    public override string FormatErrorMessage(string name)
    {
        // Fills {1} with MinimumYear.
        return string.Format(ErrorMessageString, name, MinimumYear);
    }

    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        if (value == null)
            return ValidationResult.Success;

        // Convert.ToInt32 also accepts numeric strings such as "1999" but throws on text that is
        // not a number.
        var year = Convert.ToInt32(value);
        if (year < MinimumYear || year > DateTime.Today.Year)
            return new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName! });

        return ValidationResult.Success;
    }
}
