/*
 * Holds a set of yes/no policy flags as a bindable object. Each property reads its private backing
 * field and writes through the inherited SetProperty helper, passing the field by reference so the
 * helper can assign it. The flags share no logic and need no order of setting. They differ only in
 * type, nullable or not, and in starting value.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

/// <summary>
/// Flags are independent: setting one never reads or changes another, so a consumer that needs them
/// consistent must assign each one itself.
/// </summary>
public class PolicyFlagsModel : BindableObject
{
    /// <summary>
    /// These plain flags start as false until a setter runs, so a fresh instance cannot tell an
    /// unset flag from one set to false.
    /// </summary>
    private bool _isCancelled;
    private bool _isLocked;
    private bool _isExpired;
    /// <summary>
    /// Nullable flags start as null, a third state beside true and false. A consumer testing ==
    /// true treats null like false, while one testing == false does not.
    /// </summary>
    private bool? _isEmailRequired;
    private bool? _canEnrollInPaperlessBilling;
    private bool? _isPaperlessBillingConsentPending;
    private bool? _isECheckPaymentAllowed;
    private bool? _marketingOptOut;
    private bool? _outBoundCallsOptIn;
    private bool? _isCrossSellAllowed;
    private bool? _isLearningCenterAllowed;
    private bool? _canViewIdCards;
    private bool? _areIdCardsAvailable;
    private bool? _isClaimsCenterAvailable;
    private bool? _canEnrollInAutoPay;
    private bool? _canChangeAutoPay;
    private bool? _isEnrolledInAutoPay;
    private bool _isEligibleForEndorsements;
    private bool _showAsPaidInFull;
    private bool _isIndividualCV;
    /// <summary>
    /// These two fields are the only ones that start as true, so a fresh instance reports both as
    /// true before anything is assigned.
    /// </summary>
    private bool _canUpdateContactInformation = true;
    private bool _isAgencyServicedPolicy = true;

    public bool IsCancelled
    {
        get => _isCancelled;
        set => SetProperty(ref _isCancelled, value);
    }
    public bool IsLocked
    {
        get => _isLocked;
        set => SetProperty(ref _isLocked, value);
    }
    public bool IsExpired
    {
        get => _isExpired;
        set => SetProperty(ref _isExpired, value);
    }
    /// <summary>
    /// Returns null when no value has been assigned, so callers must handle that case apart from
    /// false.
    /// </summary>
    public bool? IsEmailRequired
    {
        get => _isEmailRequired;
        set => SetProperty(ref _isEmailRequired, value);
    }
    public bool? CanEnrollInPaperlessBilling
    {
        get => _canEnrollInPaperlessBilling;
        set => SetProperty(ref _canEnrollInPaperlessBilling, value);
    }
    public bool? IsPaperlessBillingConsentPending
    {
        get => _isPaperlessBillingConsentPending;
        set => SetProperty(ref _isPaperlessBillingConsentPending, value);
    }

    public bool? IsECheckPaymentAllowed
    {
        get => _isECheckPaymentAllowed;
        set => SetProperty(ref _isECheckPaymentAllowed, value);
    }

    public bool? MarketingOptOut
    {
        get => _marketingOptOut;
        set => SetProperty(ref _marketingOptOut, value);
    }

    public bool? OutBoundCallsOptIn
    {
        get => _outBoundCallsOptIn;
        set => SetProperty(ref _outBoundCallsOptIn, value);
    }

    public bool? IsCrossSellAllowed
    {
        get => _isCrossSellAllowed;
        set => SetProperty(ref _isCrossSellAllowed, value);
    }

    public bool? IsLearningCenterAllowed
    {
        get => _isLearningCenterAllowed;
        set => SetProperty(ref _isLearningCenterAllowed, value);
    }

    public bool? CanViewIdCards
    {
        get => _canViewIdCards;
        set => SetProperty(ref _canViewIdCards, value);
    }

    public bool? AreIdCardsAvailable
    {
        get => _areIdCardsAvailable;
        set => SetProperty(ref _areIdCardsAvailable, value);
    }

    public bool? IsClaimsCenterAvailable
    {
        get => _isClaimsCenterAvailable;
        set => SetProperty(ref _isClaimsCenterAvailable, value);
    }

    public bool? CanEnrollInAutoPay
    {
        get => _canEnrollInAutoPay;
        set => SetProperty(ref _canEnrollInAutoPay, value);
    }

    public bool? CanChangeAutoPay
    {
        get => _canChangeAutoPay;
        set => SetProperty(ref _canChangeAutoPay, value);
    }

    public bool? IsEnrolledInAutoPay
    {
        get => _isEnrolledInAutoPay;
        set => SetProperty(ref _isEnrolledInAutoPay, value);
    }

    /// <summary>
    /// This returns to non-nullable flags, where an unset value reads exactly like false.
    /// </summary>
    public bool IsEligibleForEndorsements
    {
        get => _isEligibleForEndorsements;
        set => SetProperty(ref _isEligibleForEndorsements, value);
    }
    public bool ShowAsPaidInFull
    {
        get => _showAsPaidInFull;
        set => SetProperty(ref _showAsPaidInFull, value);
    }

    public bool IsIndividualCV
    {
        get => _isIndividualCV;
        set => SetProperty(ref _isIndividualCV, value);
    }

    /// <summary>
    /// Keeps its initializer value of true until a setter writes false.
    /// </summary>
    public bool CanUpdateContactInformation
    {
        get => _canUpdateContactInformation;
        set => SetProperty(ref _canUpdateContactInformation, value);
    }

    /// <summary>
    /// Like the property above, this reads true on a new instance unless a setter runs.
    /// </summary>
    public bool IsAgencyServicedPolicy
    {
        get => _isAgencyServicedPolicy;
        set => SetProperty(ref _isAgencyServicedPolicy, value);
    }
}
