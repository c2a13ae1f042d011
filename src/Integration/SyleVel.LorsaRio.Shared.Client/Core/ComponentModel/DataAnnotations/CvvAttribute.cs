/*
 * Checks a CVV's length against the CardNumber property read by reflection from the object being
 * validated. A null CVV or card number counts as valid, since null is ValidationResult.Success.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;

public class CvvAttribute : ValidationAttribute
{
    public CvvAttribute(string errorMessage)
    {
        ErrorMessage = errorMessage;
    }

    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        if (value == null)
            return null;

        var care = (string) validationContext.ObjectType.GetProperty("CardNumber")!.GetValue(validationContext.ObjectInstance)!;
        if (care == null)
            return null;

        // Min and max are both set, so the length must be exact: card "371449..." needs 4
        // characters, "4111..." needs 3.
        var minLength = care.StartsWith("34") || care.StartsWith("37") ? 4: 3;

        var lengthValidationAttribute = new StringLengthAttribute(minLength)
        {
            MinimumLength = minLength, 
            ErrorMessage = ErrorMessage
        };
        
        return lengthValidationAttribute.GetValidationResult(value, validationContext);
    }
}
