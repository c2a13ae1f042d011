/*
 * Keeps validation errors for a bindable model and exposes them through INotifyDataErrorInfo.
 * ValidateProperty checks one value, taking the property name from CallerMemberName when none is
 * given, and Validate checks every public property at once. Both feed HandleValidationResults,
 * which stores messages in ValidationResults and short resource keys in ValidationResultKeys under
 * the same property names. Every add or removal raises ErrorsChanged, and the object's own handler
 * turns that into PropertyChanged for HasErrors, ErrorsList and ValidationResults so bound views
 * refresh.
 */
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;

namespace SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;

public class ValidatableObject : BindableObject, INotifyDataErrorInfo
{
    /// <summary>
    /// When false, ValidateProperty only clears the property's old errors; Validate ignores this
    /// flag.
    /// </summary>
    private bool _shouldValidateOnChange = true;

    [JsonIgnore]
    public bool ShouldValidateOnChange
    {
        get => _shouldValidateOnChange;
        set => SetProperty(ref _shouldValidateOnChange, value);
    }


    /// <summary>
    /// Messages per property name; as filled here, a property without failures has no entry rather
    /// than an empty list.
    /// </summary>
    [JsonIgnore]
    public Dictionary<string, List<string>> ValidationResults { get; set; } = new Dictionary<string, List<string>>();

    /// <summary>
    /// Per property, the part of each failing attribute's ErrorMessageResourceName after its last
    /// underscore; the list can be empty when no attribute set a resource name.
    /// </summary>
    [JsonIgnore]
    public Dictionary<string, List<string>> ValidationResultKeys { get; set; } = new Dictionary<string, List<string>>();

    /// <summary>
    /// Passed as the items of each ValidationContext built here, so attributes can read extra data
    /// from it.
    /// </summary>
    [JsonIgnore]
    public Dictionary<object, object?> ValidationContextItems { get; set; } = new Dictionary<object, object?>();

    public ValidatableObject()
    {
        // Subscribing to its own event makes every error change also raise the derived property
        // notifications.
        ErrorsChanged += OnErrorsChanged;
    }

    public event EventHandler<DataErrorsChangedEventArgs>? ErrorsChanged;

    protected void RaiseErrorsChanged(string propertyName)
    {
        ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
    }

    protected void OnErrorsChanged(object? sender, DataErrorsChangedEventArgs e)
    {
        RaisePropertyChanged(nameof(HasErrors));
        RaisePropertyChanged(nameof(ErrorsList));
        RaisePropertyChanged(nameof(ValidationResults));
    }

    [JsonIgnore]
    public bool HasErrors => ValidationResults.Any(propErrors => propErrors.Value.Any());

    /// <summary>
    /// A null or empty name returns all messages flattened; an unknown name or one without messages
    /// gets a new empty list, and a known one gets the stored list itself.
    /// </summary>
    public IEnumerable GetErrors(string? propertyName)
    {
        if (!string.IsNullOrEmpty(propertyName))
        {
            if (ValidationResults.ContainsKey(propertyName!) && ValidationResults[propertyName!].Any())
                return ValidationResults[propertyName!];
            return new List<string>();
        }

        return ValidationResults.SelectMany(err => err.Value);
    }

    [JsonIgnore]
    public IList<string> ErrorsList => GetErrors(string.Empty).Cast<string>().ToList();

    /// <summary>
    /// Same lookup rules as GetErrors, over ValidationResultKeys.
    /// </summary>
    public IEnumerable GetErrorKeys(string? propertyName)
    {
        if (!string.IsNullOrEmpty(propertyName))
        {
            if (ValidationResultKeys.ContainsKey(propertyName!) && ValidationResultKeys[propertyName!].Any())
                return ValidationResultKeys[propertyName!];
            return new List<string>();
        }


        return ValidationResultKeys.SelectMany(err => err.Value);
    }

    [JsonIgnore]
    public IList<string> ErrorKeysList => GetErrorKeys(string.Empty).Cast<string>().ToList();


    protected virtual void ValidateProperty(object value, [CallerMemberName] string? propertyName = null)
    {
        // Old errors are removed before the flag check, so turning validation off still clears a
        // property's earlier messages.
        RemoveErrorsByPropertyName(propertyName!);

        if (!ShouldValidateOnChange)
            return;

        var validationContext = new ValidationContext(this, ValidationContextItems)
        {
            MemberName = propertyName
        };
        var validationResults = new List<(ValidationResult results, ValidationAttribute? attribute)>();

        try
        {
            // Throws on the first failing attribute, so at most one result is collected per call;
            // a valid value adds nothing.
            Validator.ValidateProperty(value, validationContext);
        }
        catch (ValidationException validationException)
        {
            validationResults.Add((validationException.ValidationResult, validationException.ValidationAttribute));
        }


        HandleValidationResults(validationResults);
    }

    protected void RemoveErrorsByPropertyName(string propertyName)
    {
        if (ValidationResults.ContainsKey(propertyName))
        {
            ValidationResults.Remove(propertyName);
            ValidationResultKeys.Remove(propertyName);
            RaiseErrorsChanged(propertyName);
        }
    }

    private void HandleValidationResults(List<(ValidationResult results, ValidationAttribute? attribute)>
        validationResults)
    {
        // Each result is listed once per member name and then grouped, so a result naming two
        // members is stored under both.
        var resultGroups = validationResults.SelectMany(results => results.Item1.MemberNames,
            (results, memberNames) => new { results, memberNames }).GroupBy(a => a.memberNames, a => a.results);
        foreach (var errors in resultGroups)
        {
            // Add throws on an existing key, so callers remove or clear the entries for these
            // names first.
            ValidationResults.Add(errors.Key,
                errors.Select(r => r.Item1.ErrorMessage!).ToList());
            ValidationResultKeys.Add(errors.Key,
                errors.Where(r => !string.IsNullOrEmpty(r.Item2!.ErrorMessageResourceName))
                    .Select(r =>
                    {
                        var value = r.Item2!.ErrorMessageResourceName!;
                        // LastIndexOf returns -1 without an underscore, so the whole name is kept;
                        // "Error_Required" gives "Required".
                        var start = r.Item2!.ErrorMessageResourceName!.LastIndexOf('_') + 1;
                        return value[start..];
                    }).ToList());
            RaiseErrorsChanged(errors.Key);
        }
    }

    public virtual IEnumerable<ValidationResult> Validate()
    {
        // Keys are copied first because each removal changes the dictionary during the loop and
        // raises ErrorsChanged.
        foreach (var propertyName in ValidationResults.Keys.ToList())
            RemoveErrorsByPropertyName(propertyName);
        // Also drops key entries that have no matching message entry.
        ValidationResultKeys.Clear();
        var validationResults = new List<(ValidationResult results, ValidationAttribute? attribute)>();

        // Public properties are checked in parallel, so adds to the shared list are locked and the
        // order of results can vary between runs.
        GetType()
            .GetProperties()
            .AsParallel()
            .ForAll(p =>
            {
                var validationContext = new ValidationContext(this, ValidationContextItems)
                {
                    MemberName = p.Name
                };

                try
                {
                    Validator.ValidateProperty(p.GetValue(this)!, validationContext);
                }
                catch (ValidationException validationException)
                {
                    lock (validationResults)
                    {
                        validationResults.Add((validationException.ValidationResult,
                            validationException.ValidationAttribute));
                    }
                }
            });

        HandleValidationResults(validationResults);

        // The returned sequence is projected lazily from the same list.
        return validationResults.Select(r => r.Item1);
    }
}
