/*
 * Checks that three sibling properties, named when the attribute is applied, together form a real
 * calendar date. The decorated property's own value is not used. The three values are read by
 * reflection, converted to strings and parsed as invariant-culture integers.
 */
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;

public class PolicyDateValidationAttribute : ValidationAttribute
{
    private string MonthPropertyName { get; set; }

    private string DayPropertyName { get; set; }

    private string YearPropertyName { get; set; }

    public PolicyDateValidationAttribute(string monthPropertyName, string dayPropertyName, string yearPropertyName)
        : base("The value is not valid for {0}")
    {
        MonthPropertyName = monthPropertyName;
        DayPropertyName = dayPropertyName;
        YearPropertyName = yearPropertyName;
    }

    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        var instance = validationContext.ObjectInstance;

        // Each name must match a public property of the instance being validated. Otherwise
        // GetProperty returns null and the GetValue call throws.
        var month = instance.GetType().GetProperty(MonthPropertyName)!.GetValue(instance, null)?.ToString();
        var day = instance.GetType().GetProperty(DayPropertyName)!.GetValue(instance, null)?.ToString();
        var year = instance.GetType().GetProperty(YearPropertyName)!.GetValue(instance, null)?.ToString();

        // If all three parts are blank, the check passes. If only some are blank, the check fails
        // at the parse below.
        if (string.IsNullOrWhiteSpace(month) && string.IsNullOrWhiteSpace(day) && string.IsNullOrWhiteSpace(year))
            return ValidationResult.Success;

        // The year and month range checks run before DaysInMonth, which throws for a month outside
        // 1 to 12 or a year outside 1 to 9999. For example, 2/29/2023 fails and 2/29/2024 passes.
        if (!int.TryParse(month, NumberStyles.Integer, CultureInfo.InvariantCulture, out var m)
            || !int.TryParse(day, NumberStyles.Integer, CultureInfo.InvariantCulture, out var d)
            || !int.TryParse(year, NumberStyles.Integer, CultureInfo.InvariantCulture, out var y)
            || y < 1 || y > 9999 || m < 1 || m > 12 || d < 1 || d > DateTime.DaysInMonth(y, m))
            return new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName! });

        return ValidationResult.Success;
    }
}
