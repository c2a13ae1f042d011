/*
 * Fails a value already present in a string list, supplied through an ExternalListProvider stored
 * in ValidationContext.Items under the configured key. The caller must place the provider there
 * before validation runs.
 */
using System.ComponentModel.DataAnnotations;

namespace SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;

public class DuplicateValueAttribute : ValidationAttribute
{
    private readonly string _listProviderKey;
    
    public DuplicateValueAttribute(string listProviderKey)
    {
        _listProviderKey = listProviderKey;
    }
    
    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        // Items keys are matched by their ToString text, and the first entry with that text is
        // used.
        var listResolver = (ExternalListProvider?) validationContext.Items.FirstOrDefault(i => i.Key.ToString() == _listProviderKey).Value;

        // With no provider registered, every value passes.
        if (listResolver is null)
            return ValidationResult.Success;
        
        if (value != null)
        {
            foreach (var numbers in listResolver.GetList()!)
            {
                // Matching ignores case, so "ab12" duplicates "AB12", and the fixed message below
                // is used instead of ErrorMessage.
                if (numbers.Equals(value.ToString(), StringComparison.InvariantCultureIgnoreCase))
                    return new ValidationResult("This value is already registered to the policy", new[] { validationContext.MemberName });
            }
            
            return ValidationResult.Success;
        }
        return ValidationResult.Success;
    }
}

public class ExternalListProvider
{
    public List<string>? list { get; set; }

    public void SetList(List<string> List)
    {
        list = List;
    }

    public List<string>? GetList()
    {
        return list;
    }
}
