using System.ComponentModel.DataAnnotations;

namespace SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;

/// <summary>
///     Compare attribute for property confirm validation properties (ex: password). To do a compare with the base property
///     use CompareAttribute.
/// </summary>
[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
public sealed class ComparePropertyAttribute : CompareAttribute
{
    public ComparePropertyAttribute(string otherProperty)
        : base(otherProperty)
    {
    }

    ///<remarks>
    ///ErrorMessage on IsValid of the parent class (CompareAttribute) is used to set the validation from the match of 2 properties
    ///</remarks>
    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        var result = base.IsValid(value, validationContext);
        if (result == ValidationResult.Success) return result;
        return new ValidationResult(result!.ErrorMessage, new[] { validationContext.MemberName });
    }
}
