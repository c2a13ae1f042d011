/*
 * Drives the three-step payment flow of IApplyPaymentViewModel (amount, payment method, submit)
 * against a per-test back end and checks its effects on billing, payment history and saved
 * methods. PayAsync and SubmitAsync resolve a view model for each step: the first is initialized
 * with a policy id, and the later ones are initialized without one and continue the payment begun
 * by the first. Other tests cover a declined card, a cancelled policy paid with and without
 * reinstatement, an endorsement bundle and the receipt document. Card and ECheck build the payment
 * methods that PaymentAccountTests also uses.
 */
using System.Collections.ObjectModel;
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Documents;
using SyleVel.LorsaRio.Shared.Client.Features.Endorsements;
using SyleVel.LorsaRio.Shared.Client.Features.Payments.Apply;
using SyleVel.LorsaRio.Shared.Client.Features.Payments.History;
using SyleVel.LorsaRio.Shared.Client.Features.Payments.Methods;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.BillingDetails;
using SyleVel.LorsaRio.Shared.Client.Resources;

namespace SyleVel.LorsaRio.Shared.Client.Tests.Jobs;

public class PaymentApplyTests
{
    /// <summary>
    /// Each row pays 40 by card or eCheck, with or without saving the method: the history reports
    /// Visa or eCheck, and saving adds the method's last four (1881 for the card, 4321 from account
    /// 987654321) to the saved list, with cards listed before checks.
    /// </summary>
    [Theory]
    [InlineData("card", false, "Visa", new[] { "1111", "6789" })]
    [InlineData("card", true, "Visa", new[] { "1111", "1881", "6789" })]
    [InlineData("check", false, "eCheck", new[] { "1111", "6789" })]
    [InlineData("check", true, "eCheck", new[] { "1111", "6789", "4321" })]
    public async Task PayingLowersTheBalanceAndShowsInTheHistory(string type, bool save, string historyMethod, string[] savedLastFour)
    {
        await using var backEnd = await BackEnd.StartAsync();
        // Points the client registered under ILorsaRioClientPCI at the test back end for this
        // test.
        using var services = await backEnd.LoginAsync(settings: new() { ["ApiClient.ILorsaRioClientPCI:BaseAddress"] = backEnd.BaseAddress });

        // A card number other than the seeded 1111 makes a saved copy show up as a separate entry.
        var (paid, confirmationNumber, submit) = await PayAsync(services, 1001, 40m, type == "card" ? Card("4012888888881881", save) : ECheck(save));

        Assert.True(paid);
        // The first payment on a freshly started back end gets confirmation 700001, returned both
        // from SubmitPaymentAsync and on the view model.
        Assert.Equal(("700001", "700001"), (confirmationNumber, submit.ConfirmationNumber));
        var billing = await services.GetRequiredService<StateManagerContainer>().Session.GetAsync<BillingDetailsModel>(StateKey.BillingDetails(PolicyTerm.Current));
        // The seeded amount due of 150 less the 40 paid leaves 110 in the session's current-term
        // billing details.
        Assert.Equal(110m, billing.AmountDue);
        var history = await services.GetRequiredService<IPaymentHistoryService>().GetPaymentHistoryAsync("AUT0000001");
        // Items[0] is the newest entry, which is this payment.
        Assert.Equal((40m, historyMethod), (history.Items[0].Amount, history.Items[0].Method));
        var methods = await services.GetRequiredService<IPaymentMethodsService>().GetSavedPaymentMethodsAsync("AUT0000001");
        Assert.Equal(savedLastFour, methods.Items.Select(m => m.LastFourDigits));
    }

    [Fact]
    public async Task ACardFailingValidationIsDeclined()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        // Card("4111") already fails the model's own length rule, yet the flow still sends it and
        // the payment is then declined.
        var card = Card("4111");
        Assert.Equal([Strings.Validation_PaymentMethodModel_CardNumberLength], card.GetErrors(nameof(PaymentMethodModel.CardNumber)).Cast<string>());

        var (paid, confirmationNumber, submit) = await PayAsync(services, 1001, 40m, card);

        Assert.Equal((false, null), (paid, confirmationNumber));
        Assert.Equal(["The card was declined."], submit.Messages);
        // After a decline the entered method is cleared from PaymentState, the message is also
        // kept in session under PaymentErrors, and the balance stays at 150.
        Assert.Null(submit.PaymentState.Method);
        Assert.Equal(["The card was declined."], await services.GetRequiredService<StateManagerContainer>().Session.GetAsync<ObservableCollection<string>>(StateKey.PaymentErrors));
        var billing = await services.GetRequiredService<StateManagerContainer>().Session.GetAsync<BillingDetailsModel>(StateKey.BillingDetails(PolicyTerm.Current));
        Assert.Equal(150m, billing.AmountDue);
    }

    [Fact]
    public async Task AReinstatementPaymentReinstatesTheCancelledPolicy()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var session = services.GetRequiredService<StateManagerContainer>().Session;
        var orchestrator = services.GetRequiredService<IServiceOrchestrator>();
        (await session.GetAsync<AuthenticatedUserModel>(StateKey.User)).PolicyNumber = "AUT0000002";
        // Changing the session user's policy number to the cancelled AUT0000002 only reaches the
        // orchestrator once it repopulates policy and billing data.
        await orchestrator.PopulatePolicyData();
        await orchestrator.PopulateBillingData();

        // A plain payment on the cancelled policy, id 4001, is refused with the
        // canceled-before-payment error, and ClearPaymentState resets the flow before it starts
        // over.
        var (paid, _, wrong) = await PayAsync(services, 4001, 40m, Card());
        Assert.False(paid);
        Assert.Equal([Strings.Error_PolicyCanceledBeforePayment], wrong.Messages);
        await wrong.ClearPaymentState();

        var amountStep = services.GetRequiredService<IApplyPaymentViewModel>();
        // The reinstatement path reports 245.50 due to reinstate; PayToReinstate and
        // NoLossAgreement are both set before SubmitReinstatementAmountAsync, and the method and
        // submit steps then run as for a normal payment.
        await amountStep.InitializeAsync(4001);
        Assert.Equal(245.50m, amountStep.ReinstatementDetails.AmountDueToReinstate);
        amountStep.ReinstatementAmountModel.PayToReinstate = true;
        amountStep.ReinstatementAmountModel.NoLossAgreement = true;
        await amountStep.SubmitReinstatementAmountAsync();
        (paid, var confirmationNumber, _) = await SubmitAsync(services, Card());

        // After the reinstatement payment the policy is Active and no longer cancelled, and
        // nothing remains due.
        Assert.Equal((true, "700001"), (paid, confirmationNumber));
        var policy = await orchestrator.GetDefaultPolicyAsync();
        Assert.Equal((false, "Active"), (policy.Flags.IsCancelled, policy.Status));
        Assert.Equal(0m, (await session.GetAsync<BillingDetailsModel>(StateKey.BillingDetails(PolicyTerm.Current))).AmountDue);
    }

    [Fact]
    public async Task TheOutstandingBalanceOfACancelledPolicyIsPaidWithoutReinstating()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var session = services.GetRequiredService<StateManagerContainer>().Session;
        (await session.GetAsync<AuthenticatedUserModel>(StateKey.User)).PolicyNumber = "AUT0000002";
        await services.GetRequiredService<IServiceOrchestrator>().PopulatePolicyData();

        // Here SubmitReinstatementAmountAsync runs without setting PayToReinstate or
        // NoLossAgreement: the payment clears the balance to 0, but the policy stays cancelled.
        var amountStep = services.GetRequiredService<IApplyPaymentViewModel>();
        await amountStep.InitializeAsync(4001);
        await amountStep.SubmitReinstatementAmountAsync();
        var (paid, _, _) = await SubmitAsync(services, Card());

        var policy = await services.GetRequiredService<IServiceOrchestrator>().GetDefaultPolicyAsync();
        Assert.Equal((true, true, 0m), (paid, policy.Flags.IsCancelled, (await session.GetAsync<BillingDetailsModel>(StateKey.BillingDetails(PolicyTerm.Current))).AmountDue));
    }

    [Fact]
    public async Task PayingForAnEndorsementBundleFinishesIt()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        // An endorsement effective 1 Aug 2026 is created first; its bundle key and quote number
        // are copied into the payment state so that the billing summary can be fetched for it.
        var start = services.GetRequiredService<EndorsementViewModel>();
        await start.InitializeAsync();
        start.RequestModel.EffectiveDate = new DateTime(2026, 8, 1);
        Assert.True(await start.CreateEndorsementAsync());
        var summary = services.GetRequiredService<IApplyPaymentViewModel>();
        await summary.InitializeAsync(1001);
        summary.PaymentState.BundleId = start.RequestModel.BundleKey;
        summary.PaymentState.QuoteNumber = start.RequestModel.QuoteNumber.Value;
        Assert.True(await summary.GetEndorsementBillingSummary());
        // SaveStateAsync keeps the bundle details in the payment state that the later steps inside
        // PayAsync continue from.
        await summary.SaveStateAsync();

        // Paying exactly the summary's current amount due, 150 according to the history check
        // below, finishes the bundle and raises the policy's endorsement number to 4.
        var (paid, confirmationNumber, _) = await PayAsync(services, 1001, summary.EndorsementBillingSummary.CurrentAmountDue, ECheck(false));

        Assert.Equal((true, "700001"), (paid, confirmationNumber));
        Assert.Equal(4, (await services.GetRequiredService<IServiceOrchestrator>().GetDefaultPolicyAsync()).EndorsementNumber);
        var history = await services.GetRequiredService<IPaymentHistoryService>().GetPaymentHistoryAsync("AUT0000001");
        Assert.Equal((150m, "eCheck"), (history.Items[0].Amount, history.Items[0].Method));

        // Submitting again from the state left behind fails because the payment already finished
        // the bundle: the result is (false, null) with a not-found message.
        var again = services.GetRequiredService<IApplyPaymentViewModel>();
        await again.InitializeAsync();
        Assert.Equal((false, null), await again.SubmitPaymentAsync());
        Assert.Equal(["The endorsement bundle was not found."], again.Messages);
    }

    [Fact]
    public async Task TheReceiptIsBuiltFromThePayment()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var documents = services.GetRequiredService<IGenerateDocumentService>();

        // The arguments are the company name, confirmation number, amount, method label and last
        // four; the result's bytes are UTF-8 text with one entry per line.
        var receipt = await documents.GenerateDocument("Acme Insurance", "700001", 40m, "CARD", "1111");

        Assert.True(receipt.Successful);
        var lines = Encoding.UTF8.GetString(receipt.Value.ToArray()).Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        // The amount is written with two decimals (40m becomes 40.00), the date uses the current
        // culture's short date format, and the method line joins the label and the last four.
        Assert.Equal(["Acme Insurance payment receipt", "Confirmation number: 700001", $"Date: {DateTime.Now:d}", "CARD Account ending in: 1111: 40.00", "Total: 40.00"], lines);

        // An empty confirmation number makes generation fail with the generic error.
        var wrong = await documents.GenerateDocument("Acme Insurance", "", 40m, "CARD", "1111");
        Assert.False(wrong.Successful);
        Assert.Equal([Strings.Error_Generic], wrong.Messages);
    }

    /// <summary>
    /// Defaults to a 16-digit test card with a fixed holder, zip, expiry and security code; save
    /// sets SavePaymentMethod so the payment also stores the card.
    /// </summary>
    internal static PaymentMethodModel Card(string number = "4111111111111111", bool save = false)
    {
        return new PaymentMethodModel { Type = "card", AccountHolderName = "Jane Doe", CardNumber = number, ZipCode = "43215", ExpirationMonth = "8", ExpirationYear = "2030", SecurityCode = "123", SavePaymentMethod = save };
    }

    /// <summary>
    /// Builds a checking-account eCheck whose account number, entered twice as the form's
    /// confirmation expects, ends in 4321.
    /// </summary>
    internal static PaymentMethodModel ECheck(bool save)
    {
        return new PaymentMethodModel { Type = "check", AccountHolderName = "Jane Doe", RoutingNumber = "021000021", AccountNumber = "987654321", ConfirmAccountNumber = "987654321", CheckAccountType = "checking", SavePaymentMethod = save };
    }

    /// <summary>
    /// Runs the amount step for policyId with a custom amount (PaymentAmountType.Other) and hands
    /// over to SubmitAsync for the method and submit steps. It returns whether the payment went
    /// through, its confirmation number, and the submit-step view model so that callers can check
    /// its messages and state.
    /// </summary>
    internal static async Task<(bool Paid, string ConfirmationNumber, IApplyPaymentViewModel Submit)> PayAsync(ServiceProvider services, int policyId, decimal amount, PaymentMethodModel method)
    {
        var amountStep = services.GetRequiredService<IApplyPaymentViewModel>();
        await amountStep.InitializeAsync(policyId);
        amountStep.AmountModel.Type = PaymentAmountType.Other;
        amountStep.AmountModel.Amount = amount;
        await amountStep.SubmitAmountAsync();
        return await SubmitAsync(services, method);
    }

    /// <summary>
    /// Asserts that the method step accepts the method, so a decline can only surface later, from
    /// SubmitPaymentAsync.
    /// </summary>
    private static async Task<(bool Paid, string ConfirmationNumber, IApplyPaymentViewModel Submit)> SubmitAsync(ServiceProvider services, PaymentMethodModel method)
    {
        var methodStep = services.GetRequiredService<IApplyPaymentViewModel>();
        await methodStep.InitializeAsync();
        methodStep.PaymentState.Method = method;
        Assert.True(await methodStep.SubmitNewPaymentMethodAsync());

        var submit = services.GetRequiredService<IApplyPaymentViewModel>();
        await submit.InitializeAsync();
        var (paid, confirmationNumber) = await submit.SubmitPaymentAsync();
        return (paid, confirmationNumber, submit);
    }
}
