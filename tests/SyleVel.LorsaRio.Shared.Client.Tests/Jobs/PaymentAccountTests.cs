/*
 * Exercises the account-side payment features of the client against a back end that each test
 * starts and disposes: automatic payments, payment history, saved payment methods, the installment
 * schedule, paperless billing and notifications. Each test logs in through BackEnd and resolves
 * client services or view models from the resulting provider. It drives them as a page would, then
 * reads the outcome back through IServiceOrchestrator, the session state or the back end's own
 * Store. The helpers resolve and initialize a view model again before every step instead of
 * reusing one across steps. Most tests end with a failing call and assert its messages.
 */
using Microsoft.Extensions.DependencyInjection;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Login;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Notifications;
using SyleVel.LorsaRio.Shared.Client.Features.Paperless.Enroll;
using SyleVel.LorsaRio.Shared.Client.Features.Payments.AutoPay;
using SyleVel.LorsaRio.Shared.Client.Features.Payments.History;
using SyleVel.LorsaRio.Shared.Client.Features.Payments.Methods;
using SyleVel.LorsaRio.Shared.Client.Features.Payments.Schedule;
using SyleVel.LorsaRio.Shared.Client.Resources;

namespace SyleVel.LorsaRio.Shared.Client.Tests.Jobs;

public class PaymentAccountTests
{
    [Fact]
    public async Task AutoPayEnrollsChangesAndRemoves()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var orchestrator = services.GetRequiredService<IServiceOrchestrator>();
        // Before enrollment the welcome letter can't be created, so the call returns false; the
        // same call after enrollment returns true.
        Assert.False(await services.GetRequiredService<IAutoPayViewModel>().CreateAutoPayWelcomeLetterAsync());

        var enroll = await AutoPayAsync(services);
        // The seeded plan has six installments: the first two differ (180 and 120) and the
        // remaining four are 150 each.
        Assert.Equal([180m, 120m, 150m, 150m, 150m, 150m], enroll.Installments.Select(i => i.InvoiceAmount));
        // Card() with no number gives the default 16-digit test card; draft day 20 is what the
        // policy reports back after the submit.
        Fill(enroll.RequestModel, PaymentApplyTests.Card(), 20);
        Assert.True(await enroll.SubmitAutoPayAsync());
        var policy = await orchestrator.GetDefaultPolicyAsync();
        Assert.Equal((true, 20, "AC"), (policy.Flags.IsEnrolledInAutoPay, policy.DesiredDraftDay, policy.BillingDetails.PaymentMethod));
        Assert.True(await enroll.CreateAutoPayWelcomeLetterAsync());
        // The letter is read from the back end's Store rather than through the client, and Single
        // also proves exactly one job was queued for policy 1001.
        var letter = backEnd.Api.Services.GetRequiredService<global::LorsaRio.Api.Store>().WelcomeLetterJobs.Single();
        Assert.Equal(("Endorsement", 1001, 3), (letter.IssuanceMode, letter.PolicyId, letter.EndorsementNumber));

        // Submitting again while enrolled changes the enrollment: the eCheck and draft day 5
        // replace the card and day 20, and the method code becomes AS.
        var change = await AutoPayAsync(services);
        Fill(change.RequestModel, PaymentApplyTests.ECheck(false), 5);
        Assert.True(await change.SubmitAutoPayAsync());
        policy = await orchestrator.GetDefaultPolicyAsync();
        Assert.Equal((true, 5, "AS"), (policy.Flags.IsEnrolledInAutoPay, policy.DesiredDraftDay, policy.BillingDetails.PaymentMethod));

        var remove = await AutoPayAsync(services);
        // Removal is offered here because the steps above enrolled the policy; afterwards the
        // policy is no longer enrolled and its method code becomes DB.
        Assert.True(remove.AllowRemoveAutoPay);
        Assert.Contains("Please Note: Your payment plan may change as a result of removing Automatic Payments.", remove.RemoveWarnings);
        Assert.True(await remove.RemoveAutoPayAsync());
        policy = await orchestrator.GetDefaultPolicyAsync();
        Assert.Equal((false, "DB"), (policy.Flags.IsEnrolledInAutoPay, policy.BillingDetails.PaymentMethod));

        var wrong = await AutoPayAsync(services);
        // A four-digit card number is declined; the submit returns false and the view model
        // carries the decline message instead of throwing.
        Fill(wrong.RequestModel, PaymentApplyTests.Card("4111"), 20);
        Assert.False(await wrong.SubmitAutoPayAsync());
        Assert.Equal(["The card was declined."], wrong.Messages);
    }

    [Fact]
    public async Task PaymentHistoryListsThePolicyPayments()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var history = services.GetRequiredService<IPaymentHistoryService>();

        // Items come newest first: 120 paid on 15 Sep 2026 is listed before 180 paid on 1 Jul
        // 2026.
        var payments = await history.GetPaymentHistoryAsync("AUT0000001");

        Assert.Equal([(120m, new DateTime(2026, 9, 15), "Visa", "PA"), (180m, new DateTime(2026, 7, 1), "eCheck", "PA")], payments.Items.Select(p => (p.Amount, p.Date, p.Method, p.PolicyType)));
        // An unknown policy number yields an unsuccessful response with a message rather than an
        // exception.
        var wrong = await history.GetPaymentHistoryAsync("AUT9999999");
        Assert.False(wrong.Successful);
        Assert.Equal(["The policy was not found."], wrong.Messages);
    }

    [Fact]
    public async Task SavedPaymentMethodsAreListedAndDeleted()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var methods = services.GetRequiredService<IPaymentMethodsService>();
        var policy = await services.GetRequiredService<IServiceOrchestrator>().GetDefaultPolicyAsync();

        var saved = (await methods.GetSavedPaymentMethodsAsync("AUT0000001")).Items;

        // The card is compared by its masked card number, twelve X characters plus 1111, and the
        // check by its masked account number, five X characters plus 6789, and its bank name; only
        // the card is the default.
        Assert.Equal([("card", "1111", "XXXXXXXXXXXX1111", true, null), ("check", "6789", "XXXXX6789", false, "First Columbus Bank")], saved.Select(m => (m.Type, m.LastFourDigits, m.Type == "card" ? m.CardNumber : m.AccountNumber, m.SetAsDefault, m.BankName)));
        // Every saved method is deleted in turn, after which the list for the policy is empty.
        foreach (var method in saved)
        {
            Assert.True((await methods.DeleteSavedPaymentMethodAsync(policy, method)).Successful);
        }

        Assert.Empty((await methods.GetSavedPaymentMethodsAsync("AUT0000001")).Items);
        // Deleting the first method a second time, when it no longer exists, fails with a
        // not-found message.
        var wrong = await methods.DeleteSavedPaymentMethodAsync(policy, saved[0]);
        Assert.False(wrong.Successful);
        Assert.Equal(["The saved payment method was not found."], wrong.Messages);
    }

    [Fact]
    public async Task TheInstallmentScheduleShowsTheComingInstallments()
    {
        await using var backEnd = await BackEnd.StartAsync();
        // Services() gives a provider that is not logged in, so this test logs in by hand as jroe,
        // whose plan differs from the one of the default login.
        using var services = backEnd.Services();
        var login = services.GetRequiredService<ILoginViewModel>();
        login.RequestModel.UserName = "jroe";
        login.RequestModel.Password = BackEnd.Password;
        Assert.True(await login.LoginAsync("NGIC"));
        var schedule = services.GetRequiredService<IPaymentScheduleViewModel>();

        await schedule.InitializeAsync(showBilled: true);

        Assert.True(schedule.ShouldDisplayPaymentSchedule);
        // jroe's schedule lists installments 2 to 4 at 100 each, due on the first of consecutive
        // months from January 2027.
        Assert.Equal([("Installment 2", 100m, new DateTime(2027, 1, 1)), ("Installment 3", 100m, new DateTime(2027, 2, 1)), ("Installment 4", 100m, new DateTime(2027, 3, 1))], schedule.PaymentSchedule.Select(i => (i.Description, i.InvoiceAmount, i.InvoiceDate)));

        // A second provider on the same back end logs in as the default user; for that
        // six-installment plan the schedule is neither displayed nor built.
        using var sixPay = await backEnd.LoginAsync();
        var wrong = sixPay.GetRequiredService<IPaymentScheduleViewModel>();
        await wrong.InitializeAsync(showBilled: true);
        Assert.Equal((false, null), (wrong.ShouldDisplayPaymentSchedule, wrong.PaymentSchedule));
    }

    [Fact]
    public async Task PaperlessEnrollsWithANewEmailConfirmsAndDeclines()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var orchestrator = services.GetRequiredService<IServiceOrchestrator>();

        // An address with nothing after the @ fails email validation, and EnrollAsync returns
        // false with the validation message from Strings.
        var wrong = await PaperlessAsync(services);
        wrong.RequestModel.EmailAddress = "jane.new@";
        Assert.False(await wrong.EnrollAsync());
        Assert.Equal([Strings.Validation_UpdateEmailAddressRequestModel_EmailAddressValid], wrong.Messages);

        var enroll = await PaperlessAsync(services);
        // Enrolling with a new address stores it as the contact email and leaves paperless consent
        // pending until confirmed.
        enroll.RequestModel.EmailAddress = "jane.new@example.com";
        Assert.True(await enroll.EnrollAsync());
        var policy = await orchestrator.GetDefaultPolicyAsync();
        Assert.Equal((true, "jane.new@example.com"), (policy.Flags.IsPaperlessBillingConsentPending, policy.ContactInformation.EmailAddress));

        // Confirming clears the pending flag and switches document delivery to Email.
        Assert.True(await (await PaperlessAsync(services)).ConfirmAsync());
        policy = await orchestrator.GetDefaultPolicyAsync();
        Assert.Equal((false, "Email"), (policy.Flags.IsPaperlessBillingConsentPending, policy.DocumentDeliveryMethod));

        // Declining is recorded on the session's user model rather than on the policy, so it is
        // read back from session state.
        Assert.True(await (await PaperlessAsync(services)).DeclineAsync());
        Assert.True((await services.GetRequiredService<StateManagerContainer>().Session.GetAsync<AuthenticatedUserModel>(StateKey.User)).PaperlessBillingOptOut);
    }

    [Fact]
    public async Task NotificationsAreListedForThePolicy()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var notifications = services.GetRequiredService<INotificationsService>();

        // The third argument is the return path: it is embedded in the e-sign link as
        // return=/home, while the ID-card link is left unchanged.
        var listed = await notifications.GetNotificationsAsync("AUT0000001", 1001, "/home");

        Assert.Equal([("Your renewal documents are ready to sign.", "/esign?policy=AUT0000001&return=/home"), ("Your new ID cards are available.", "/idcards")], listed.Items.Select(n => (n.Message, n.Url)));
        // Pairing AUT0000001 with 2001, the household policy's id in other tests, is reported as
        // not found.
        var wrong = await notifications.GetNotificationsAsync("AUT0000001", 2001, "/home");
        Assert.False(wrong.Successful);
        Assert.Equal(["The policy was not found."], wrong.Messages);
    }

    /// <summary>
    /// Awaits InitializeAsync before returning, so callers never act on an uninitialized auto-pay
    /// view model.
    /// </summary>
    private static async Task<IAutoPayViewModel> AutoPayAsync(ServiceProvider services)
    {
        var autoPay = services.GetRequiredService<IAutoPayViewModel>();
        await autoPay.InitializeAsync();
        return autoPay;
    }

    /// <summary>
    /// Same pattern as AutoPayAsync for the paperless enrollment view model.
    /// </summary>
    private static async Task<IPaperlessEnrollmentViewModel> PaperlessAsync(ServiceProvider services)
    {
        var paperless = services.GetRequiredService<IPaperlessEnrollmentViewModel>();
        await paperless.InitializeAsync();
        return paperless;
    }

    /// <summary>
    /// Copies every payment field of a method built by PaymentApplyTests onto the auto-pay request,
    /// then sets the draft day and accepts the terms. Fields the builder left unset, the check
    /// fields of a card and the card fields of a check, are copied unset as well, and
    /// SavePaymentMethod is not copied.
    /// </summary>
    private static void Fill(AutoPayRequestModel request, PaymentMethodModel method, int draftDay)
    {
        request.Type = method.Type;
        request.AccountHolderName = method.AccountHolderName;
        request.CardNumber = method.CardNumber;
        request.ZipCode = method.ZipCode;
        request.ExpirationMonth = method.ExpirationMonth;
        request.ExpirationYear = method.ExpirationYear;
        request.SecurityCode = method.SecurityCode;
        request.RoutingNumber = method.RoutingNumber;
        request.AccountNumber = method.AccountNumber;
        request.ConfirmAccountNumber = method.ConfirmAccountNumber;
        request.CheckAccountType = method.CheckAccountType;
        request.DraftDay = draftDay;
        request.AcceptTerms = true;
    }
}
