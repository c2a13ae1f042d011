/*
 * Unit tests for the validation rules on client request models. Most tests build a model, run its
 * own Validate and compare one property's error messages and error keys. The rules covered check
 * required values, ranges, dates, formats, matching fields and duplicates, often only when another
 * property, or an item in the model's ValidationContextItems, allows it. One test instead runs the
 * standard DataAnnotations Validator over a driver with a nested email object. The last two tests
 * show that setting a property validates it at once only when validation on change is on, and that
 * a valid value clears the earlier errors.
 */
using System.ComponentModel.DataAnnotations;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel.DataAnnotations;
using SyleVel.LorsaRio.Shared.Client.Features.Account.QuickPay;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Register;
using SyleVel.LorsaRio.Shared.Client.Features.Account.ResetPassword;
using SyleVel.LorsaRio.Shared.Client.Features.Endorsements;
using SyleVel.LorsaRio.Shared.Client.Features.Payments.Apply;
using SyleVel.LorsaRio.Shared.Client.Features.Payments.AutoPay;
using SyleVel.LorsaRio.Shared.Client.Features.Payments.Methods;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Quote.Driver;
using SyleVel.LorsaRio.Shared.Client.Features.Quote.Underwriting;
using Xunit;

namespace SyleVel.LorsaRio.Shared.Client.Tests.Rules;

public class ValidationRulesTests
{
    /// <summary>
    /// Runs the whole model's validation, then requires the property to have either no error or
    /// exactly the given one. A null message or key means none is expected, and Cast turns the
    /// returned errors into strings for the comparison.
    /// </summary>
    private static void AssertErrors(ValidatableObject model, string property, string? message, string? key)
    {
        model.Validate();

        Assert.Equal(message is null ? Array.Empty<string>() : new[] { message }, model.GetErrors(property).Cast<string>());
        Assert.Equal(key is null ? Array.Empty<string>() : new[] { key }, model.GetErrorKeys(property).Cast<string>());
    }

    [Theory]
    [InlineData(PolicyTypeEnum.Commercial, null, "Please enter a business name.", "BusinessNameRequired")]
    [InlineData(PolicyTypeEnum.Commercial, "Acme Hauling", null, null)]
    [InlineData(PolicyTypeEnum.Personal, null, null, null)]
    public void RequiredIf_requires_the_value_only_when_the_other_property_matches(
        PolicyTypeEnum policyType, string? businessName, string? message, string? key)
    {
        // The null-forgiving operator lets a null business name reach a property that is not
        // nullable.
        var model = new QuickPayLoginRequestModel { PolicyType = policyType, BusinessName = businessName! };

        AssertErrors(model, nameof(model.BusinessName), message, key);
    }

    [Theory]
    [InlineData("card", "Please enter a card holder name.", "CardHolderNameRequired")]
    [InlineData("check", "Please enter an account holder name.", "AccountHolderNameRequired")]
    public void RequiredIf_stacked_twice_reports_the_message_of_the_condition_that_applies(string type, string message, string key)
    {
        // Only the payment type is set, and it decides which of the two stacked required rules on
        // the account holder name fires and which message it reports.
        var model = new PaymentMethodModel { Type = type };

        AssertErrors(model, nameof(model.AccountHolderName), message, key);
    }

    [Theory]
    [InlineData(0, "Payment must be greater than 0.00.", "AmountZero")]
    [InlineData(25, null, null)]
    public void RangeIf_checks_the_range_when_the_other_property_matches(decimal amount, string? message, string? key)
    {
        // The amount is range-checked only for the Other payment type; 0 fails the range and 25
        // passes.
        var model = new PaymentAmountModel { Type = PaymentAmountType.Other, Amount = amount };

        AssertErrors(model, nameof(model.Amount), message, key);
    }

    [Theory]
    [InlineData(1900, "The DriverBirthYear field must be a year from 1920 to this year.")]
    [InlineData(1990, null)]
    public void PastYear_accepts_years_from_the_minimum_to_this_year(int year, string? message)
    {
        // The accepted years run from 1920 to the current year, so 1900 falls below the range.
        var model = new DriverDataModel { DriverBirthYear = year };

        AssertErrors(model, nameof(model.DriverBirthYear), message, null);
    }

    [Theory]
    [InlineData("john.example.com", "Email address provided is invalid. Please check the spelling.")]
    [InlineData("john.doe@example.com", null)]
    public void A_driver_email_address_is_checked_by_its_text(string email, string? message)
    {
        // The address text sits on a nested object, and its message appears in the driver's own
        // validation results.
        var driver = new DriverModel { EmailAddress = new EmailAddress { Email = email } };
        var results = new List<ValidationResult>();

        // Passing true validates every property, not only the required ones.
        Validator.TryValidateObject(driver, new ValidationContext(driver), results, true);

        Assert.Equal(message is null ? [] : [message], results.Select(r => r.ErrorMessage));
    }

    [Theory]
    [InlineData("jane.doe@example", "Email address provided is invalid. Please check the spelling.", "EmailAddressValid")]
    [InlineData("jane.doe@example.com", null, null)]
    public void EmailValidation_rejects_malformed_addresses(string email, string? message, string? key)
    {
        var model = new DriverDataModel { Email = email };

        AssertErrors(model, nameof(model.Email), message, key);
    }

    [Theory]
    [InlineData("555-1234", "Enter 10 digit phone number.", "PhoneNumberInvalid")]
    [InlineData("(555) 123-4567", null, null)]
    public void PhoneValidate_requires_ten_digits(string phone, string? message, string? key)
    {
        var model = new DriverDataModel { PrimaryPhone = phone };

        AssertErrors(model, nameof(model.PrimaryPhone), message, key);
    }

    [Theory]
    [InlineData("2", "30", "2025", "The value is not valid for PolicyDate")]
    [InlineData("2", "28", "2025", null)]
    public void PolicyDateValidation_checks_the_month_day_and_year_together(string month, string day, string year, string? message)
    {
        // February 30 is rejected and February 28 is accepted, because month, day and year are
        // checked as one date.
        var model = new UnderwritingDataModel { PolicyStartMonth = month, PolicyStartDay = day, PolicyStartYear = year };

        AssertErrors(model, nameof(model.PolicyDate), message, null);
    }

    [Theory]
    [InlineData("RAD5", null, "Please select whether or not this driver works from home.", "WorksFromHomeRequired")]
    [InlineData("RAD5", false, null, null)]
    [InlineData("RAD4", null, null, null)]
    public void RequiredForPolicy_requires_the_value_for_the_policy_in_the_context_items(
        string productVersion, bool? worksFromHome, string? message, string? key)
    {
        var model = new AddDriverRequestModel { WorksFromHome = worksFromHome };
        // The policy comes from the context items: with product version "RAD5" the answer is
        // required, and with "RAD4" it is not.
        model.ValidationContextItems["Policy"] = new PolicyModel { ProductVersion = productVersion };

        AssertErrors(model, nameof(model.WorksFromHome), message, key);
    }

    [Theory]
    [InlineData("2020", "Please select an expiration date.", "ExpirationDateRequired")]
    [InlineData("2099", null, null)]
    public void FutureDateIf_requires_a_card_expiration_after_today(string year, string? message, string? key)
    {
        // With a past expiration year the rule reports a missing expiration date, with its own
        // key; a far future year passes.
        var model = new PaymentMethodModel { Type = "card", ExpirationMonth = "1", ExpirationYear = year };

        AssertErrors(model, nameof(model.ExpirationDate), message, key);
    }

    [Fact]
    public void A_card_that_expires_this_month_is_valid_and_not_expired()
    {
        // Expiring in the current month is still valid and not expired.
        var model = new PaymentMethodModel { Type = "card", ExpirationMonth = DateTime.Today.Month.ToString(), ExpirationYear = DateTime.Today.Year.ToString() };

        AssertErrors(model, nameof(model.ExpirationDate), null, null);
        Assert.False(model.IsExpired);
    }

    [Fact]
    public void A_date_of_birth_on_a_day_the_month_lacks_is_no_date()
    {
        // April has 30 days, so day 31 gives no date of birth in all three models instead of
        // throwing.
        var addDriver = new AddDriverRequestModel { YearOfBirth = 1990, MonthOfBirth = 4, DayOfBirth = 31 };
        var register = new RegisterRequestModel { YearOfBirth = 1990, MonthOfBirth = 4, DayOfBirth = 31 };
        var resetPassword = new ResetPasswordRequestModel { YearOfBirth = 1990, MonthOfBirth = 4, DayOfBirth = 31 };

        Assert.Equal(new DateTime?[] { null, null, null }, new[] { addDriver.DateOfBirth, register.DateOfBirth, resetPassword.DateOfBirth });
    }

    [Theory]
    [InlineData("123456780", "Bank account does not match.", "ConfirmAccountNumberCompareProperty")]
    [InlineData("123456789", null, null)]
    public void CompareProperty_requires_the_confirmation_to_match(string confirmation, string? message, string? key)
    {
        // The confirmation differs from the account number only in its last digit and still fails
        // the match.
        var model = new PaymentMethodModel { Type = "check", AccountNumber = "123456789", ConfirmAccountNumber = confirmation };

        AssertErrors(model, nameof(model.ConfirmAccountNumber), message, key);
    }

    [Theory]
    [InlineData("4111111111111111", "1234", "Please enter a valid CVV (Credit Card Verification Value).")]
    [InlineData("371449635398431", "1234", null)]
    public void Cvv_length_follows_the_card_number(string cardNumber, string securityCode, string? message)
    {
        // The allowed code length depends on the card number: a four-digit code fails with a
        // 16-digit number and passes with a 15-digit one.
        var model = new PaymentMethodModel { Type = "card", CardNumber = cardNumber, SecurityCode = securityCode };

        AssertErrors(model, nameof(model.SecurityCode), message, null);
    }

    [Theory]
    [InlineData("S", "If marital status is Single, Divorced or Widowed, relationship must be Child, Parent, Sibling, Relative or No Relation.", "RelationshipInvalidCombination")]
    [InlineData("M", null, null)]
    public void InvalidCombination_rejects_a_spouse_for_a_single_driver(string maritalStatus, string? message, string? key)
    {
        // Spouse is rejected as a relationship with marital status "S" and accepted with "M".
        var model = new AddDriverRequestModel { MaritalStatus = maritalStatus, Relationship = "Spouse" };

        AssertErrors(model, nameof(model.Relationship), message, key);
    }

    [Theory]
    [InlineData("5551234567", "This value is already registered to the policy")]
    [InlineData("5559876543", null)]
    public void DuplicateValue_rejects_a_value_from_the_context_list(string phone, string? message)
    {
        // The list provider holds values already on file, and the duplicate rule finds it under
        // the "ExternalListProvider" context key.
        var provider = new ExternalListProvider();
        provider.SetList(new List<string> { "5551234567" });
        var model = new AddDriverRequestModel { PhoneNumber = phone };
        model.ValidationContextItems["ExternalListProvider"] = provider;

        AssertErrors(model, nameof(model.PhoneNumber), message, null);
    }

    [Theory]
    [InlineData(false, "Please I agree to the terms and conditions above.", "AcceptTermsRequired")]
    [InlineData(true, null, null)]
    public void BooleanRequired_requires_the_expected_value(bool acceptTerms, string? message, string? key)
    {
        // The terms flag must be true; false fails the required check with its key.
        var model = new AutoPayRequestModel { AcceptTerms = acceptTerms };

        AssertErrors(model, nameof(model.AcceptTerms), message, key);
    }

    [Theory]
    [InlineData("ab", "Username must be between 8 and 30 characters and may include numbers, letters, and special characters.", "UserNameComplexity")]
    [InlineData("driver01", null, null)]
    public void ComplexityValidation_requires_every_rule_to_hold(string userName, string? message, string? key)
    {
        // "ab" is shorter than the 8-to-30 range, and the failure is reported on the
        // UserNameComplexity property, not on UserName.
        var model = new RegisterRequestModel { UserName = userName };

        AssertErrors(model, nameof(model.UserNameComplexity), message, key);
    }

    [Theory]
    [InlineData(true, new[] { "Payment must be greater than 0.00." })]
    [InlineData(false, new string[0])]
    public void Setting_a_property_validates_it_only_when_validation_on_change_is_on(bool validateOnChange, string[] errors)
    {
        // The flag is set in the initializer before the amount is assigned, so the setter below
        // already sees it.
        var model = new PaymentAmountModel { Type = PaymentAmountType.Other, ShouldValidateOnChange = validateOnChange };

        // A negative amount fails the range, but it is recorded only when the setter validates.
        model.Amount = -5;

        Assert.Equal(errors, model.GetErrors(nameof(model.Amount)).Cast<string>());
        // With validation on change off, the setter records nothing and HasErrors stays false.
        Assert.Equal(validateOnChange, model.HasErrors);
    }

    [Fact]
    public void Setting_a_valid_value_clears_the_property_errors()
    {
        // Whatever the initial -5 left behind, setting a valid amount must leave no errors and an
        // empty key list.
        var model = new PaymentAmountModel { Type = PaymentAmountType.Other, Amount = -5 };

        model.Amount = 10;

        Assert.False(model.HasErrors);
        Assert.Empty(model.ErrorKeysList);
    }
}
