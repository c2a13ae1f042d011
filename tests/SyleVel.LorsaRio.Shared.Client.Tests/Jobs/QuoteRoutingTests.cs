/*
 * Tests quote search and id encoding, agent profile lookup, the roadside request lifecycle, store
 * listing and geolocation saving. Each test resolves its service from a provider on a fresh back
 * end without logging in. Several tests chain calls in which a later call reads what an earlier
 * one wrote, such as a saved agent widget or a roadside call id, so the order of statements
 * matters. The last test reads the API's own Store to check what was persisted.
 */
using Microsoft.Extensions.DependencyInjection;
using SyleVel.LorsaRio.ExternalServices.RoadsideAssistance;
using SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.Routing;
using SyleVel.LorsaRio.Shared.Client.Features.QuoteRouting.AgentLookup;
using SyleVel.LorsaRio.Shared.Client.Features.QuoteRouting.Routing;
using SyleVel.LorsaRio.Shared.Client.Features.RoadSideAssistance;
using SyleVel.LorsaRio.Shared.Client.Features.StoreLocator;
using SyleVel.LorsaRio.Shared.Client.Features.Tracking;

namespace SyleVel.LorsaRio.Shared.Client.Tests.Jobs;

public class QuoteRoutingTests
{
    [Fact]
    public async Task QuotesAreFoundAndIdsEncoded()
    {
        await using var backEnd = await BackEnd.StartAsync();
        var routing = backEnd.Services().GetRequiredService<IQuoteRoutingService>();

        // The name parts are given in mixed case and the quote number in lower case. Both searches
        // still find the quote and report its number in upper case.
        var byCustomer = await routing.SearchByCustomer(new SearchQuoteByName { FirstName = "jane", LastName = "DOE", ZipCode = "43215" });
        var byNumber = await routing.SearchQuoteByNumber(new SearchQuoteByNumber { QuoteNumber = "q0051002" });
        var encoded = await routing.EncodeId(51002);
        var decoded = await routing.DecodeId(encoded.Value);
        var encrypted = await routing.EncryptAsString(51002);

        Assert.Equal(["Q0051002"], byCustomer.Value.QuoteNumbers);
        Assert.Equal(["Q0051002"], byNumber.Value.QuoteNumbers);
        // The encoded id is eight upper-case hex digits and decodes back to 51002. The encrypted
        // form is a different string that does not show the plain number.
        Assert.Matches("^[0-9A-F]{8}$", encoded.Value);
        Assert.Equal(51002, decoded.Value);
        Assert.NotEqual(encrypted.Value, encoded.Value);
        Assert.DoesNotContain("51002", encrypted.Value);
    }

    [Fact]
    public async Task SearchingAnUnknownQuoteNumberFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        var routing = backEnd.Services().GetRequiredService<IQuoteRoutingService>();

        var found = await routing.SearchQuoteByNumber(new SearchQuoteByNumber { QuoteNumber = "Q9999999" });

        Assert.False(found.Successful);
        Assert.Equal(["No quotes were found."], found.Messages);
    }

    [Fact]
    public async Task AgentProfileIsLookedUpAndWidgetSaved()
    {
        await using var backEnd = await BackEnd.StartAsync();
        var agents = backEnd.Services().GetRequiredService<IAgentProfileLookupService>();

        var company = await agents.GetCompanyName(77);
        // The widget text is saved before the lookup, so the lookup returns it together with the
        // agent's basic information.
        var saved = await agents.SaveAgentWidgetInfo(new SaveAgentWidgetInfoRequest { AgentId = 501, WidgetInfo = "Ask me about bundling" });
        var agent = await agents.LookUpVirtualAgentBasicInformation(501);
        var contracts = await agents.GetAgentAllProdContractsAsync(501);

        Assert.Equal("Doe Insurance Agency", company.Value.CompanyName);
        Assert.True(saved.Successful);
        Assert.Equal(("Sam Agent", "Ask me about bundling"), (agent.Value.AgentName, agent.Value.WidgetInfo));
        Assert.Equal(["PA", "HO"], contracts.Items.Select(c => c.ProductCode));
    }

    [Fact]
    public async Task ContractsOfAnUnknownAgentFail()
    {
        await using var backEnd = await BackEnd.StartAsync();
        var agents = backEnd.Services().GetRequiredService<IAgentProfileLookupService>();

        // An unknown agent fails with the generic retry message rather than a not-found message.
        var contracts = await agents.GetAgentAllProdContractsAsync(999);

        Assert.False(contracts.Successful);
        Assert.Equal(["Sorry, there was an error with your request. Please try again, or if problem persists contact customer service."], contracts.Messages);
    }

    [Fact]
    public async Task RoadsideRequestIsSubmittedTrackedAndCancelled()
    {
        await using var backEnd = await BackEnd.StartAsync();
        var roadside = backEnd.Services().GetRequiredService<IRoadSideService>();

        var types = await roadside.GetServiceTypes();
        var questions = await roadside.GetRoadsideQuestions();
        var submitted = await roadside.SubmitCustomerRequest(new NsdCustomerServiceRequest { PolicyNumber = "AUT0000001", ServiceType = "TOW" });
        // The call id returned by the submission feeds both the status request and the cancel
        // request.
        var status = await roadside.GetServiceStatus(new StatusRequest { CallIDX = submitted.Value.CallIDX });
        // The latest call is read before cancelling. The second read, after cancelling, shows
        // Cancelled.
        var latest = await roadside.GetCallIDX();
        var cancelled = await roadside.CancelCustomerRequest(new NsdCancelServiceRequest { CallIDX = submitted.Value.CallIDX });
        // The roadside URL carries the policy number as a query parameter.
        var url = await roadside.GetEncompassRoadsideUrl("AUT0000001");

        Assert.Equal(["TOW", "JUMP"], types.Items.Select(t => t.Code));
        Assert.Equal("SafeLocation", questions.Items.Single().Key);
        Assert.Equal(("RSA000001", "CALL000001", "PO000001"), (submitted.Value.RequestID, submitted.Value.CallIDX, submitted.Value.POPaymentIDX));
        Assert.Equal(("Dispatched", 45, 12.5f, "Quick Tow"), (status.Value.ServiceStatus, status.Value.Time, status.Value.Distance, status.Value.Name));
        Assert.Equal("CALL000001", latest.Value.CallIDX);
        Assert.True(cancelled.Value.Successful);
        Assert.Equal("Cancelled", (await roadside.GetCallIDX()).Value.ServiceStatus);
        Assert.Equal((true, "https://roadside.example.com/encompass?policyNumber=AUT0000001"), (url.Value.Successful, url.Value.ARSUrl));
    }

    [Fact]
    public async Task CancellingAnUnknownRoadsideRequestFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        var roadside = backEnd.Services().GetRequiredService<IRoadSideService>();

        // CALL999999 was never submitted, so cancel fails here. The status test below fails with
        // its own, shorter message.
        var cancelled = await roadside.CancelCustomerRequest(new NsdCancelServiceRequest { CallIDX = "CALL999999" });

        Assert.False(cancelled.Successful);
        Assert.Equal(["The roadside request was not found or is already cancelled."], cancelled.Messages);
    }

    [Fact]
    public async Task TheStatusOfAnUnknownRoadsideCallFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        var roadside = backEnd.Services().GetRequiredService<IRoadSideService>();

        var status = await roadside.GetServiceStatus(new StatusRequest { CallIDX = "CALL999999" });

        Assert.False(status.Successful);
        Assert.Equal(["The roadside request was not found."], status.Messages);
    }

    [Fact]
    public async Task StoresAreListed()
    {
        await using var backEnd = await BackEnd.StartAsync();
        var stores = backEnd.Services().GetRequiredService<IStoreService>();

        var store = (await stores.GetStoresAsync()).Items.Single();

        // The store's phone number and address come back in display formats, and the longitude is
        // read through RoutableLongitude.
        Assert.Equal(("Columbus North", "(614) 555-0123", "100 High St, Columbus, OH 43215"), (store.LocationName, store.FriendlyPhoneNumber, store.FriendlyAddress));
        Assert.Equal((39.96, -83.001), (store.Latitude, store.RoutableLongitude));
    }

    [Fact]
    public async Task GeoLocationIsSavedForAPolicy()
    {
        await using var backEnd = await BackEnd.StartAsync();
        var tracking = backEnd.Services().GetRequiredService<ITrackingService>();
        var location = new GeoLocationModel { IPAddress = "198.51.100.1", Country = "US", State = "OH", City = "Columbus" };

        // The save succeeds for policy 1001 and fails for the unknown id 4242.
        var saved = await tracking.SaveGeoLocationAsync(1001, 3, location, "Login");
        var unknown = await tracking.SaveGeoLocationAsync(4242, 0, location, "Login");

        Assert.True(saved.Successful);
        Assert.False(unknown.Successful);
        // global:: makes the name resolve from the root namespace, because inside SyleVel.LorsaRio
        // a bare LorsaRio.Api would be looked up under that namespace first. Term returns a pair,
        // and the second item is the stored term.
        var (_, term) = backEnd.Api.Services.GetRequiredService<global::LorsaRio.Api.Store>().Term(1001);
        // The saved location becomes one marketing record. Its attributes hold the IP address,
        // country, state, city and event name, in that order.
        Assert.Equal(["198.51.100.1", "US", "OH", "Columbus", "Login"], term.MarketingInfo.Single().Attributes.Select(a => a.Value));
    }
}
