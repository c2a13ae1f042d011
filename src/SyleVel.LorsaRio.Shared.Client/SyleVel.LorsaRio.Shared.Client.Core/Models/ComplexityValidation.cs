/*
 * Bindable pair of a description and a validator delegate; both setters pass through
 * BindableObject.SetProperty, and the validator is never invoked here.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;

namespace SyleVel.LorsaRio.Shared.Client.Core.Models;

public class ComplexityValidation : BindableObject
{
    private string _description;
    private Func<bool> _validator;

    public string Description
    {
        get => _description;
        set => SetProperty(ref _description, value);
    }

    public Func<bool> Validator
    {
        get => _validator;
        set => SetProperty(ref _validator, value);
    }
}
