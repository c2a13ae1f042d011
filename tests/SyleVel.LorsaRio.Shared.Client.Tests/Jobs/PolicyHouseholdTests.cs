/*
 * Calls IHouseholdService directly, from a provider that is not logged in, for the household
 * policy 2001, and reads the results back through IPolicyDetailsService. Paperless enrollment has
 * to come before confirmation. The failure cases cover confirming without an enrollment, an
 * unknown policy number for summary documents and an unknown policy id for email registration.
 */
using Microsoft.Extensions.DependencyInjection;
using SyleVel.LorsaRio.Shared.Client.Features.Household;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Details;

namespace SyleVel.LorsaRio.Shared.Client.Tests.Jobs;

public class PolicyHouseholdTests
{
    [Fact]
    public async Task PaperlessEnrollThenConfirm()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var household = services.GetRequiredService<IHouseholdService>();
        var details = services.GetRequiredService<IPolicyDetailsService>();

        // Right after enrollment, consent is pending, marketing opt-out is set and delivery is
        // still Mail; confirming with Verified clears the pending flag and moves delivery to
        // Email.
        var enroll = await household.EnrollPaperlessAsync(false, 0, true, true, DateTime.Now, "Insured", 2001, BackEnd.UserName);
        var enrolled = (await details.GetPolicyDetailsAsync(2001)).Value;
        var confirm = await household.ConfirmPaperlessEnrollmentAsync(0, "GoPaperless", 2001, "Verified");
        var confirmed = (await details.GetPolicyDetailsAsync(2001)).Value;

        Assert.True(enroll.Successful && confirm.Successful);
        Assert.Equal((true, true, "Mail"), (enrolled.Flags.IsPaperlessBillingConsentPending.Value, enrolled.Flags.MarketingOptOut.Value, enrolled.DocumentDeliveryMethod));
        Assert.Equal((false, "Email"), (confirmed.Flags.IsPaperlessBillingConsentPending.Value, confirmed.DocumentDeliveryMethod));
    }

    [Fact]
    public async Task PaperlessConfirmWithoutEnrollmentFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();

        // On a fresh back end nothing has been enrolled for 2001, so the confirmation is refused
        // with a message.
        var confirm = await services.GetRequiredService<IHouseholdService>().ConfirmPaperlessEnrollmentAsync(0, "GoPaperless", 2001, "Verified");

        Assert.False(confirm.Successful);
        Assert.Equal(["No paperless enrollment is waiting for confirmation."], confirm.Messages);
    }

    [Fact]
    public async Task SummaryDocumentsOfTheHomePolicy()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();
        var household = services.GetRequiredService<IHouseholdService>();
        var policy = (await services.GetRequiredService<IPolicyDetailsService>().GetPolicyDetailsAsync(2001)).Value;
        // The summary lookup goes by the number on the model passed in, so the number is
        // overwritten first with one that has documents, suffix included, and then with an unknown
        // one.
        policy.PolicyNumber = "HOM0000001-00";

        var documents = await household.GetPolicySummaryDocumentsAsync(policy);
        policy.PolicyNumber = "HOM9999999";
        var unknown = await household.GetPolicySummaryDocumentsAsync(policy);

        // Both documents of that policy come back, identified by their library index.
        Assert.Equal(["DOC-HOM-DEC", "DOC-HOM-MORT"], documents.Items.Select(d => d.LibraryIndex));
        Assert.False(unknown.Successful);
        Assert.Equal(["The policy was not found."], unknown.Messages);
    }

    [Fact]
    public async Task RegisterEmailAddressForAnUnknownPolicyFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = backEnd.Services();

        // Policy id 9999 is not seeded, so registration is refused with the not-found message.
        var response = await services.GetRequiredService<IHouseholdService>().RegisterEmailAddress(new() { PolicyId = 9999, EmailAddress = "jane@home.example", PhoneNumbers = [] });

        Assert.False(response.Successful);
        Assert.Equal(["The policy was not found."], response.Messages);
    }
}
