/*
 * Extends a payment method model with a draft day and terms acceptance, each validated by data
 * annotations whose messages come from shared resources.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;
using SyleVel.LorsaRio.Shared.Client.Features.Payments.Methods;
using SyleVel.LorsaRio.Shared.Client.Resources;
using System.ComponentModel.DataAnnotations;

namespace SyleVel.LorsaRio.Shared.Client.Features.Payments.AutoPay;

public class AutoPayRequestModel : PaymentMethodModel
{
    private int _draftDay;
    private bool _acceptTerms;
    /// <summary>
    /// An int is never null, so Required cannot fail alone; Range starting at 1 rejects the default
    /// 0, so an unset day fails.
    /// </summary>
    [Required(ErrorMessageResourceName = nameof(Strings.Validation_AutoPayRequestModel_DraftDayRequired), ErrorMessageResourceType = typeof(Strings))]
    [Range(1, int.MaxValue, ErrorMessageResourceName = nameof(Strings.Validation_AutoPayRequestModel_DraftDayRequired), ErrorMessageResourceType = typeof(Strings))]
    public int DraftDay
    {
        get => _draftDay;
        set
        {
            // Validation runs only when SetProperty reports a change, so assigning the same value
            // again skips it.
            if (SetProperty(ref _draftDay, value))
            {
                ValidateProperty(value);
            }
        }
    }

    [BooleanRequired(true, ErrorMessageResourceName = nameof(Strings.Validation_AutoPayRequestModel_AcceptTermsRequired), ErrorMessageResourceType = typeof(Strings))]
    public bool AcceptTerms
    {
        get => _acceptTerms;
        set
        {
            if (SetProperty(ref _acceptTerms, value))
            {
                ValidateProperty(value);
            }
        }
    }

    /// <summary>
    /// A plain property that bypasses SetProperty and validation.
    /// </summary>
    public string? SiteName { get; set; }
}
