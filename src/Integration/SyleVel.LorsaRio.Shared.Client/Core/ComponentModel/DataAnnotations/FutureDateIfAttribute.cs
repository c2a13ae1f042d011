/*
 * Makes a date rule depend on another property. When the property named PropertyName, read by
 * reflection, has the same string form as PropertyValue, the date must not be earlier than the
 * first day of the current month; otherwise any date passes.
 */
using System.ComponentModel.DataAnnotations;

namespace SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;

public class FutureDateIfAttribute: ValidationAttribute
{
    private string PropertyName { get; set; }
    
    public object? PropertyValue { get; set; }
    
    public FutureDateIfAttribute(string propertyName, object propertyValue)
    {
        PropertyName = propertyName;
        PropertyValue = propertyValue;
    }

    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        // A null date returns null, which is the value of ValidationResult.Success, so it passes.
        if (value == null)
            return null;

        var instance = validationContext.ObjectInstance;
        
        var currentPropertyValue =
            instance.GetType().GetProperty(PropertyName)!.GetValue(instance, null)?.ToString();

        if (currentPropertyValue == PropertyValue!.ToString())
        {
            // Only today's year and month count, so an earlier day of the current month still
            // passes and the last day of the previous month fails.
            if ((DateTime)value < new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1))
                return new ValidationResult(ErrorMessage, new[] { validationContext.MemberName });
            return ValidationResult.Success;
        }
        
        return ValidationResult.Success;
    }
}
