using System.ComponentModel.DataAnnotations;

namespace SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;

public class RangeIfAttribute : ValidationAttribute
{
    private string PropertyName { get; set; }

    public object? PropertyValue { get; set; }

    public double Minimum { get; }

    public double Maximum { get; }

    public RangeIfAttribute(string propertyName, object propertyValue, double minimum, double maximum)
        : base("The field {0} must be between {1} and {2}.")
    {
        PropertyName = propertyName;
        PropertyValue = propertyValue;
        Minimum = minimum;
        Maximum = maximum;
    }

    public override string FormatErrorMessage(string name)
    {
        // Fills {1} and {2} with Minimum and Maximum.
        return string.Format(ErrorMessageString, name, Minimum, Maximum);
    }

    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        if (value == null)
            return ValidationResult.Success;

        var instance = validationContext.ObjectInstance;

        var currentPropertyValue =
            instance.GetType().GetProperty(PropertyName)!.GetValue(instance, null)?.ToString();

        // The comparison is by string, so an expected true matches the text "True". A null
        // property never matches. For example, with expected "Car" and bounds 1 to 5, the value 7
        // fails when the property is "Car" and passes when it is "Boat".
        if (currentPropertyValue != PropertyValue!.ToString())
            return ValidationResult.Success;

        var number = Convert.ToDouble(value);
        if (number < Minimum || number > Maximum)
            return new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName! });

        return ValidationResult.Success;
    }
}
