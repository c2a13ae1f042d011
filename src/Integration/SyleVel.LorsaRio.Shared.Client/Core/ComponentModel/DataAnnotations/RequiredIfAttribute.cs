/*
 * Makes a property required when another property of the same object, compared as a string, equals
 * a configured value. In that case a null value or a whitespace-only string fails, and any other
 * value passes.
 */
using System.ComponentModel.DataAnnotations;

namespace SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;

[AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
public class RequiredIfAttribute : ValidationAttribute
{
    private string PropertyName { get; set; }

    public object? PropertyValue { get; set; }

    public RequiredIfAttribute(string propertyName, object propertyValue)
        : base("The {0} field is required.")
    {
        PropertyName = propertyName;
        PropertyValue = propertyValue;
    }

    /// <summary>
    /// Returning the instance makes each of several RequiredIf attributes on one property distinct.
    /// The default TypeId is the attribute's type, which would make them count as duplicates
    /// wherever TypeId is used to merge attributes.
    /// </summary>
    public override object TypeId => this;

    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        var instance = validationContext.ObjectInstance;

        var currentPropertyValue =
            instance.GetType().GetProperty(PropertyName)!.GetValue(instance, null)?.ToString();

        if (currentPropertyValue != PropertyValue!.ToString())
            return ValidationResult.Success;

        if (value == null || (value is string text && string.IsNullOrWhiteSpace(text)))
            return new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName! });

        return ValidationResult.Success;
    }
}
