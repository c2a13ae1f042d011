/*
 * Tests for delivering and downloading insurance ID cards, each run against its own started back
 * end. Each test logs in to get a service provider and resolves a client service from it: the
 * ID-card view model, the download service or the background worker. It then checks the returned
 * flags, messages and document bytes. The worker tests subscribe to the worker's static events and
 * remove their handlers in finally, so no handler outlives its test. Download progress is kept in
 * session state as a dictionary keyed by unit number.
 */
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.IdCards;
using SyleVel.LorsaRio.Shared.Client.Features.IdCards.Download;

namespace SyleVel.LorsaRio.Shared.Client.Tests.Jobs;

public class ClaimsIdCardsTests
{
    /// <summary>
    /// Expected text of the generated card for the policy's first vehicle, compared with the
    /// downloaded bytes decoded as UTF-8.
    /// </summary>
    private const string CivicCard = "ID card of policy AUT0000001: 2021 Honda Civic (VIN 2HGFC2F59MH000001), insured Jane Doe, 2026-07-01 to 2027-01-01";
    /// <summary>
    /// Expected text of the card for the second vehicle, unit 2.
    /// </summary>
    private const string FordCard = "ID card of policy AUT0000001: 2018 Ford F-150 (VIN 1FTEW1E50JF000002), insured Jane Doe, 2026-07-01 to 2027-01-01";

    [Fact]
    public async Task IdCardsAreSentByEmailFaxAndMail()
    {
        // Each test gets a fresh back end, disposed asynchronously when the test ends, and a
        // logged-in provider disposed with it.
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var policy = await services.GetRequiredService<IServiceOrchestrator>().GetDefaultPolicyAsync();

        // A view model is resolved again for each delivery method, and each assertion expects
        // exactly one entry in its Messages.
        var email = services.GetRequiredService<IIdCardsViewModel>();
        // Vehicle number 1 picks one vehicle; the mail case below uses 0, and its message then
        // lists both vehicles.
        email.SendRequestModel.VehicleNumber = 1;
        email.SendRequestModel.DeliveryMethod = "Email";
        Assert.True(await email.SendIdCards(policy));
        Assert.Equal(["ID cards for the 2021 Honda Civic of policy AUT0000001 were emailed to Jane Doe at jane.doe@example.com."], email.Messages);

        var fax = services.GetRequiredService<IIdCardsViewModel>();
        fax.SendRequestModel.VehicleNumber = 1;
        fax.SendRequestModel.DeliveryMethod = "Fax";
        fax.SendRequestModel.FaxNumber = "6145550199";
        fax.SendRequestModel.Attention = "Claims desk";
        // Fax requires both a number and an attention line, so validation passes only once both
        // are set.
        Assert.Empty(fax.SendRequestModel.Validate());
        Assert.True(await fax.SendIdCards(policy));
        Assert.Equal(["ID cards for the 2021 Honda Civic of policy AUT0000001 were faxed to Claims desk at 6145550199."], fax.Messages);

        var mail = services.GetRequiredService<IIdCardsViewModel>();
        mail.SendRequestModel.VehicleNumber = 0;
        mail.SendRequestModel.DeliveryMethod = "Mail";
        Assert.True(await mail.SendIdCards(policy));
        Assert.Equal(["ID cards for the 2021 Honda Civic, 2018 Ford F-150 of policy AUT0000001 were mailed to Jane Doe, 100 Main St, Columbus, OH 43215."], mail.Messages);
    }

    [Fact]
    public async Task IdCardsFaxedWithoutANumberFail()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var idCards = services.GetRequiredService<IIdCardsViewModel>();
        var policy = await services.GetRequiredService<IServiceOrchestrator>().GetDefaultPolicyAsync();

        idCards.SendRequestModel.DeliveryMethod = "Fax";

        // The results are sorted so the comparison does not depend on the order the rules report
        // in.
        Assert.Equal(["The Attention field is required.", "The FaxNumber field is required."], idCards.SendRequestModel.Validate().Select(r => r.ErrorMessage).Order());
        // The send is refused with its own message rather than the validation texts.
        Assert.False(await idCards.SendIdCards(policy));
        Assert.Equal(["A fax number is required."], idCards.Messages);
    }

    [Fact]
    public async Task IdCardIsGeneratedThenDownloadedByJobId()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var download = services.GetRequiredService<IDownloadIdCardService>();

        // The job id returned here is what every later download call polls.
        var generated = await download.GenerateIdCardAsync(1001, 0, 1, 3);
        // The same job is polled twice: the first poll returns no document yet and the second
        // returns the card bytes.
        var pending = await download.DownloadGeneratedIdCardAsync(generated.Value.JobId);
        var ready = await download.DownloadGeneratedIdCardAsync(generated.Value.JobId);
        // A random id matches no job, so the result is unsuccessful and carries a not-found
        // message.
        var unknown = await download.DownloadGeneratedIdCardAsync(Guid.NewGuid());

        Assert.Equal((true, "Submitted"), (generated.Successful, generated.Value.PrintStatus));
        Assert.Null(pending.Value.DocumentByteStream);
        Assert.Equal(CivicCard, Encoding.UTF8.GetString(ready.Value.DocumentByteStream));
        Assert.False(unknown.Successful);
        Assert.Equal(["The ID card job was not found."], unknown.Messages);
    }

    [Fact]
    public async Task IdCardsViewModelDownloadsTheCardItGenerated()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var idCards = services.GetRequiredService<IIdCardsViewModel>();
        var policy = await services.GetRequiredService<IServiceOrchestrator>().GetDefaultPolicyAsync();

        // Initializing for unit 2 starts the generation, and the view model then downloads by its
        // own record of that job.
        Assert.True((await idCards.InitializeAsync(policy, 2)).Successful);
        // This first poll is still pending, so its result is discarded.
        await idCards.DownloadAsync(policy, 2);
        var ready = await idCards.DownloadAsync(policy, 2);

        Assert.Equal(FordCard, Encoding.UTF8.GetString(ready.Value.DocumentByteStream));
    }

    [Fact]
    public async Task WorkerFollowsTheJobUntilCompleteAndResumesOpenJobs()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var policy = await services.GetRequiredService<IServiceOrchestrator>().GetDefaultPolicyAsync();
        var events = new List<string>();
        var resumed = new TaskCompletionSource();
        // Each failure is recorded as text so any failure would show up in the ordered event list.
        Func<IdCardDownloadEventArgs, Task> onFailed = e => { events.Add($"{e.UnitNumber} failed: {string.Join(" ", e.Messages)}"); return Task.CompletedTask; };
        // The event data is split on its comma and the second part is decoded from base64. The
        // ready event for unit 2 releases the wait below.
        Func<IdCardDownloadEventArgs, Task> onReady = e => { events.Add($"{e.UnitNumber} ready: {Encoding.UTF8.GetString(Convert.FromBase64String(e.Data.Split(',')[1]))}"); if (e.UnitNumber == 2) resumed.TrySetResult(); return Task.CompletedTask; };
        // These events are static and shared, so the handlers must be removed in finally or they
        // would keep collecting in later tests.
        DownloadIdCardWorker.IdCardFailed += onFailed;
        DownloadIdCardWorker.IdCardReady += onReady;
        try
        {
            var worker = services.GetRequiredService<DownloadIdCardWorker>();
            // Unit 1 goes through to completion, and the expected order puts its ready event
            // first.
            await worker.RequestIdCardAsync(policy, 0, unitNumber: 1, interval: 10);
            // An already-cancelled token stops the unit 2 request before it finishes, leaving an
            // open job in the session status.
            await worker.RequestIdCardAsync(policy, 0, unitNumber: 2, interval: 10, cancellationToken: new CancellationToken(true));
            // A newly resolved worker's InitializeAsync picks up the open unit 2 job and follows
            // it to ready.
            await services.GetRequiredService<DownloadIdCardWorker>().InitializeAsync();
            // The wait is capped at ten seconds so a job that never resumes fails the test instead
            // of hanging.
            await resumed.Task.WaitAsync(TimeSpan.FromSeconds(10));
            // Requesting unit 1 again after it completed raises a further ready event.
            await worker.RequestIdCardAsync(policy, 0, unitNumber: 1, interval: 10);

            Assert.Equal([$"1 ready: {CivicCard}", $"2 ready: {FordCard}", $"1 ready: {CivicCard}"], events);
            // The session status holds one entry per unit, and both must end as Complete.
            var status = await services.GetRequiredService<StateManagerContainer>().Session.GetAsync<Dictionary<int, IdCardDownloadStatus>>(StateKey.IdCardDownloadStatus);
            Assert.Equal([BackgroundServiceState.Complete, BackgroundServiceState.Complete], status.OrderBy(s => s.Key).Select(s => s.Value.State));
        }
        finally
        {
            DownloadIdCardWorker.IdCardFailed -= onFailed;
            DownloadIdCardWorker.IdCardReady -= onReady;
        }
    }

    [Fact]
    public async Task WorkerThatGivesUpGeneratesANewCardOnTheNextRequest()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var policy = await services.GetRequiredService<IServiceOrchestrator>().GetDefaultPolicyAsync();
        var events = new List<string>();
        Func<IdCardDownloadEventArgs, Task> onRequested = e => { events.Add($"{e.UnitNumber} requested"); return Task.CompletedTask; };
        Func<IdCardDownloadEventArgs, Task> onFailed = e => { events.Add($"{e.UnitNumber} failed: {string.Join(" ", e.Messages)}"); return Task.CompletedTask; };
        DownloadIdCardWorker.IdCardRequested += onRequested;
        DownloadIdCardWorker.IdCardFailed += onFailed;
        try
        {
            var worker = services.GetRequiredService<DownloadIdCardWorker>();
            // With one attempt the worker gives up on unit 2 and raises a failure.
            await worker.RequestIdCardAsync(policy, 0, unitNumber: 2, interval: 10, maxAttempts: 1);
            // The status is read between the two requests, after the worker has given up.
            var status = await services.GetRequiredService<StateManagerContainer>().Session.GetAsync<Dictionary<int, IdCardDownloadStatus>>(StateKey.IdCardDownloadStatus);
            await worker.RequestIdCardAsync(policy, 0, unitNumber: 2, interval: 10, maxAttempts: 1);

            // Giving up leaves no entry in the session status, so the next request for the unit is
            // not a resume.
            Assert.Empty(status);
            // Each request raises requested and then failed again, so the second request starts a
            // new card rather than reusing the abandoned job.
            Assert.Equal(["2 requested", "2 failed: Unable to send Identification to your email address.", "2 requested", "2 failed: Unable to send Identification to your email address."], events);
        }
        finally
        {
            DownloadIdCardWorker.IdCardRequested -= onRequested;
            DownloadIdCardWorker.IdCardFailed -= onFailed;
        }
    }

    [Fact]
    public async Task WorkerRequestForAVehicleNotOnThePolicyFails()
    {
        await using var backEnd = await BackEnd.StartAsync();
        using var services = await backEnd.LoginAsync();
        var policy = await services.GetRequiredService<IServiceOrchestrator>().GetDefaultPolicyAsync();
        var failed = new List<string>();
        Func<IdCardDownloadEventArgs, Task> onFailed = e => { failed.AddRange(e.Messages); return Task.CompletedTask; };
        DownloadIdCardWorker.IdCardFailed += onFailed;
        try
        {
            // Unit 9 is not one of the policy's vehicles.
            await services.GetRequiredService<DownloadIdCardWorker>().RequestIdCardAsync(policy, 0, unitNumber: 9, interval: 10);

            // The failure carries two messages in this order: the general send message, then the
            // one naming the missing vehicle.
            Assert.Equal(["Unable to send Identification to your email address.", "Vehicle 9 was not found on the policy."], failed);
        }
        finally
        {
            DownloadIdCardWorker.IdCardFailed -= onFailed;
        }
    }
}
