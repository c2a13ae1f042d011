/*
 * Rejects dates on or before the current local day, attaching the error to the member; null
 * passes.
 */
using System.ComponentModel.DataAnnotations;

namespace SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;

public class FutureDateAttribute: ValidationAttribute
{
    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        if (value == null)
            return null;

        // Today is local midnight, so later today still passes.
        if ((DateTime)value <= DateTime.Today)
            return new ValidationResult(ErrorMessage, new[] { validationContext.MemberName });
        
        return ValidationResult.Success;
    }
}
