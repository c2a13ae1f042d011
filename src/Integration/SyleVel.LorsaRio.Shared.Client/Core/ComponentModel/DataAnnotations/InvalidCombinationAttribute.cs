/*
 * Rejects one combination of values. The property fails when the property named PropertyName, read
 * by reflection, has the same string form as PropertyValue and its own value's string form equals
 * Value.
 */
using System.ComponentModel.DataAnnotations;

namespace SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;

public class InvalidCombinationAttribute : ValidationAttribute
{
    private string PropertyName { get; set; }
    
    public object? PropertyValue { get; set; }
    
    
    public object? Value { get; set; }
    
    public InvalidCombinationAttribute(string value, string propertyName, object propertyValue)
    {
        Value = value;
        PropertyName = propertyName;
        PropertyValue = propertyValue;
    }

    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        // A null PropertyValue turns the check off.
        if (PropertyValue == null)
            return ValidationResult.Success;
        
        var instance = validationContext.ObjectInstance;
        
        var currentPropertyValue =
            instance.GetType().GetProperty(PropertyName)!.GetValue(instance, null)?.ToString();

        // Example: Value "A" and PropertyValue 2; the other property holding 2 while this one
        // holds "A" fails, and a null value here passes because null does not equal "A".
        if (currentPropertyValue == PropertyValue.ToString() &&
            value?.ToString() == Value?.ToString())
            return new ValidationResult(ErrorMessage, new[] { validationContext.MemberName });
        
        return ValidationResult.Success;
    }
}
