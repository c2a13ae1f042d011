/*
 * Holds the form state for one card or bank-account (check) payment method, raising change
 * notifications and checking each field against attributes keyed on the Type string "card" or
 * "check". Most setters store through SetProperty and validate only when it returns true, while
 * the expiration setters validate first and then announce the derived ExpirationDate.
 * ExpirationDate, IsExpired and Processor are computed on read from the stored strings. The two
 * FromBusinessEntity factories build a model from saved card or e-check records, filling masked
 * numbers so they fit the declared lengths.
 */
using SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Payments;
using SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Payments.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;
using SyleVel.LorsaRio.Shared.Client.Resources;
using System.ComponentModel.DataAnnotations;

namespace SyleVel.LorsaRio.Shared.Client.Features.Payments.Methods;

public class PaymentMethodModel : ValidatableObject
{
    /// <summary>
    /// Defaults make a new instance a card that will be saved, and if switched to "check" it starts
    /// on a checking account.
    /// </summary>
    private string _type = "card";
    private string? _accountHolderName;
    private bool _savePaymentMethod = true;
    private bool _setAsDefault;
    private string? _cardNumber;
    private string? _zipCode;
    private string? _expirationMonth;
    private string? _expirationYear;
    private string? _securityCode;
    private string? _bankName;
    private string? _routingNumber;
    private string? _accountNumber;
    private string? _confirmAccountNumber;
    private string? _checkAccountType = "checking";

    public Guid Id { get; set; }
    public bool IsQuickPay { get; set; }
    /// <summary>
    /// Plain auto-properties with no validation or change notification; the factories fill them
    /// from the saved record.
    /// </summary>
    public string? LastFourDigits { get; set; }
    /// <summary>
    /// The string compared against "card" and "check" by the conditional attributes and by
    /// Processor, so other spellings satisfy neither set of rules.
    /// </summary>
    public string Type { get => _type; set { if (SetProperty(ref _type, value)) ValidateProperty(value); } }

    [RequiredIf(nameof(Type), "card", ErrorMessageResourceName = nameof(Strings.Validation_PaymentMethodModel_CardHolderNameRequired), ErrorMessageResourceType = typeof(Strings))]
    [RequiredIf(nameof(Type), "check", ErrorMessageResourceName = nameof(Strings.Validation_PaymentMethodModel_AccountHolderNameRequired), ErrorMessageResourceType = typeof(Strings))]
    public string? AccountHolderName { get => _accountHolderName; set { if (SetProperty(ref _accountHolderName, value)) ValidateProperty(value); } }

    public bool SavePaymentMethod
    {
        get => _savePaymentMethod;
        set { if (SetProperty(ref _savePaymentMethod, value)) ValidateProperty(value); }
    }

    public bool SetAsDefault { get => _setAsDefault; set { if (SetProperty(ref _setAsDefault, value)) ValidateProperty(value); } }

    [RequiredIf(nameof(Type), "card", ErrorMessageResourceName = nameof(Strings.Validation_PaymentMethodModel_CardNumberRequired), ErrorMessageResourceType = typeof(Strings))]
    [StringLength(16, MinimumLength = 15, ErrorMessageResourceName = nameof(Strings.Validation_PaymentMethodModel_CardNumberLength), ErrorMessageResourceType = typeof(Strings))]
    public string? CardNumber { get => _cardNumber; set { if (SetProperty(ref _cardNumber, value)) ValidateProperty(value); } }

    [RequiredIf(nameof(Type), "card", ErrorMessageResourceName = nameof(Strings.Validation_PaymentMethodModel_ZipCodeRequired), ErrorMessageResourceType = typeof(Strings))]
    [StringLength(5, MinimumLength = 5, ErrorMessageResourceName = nameof(Strings.Validation_PaymentMethodModel_ZipCodeLength), ErrorMessageResourceType = typeof(Strings))]
    public string? ZipCode { get => _zipCode; set { if (SetProperty(ref _zipCode, value)) ValidateProperty(value); } }

    [RequiredIf(nameof(Type), "card", ErrorMessageResourceName = nameof(Strings.Validation_PaymentMethodModel_ExpirationMonthRequired), ErrorMessageResourceType = typeof(Strings))]
    [StringLength(2, MinimumLength = 1, ErrorMessageResourceName = nameof(Strings.Validation_PaymentMethodModel_ExpirationMonthLength), ErrorMessageResourceType = typeof(Strings))]
    [RegularExpression(@"([0-9]+)", ErrorMessageResourceName = nameof(Strings.Validation_PaymentMethodModel_ExpirationMonthValid), ErrorMessageResourceType = typeof(Strings))]
    public string? ExpirationMonth
    {
        get => _expirationMonth;
        set
        {
            // Unlike the other setters, validation runs before the value is stored and whether or
            // not it changed, and the ExpirationDate notification is raised even when SetProperty
            // stores nothing.
            ValidateProperty(value);
            SetProperty(ref _expirationMonth, value);
            RaisePropertyChanged(nameof(ExpirationDate));
        }
    }

    [RequiredIf(nameof(Type), "card", ErrorMessageResourceName = nameof(Strings.Validation_PaymentMethodModel_ExpirationYearRequired), ErrorMessageResourceType = typeof(Strings))]
    [StringLength(4, MinimumLength = 4, ErrorMessageResourceName = nameof(Strings.Validation_PaymentMethodModel_ExpirationYearLength), ErrorMessageResourceType = typeof(Strings))]
    [RegularExpression(@"([0-9]+)", ErrorMessageResourceName = nameof(Strings.Validation_PaymentMethodModel_ExpirationYearValid), ErrorMessageResourceType = typeof(Strings))]
    public string? ExpirationYear
    {
        get => _expirationYear;
        set
        {
            // Same order as ExpirationMonth: validate, store, then notify that the combined date
            // may have changed.
            ValidateProperty(value);
            SetProperty(ref _expirationYear, value);
            RaisePropertyChanged(nameof(ExpirationDate));
        }
    }

    [RequiredIf(nameof(Type), "card", ErrorMessageResourceName = nameof(Strings.Validation_PaymentMethodModel_ExpirationDateRequired), ErrorMessageResourceType = typeof(Strings))]
    [FutureDateIf(nameof(Type), "card", ErrorMessageResourceName = nameof(Strings.Validation_PaymentMethodModel_ExpirationDateRequired), ErrorMessageResourceType = typeof(Strings))]
    public DateTime? ExpirationDate
    {
        // Yields the first day of the month, or null unless both parts parse and fall in range;
        // month "03" with year "2027" gives 1 March 2027, while month "13" or year "abc" gives
        // null.
        get => int.TryParse(ExpirationYear, out var year) && int.TryParse(ExpirationMonth, out var month) && month is >= 1 and <= 12 && year is >= 1 and <= 9999 ? new DateTime(year, month, 1) : null;
        set
        {
            // A null date clears both parts; otherwise the month is written without a leading
            // zero, so March becomes "3".
            ExpirationMonth = value?.Month.ToString();
            ExpirationYear = value?.Year.ToString();
        }
    }

    /// <summary>
    /// Compares against the first day of the current month, so a card whose month is the current
    /// one is not expired; null when ExpirationDate cannot be built.
    /// </summary>
    public bool? IsExpired => ExpirationDate == null ? null : ExpirationDate < new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

    [RequiredIf(nameof(Type), "card", ErrorMessageResourceName = nameof(Strings.Validation_PaymentMethodModel_SecurityCodeRequired), ErrorMessageResourceType = typeof(Strings))]
    [Cvv("Please enter a valid CVV (Credit Card Verification Value).")]
    [RegularExpression(@"([0-9]+)", ErrorMessageResourceName = nameof(Strings.Validation_PaymentMethodModel_SecurityCodeValid), ErrorMessageResourceType = typeof(Strings))]
    public string? SecurityCode { get => _securityCode; set { if (SetProperty(ref _securityCode, value)) ValidateProperty(value); } }
    /// <summary>
    /// When set, Processor parses this name instead of inspecting the digits.
    /// </summary>
    public string? SavedCardType { get; set; }

    [RequiredIf(nameof(Type), "card", ErrorMessageResourceName = nameof(Strings.Validation_PaymentMethodModel_ProcessorRequired), ErrorMessageResourceType = typeof(Strings))]
    public CardType? Processor
    {
        get
        {
            // No brand is reported for checks or while the card number is null.
            if (CardNumber is null || Type != "card")
                return null;

            // A saved name wins over the digits, and Enum.Parse throws an ArgumentException if the
            // name is not a CardType member.
            if (!string.IsNullOrEmpty(SavedCardType))
                return Enum.Parse<CardType>(SavedCardType);

            // Only 16-digit numbers are tested here, in this order: a leading 4 gives Visa, 5
            // gives MasterCard and "6011" gives Discover. A 16-digit number starting with 3
            // matches none of these and falls through to null.
            if (CardNumber.Length == 16)
            {
                if (CardNumber.StartsWith('4')) return CardType.Visa;
                if (CardNumber.StartsWith('5')) return CardType.MasterCard;
                if (CardNumber.StartsWith("6011")) return CardType.Discover;
            }

            // A 15-digit number starting with 3 is the only American Express case; any other
            // length or prefix returns null.
            if (CardNumber.Length == 15 && CardNumber.StartsWith('3')) return CardType.AmericanExpress;

            return null;
        }
    }

    public string? BankName
    {
        get => _bankName;
        set { if (SetProperty(ref _bankName, value)) ValidateProperty(value); }
    }

    [RequiredIf(nameof(Type), "check", ErrorMessageResourceName = nameof(Strings.Validation_PaymentMethodModel_RoutingNumberRequired), ErrorMessageResourceType = typeof(Strings))]
    [StringLength(9, MinimumLength = 9, ErrorMessageResourceName = nameof(Strings.Validation_PaymentMethodModel_RoutingNumberLength), ErrorMessageResourceType = typeof(Strings))]
    public string? RoutingNumber { get => _routingNumber; set { if (SetProperty(ref _routingNumber, value)) ValidateProperty(value); } }

    [RequiredIf(nameof(Type), "check", ErrorMessageResourceName = nameof(Strings.Validation_PaymentMethodModel_AccountNumberRequired), ErrorMessageResourceType = typeof(Strings))]
    [StringLength(17, MinimumLength = 6, ErrorMessageResourceName = nameof(Strings.Validation_PaymentMethodModel_AccountNumberLength), ErrorMessageResourceType = typeof(Strings))]
    public string? AccountNumber { get => _accountNumber; set { if (SetProperty(ref _accountNumber, value)) ValidateProperty(value); } }

    [RequiredIf(nameof(Type), "check", ErrorMessageResourceName = nameof(Strings.Validation_PaymentMethodModel_ConfirmAccountNumberRequired), ErrorMessageResourceType = typeof(Strings))]
    [CompareProperty(nameof(AccountNumber), ErrorMessageResourceName = nameof(Strings.Validation_PaymentMethodModel_ConfirmAccountNumberCompareProperty), ErrorMessageResourceType = typeof(Strings))]
    public string? ConfirmAccountNumber { get => _confirmAccountNumber; set { if (SetProperty(ref _confirmAccountNumber, value)) ValidateProperty(value); } }

    [RequiredIf(nameof(Type), "check", ErrorMessageResourceName = nameof(Strings.Validation_PaymentMethodModel_CheckAccountTypeRequired), ErrorMessageResourceType = typeof(Strings))]
    public string? CheckAccountType { get => _checkAccountType; set { if (SetProperty(ref _checkAccountType, value)) ValidateProperty(value); } }

    /// <summary>
    /// An empty CardType defaults to Visa, while an unknown name makes Enum.Parse throw. The brand
    /// is stored in SavedCardType because the padded number starts with X and Processor could not
    /// detect the brand from it.
    /// </summary>
    public static PaymentMethodModel FromBusinessEntity(SavedCreditCardInfo entity)
    {
        var cardType = string.IsNullOrEmpty(entity.CardType) ? CardType.Visa : Enum.Parse<CardType>(entity.CardType);

        // Initializers run in order, so Type is "card" before the other setters validate. The last
        // four digits are left-padded with X to 15 digits for American Express and 16 otherwise,
        // e.g. "1234" becomes "XXXXXXXXXXXX1234", matching the 15–16 length CardNumber declares.
        // PadLeft leaves an already longer string unchanged.
        return new PaymentMethodModel()
        {
            Id = entity.CustomerCCID,
            Type = "card",
            AccountHolderName = entity.CardHolderName,
            SavedCardType = cardType.ToString(),
            CardNumber = entity.CardLastFour.PadLeft(cardType == CardType.AmericanExpress ? 15 : 16, 'X'),
            LastFourDigits = entity.CardLastFour,
            ZipCode = entity.ZipCode,
            ExpirationMonth = entity.ExpirationMonth.ToString(),
            ExpirationYear = entity.ExpirationYear.ToString(),
            SecurityCode = entity.CardCVV,
            SavePaymentMethod = true,
            SetAsDefault = entity.DefaultCard
        };
    }

    /// <summary>
    /// Builds a check-type model from a saved bank account, with every setter running under Type
    /// "check".
    /// </summary>
    public static PaymentMethodModel FromBusinessEntity(SavedECheckInfo entity)
    {
        // Routing and account numbers are both left-padded with X to 9 characters, which keeps
        // RoutingNumber at its exact length of 9 and AccountNumber within 6–17.
        // BankAccountType.Checking maps to "checking", and every other account type maps to
        // "savings".
        return new PaymentMethodModel()
        {
            Id = entity.CustomerACHID,
            Type = "check",
            AccountHolderName = entity.AccountName,
            RoutingNumber = entity.RoutingLastFour.PadLeft(9, 'X'),
            AccountNumber = entity.AccountLastFour.PadLeft(9, 'X'),
            LastFourDigits = entity.AccountLastFour,
            CheckAccountType = entity.AccountType == BankAccountType.Checking ? "checking" : "savings",
            SavePaymentMethod = true,
            SetAsDefault = entity.DefaultAccount,
            BankName = entity.FinancialInstitution
        };
    }
}
