/*
 * Starts ID card generation jobs per unit number, polls until each PDF is available, and reports
 * progress through static events. RequestIdCardAsync creates a job when a unit has no entry,
 * records its job id in RequestedIdCards, saves that dictionary to session state, and then hands
 * off to DownloadIdCardAsync, which polls DownloadGeneratedIdCardAsync at a fixed interval.
 * InitializeAsync reloads the dictionary from the session and resumes polling for jobs saved as
 * Requested. SaveStateAsync stores Running entries as Requested, so a poll that was interrupted is
 * picked up again after a reload. Finished PDFs are passed to handlers as base64 data URIs.
 */
using Microsoft.Extensions.Logging;
using SyleVel.LorsaRio.Models.BusinessEntity.IDCards;
using SyleVel.LorsaRio.Shared.Client.Core;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.Household;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.IdCards.Download;

/// <summary>
/// Payload for every event. Data is set only on ready events, and Messages holds strings from
/// SharedStrings, or service messages on generation failure.
/// </summary>
public class IdCardDownloadEventArgs
{
    public int UnitNumber { get; set; }

    public string Data { get; set; }

    public List<string> Messages { get; set; }
}

public class IdCardDownloadStatus
{
    public Guid JobId { get; set; }
    public BackgroundServiceState State { get; set; }
}

public class DownloadIdCardWorker
{
    protected readonly IDownloadIdCardService _downloadIdCardService;
    protected readonly IHouseholdService _householdService;
    protected readonly StateManagerContainer _state;

    /// <summary>
    /// Static, so handlers are shared across all worker instances. Each raise uses ?. with ??
    /// Task.CompletedTask, so raising an event with no subscribers awaits a completed task.
    /// </summary>
    public static event Func<IdCardDownloadEventArgs, Task> IdCardRequested;

    public static event Func<IdCardDownloadEventArgs, Task> IdCardSlow;

    public static event Func<IdCardDownloadEventArgs, Task> IdCardReady;

    public static event Func<IdCardDownloadEventArgs, Task> IdCardFailed;
    /// <summary>
    /// Keyed by unit number. InitializeAsync replaces it wholesale from the session, and every
    /// state change is followed by SaveStateAsync.
    /// </summary>
    public Dictionary<int, IdCardDownloadStatus> RequestedIdCards = [];

    public DownloadIdCardWorker(
        IDownloadIdCardService downloadIdCardService,
        IHouseholdService householdService,
        StateManagerContainer state)
    {
        _downloadIdCardService = downloadIdCardService;
        _householdService = householdService;
        _state = state;
    }

    public async Task InitializeAsync()
    {
        if (await _state.Session.HasKeyAsync(StateKey.IdCardDownloadStatus))
        {
            RequestedIdCards = await _state.Session.GetAsync<Dictionary<int, IdCardDownloadStatus>>(StateKey.IdCardDownloadStatus);

            // Only Requested entries resume. Complete entries are kept so a later request can
            // download again without regenerating.
            var incomplete = RequestedIdCards.Where(id => id.Value.State == BackgroundServiceState.Requested);

            foreach (var downloadStatus in incomplete)
            {
                // Fire-and-forget with the defaults: a 5000 ms interval, a slow warning every 12
                // attempts, and no attempt limit.
                _ = DownloadIdCardAsync(downloadStatus.Key);
            }
        }
    }

    protected async Task SaveStateAsync()
    {
        // ToDictionary builds new status objects, so mapping Running to Requested affects only the
        // saved copy and not the live entries.
        await _state.Session.SetAsync(StateKey.IdCardDownloadStatus, RequestedIdCards.ToDictionary(id => id.Key, id =>
            new IdCardDownloadStatus
            {
                JobId = id.Value.JobId,
                State = id.Value.State == BackgroundServiceState.Running ?
                    BackgroundServiceState.Requested :
                    id.Value.State
            }));
    }

    /// <summary>
    /// A Complete entry is downloaded once and raises Ready or Failed. A missing entry first starts
    /// generation. Any state other than Complete reaches the polling call at the end.
    /// </summary>
    public async Task RequestIdCardAsync(IPolicy policy, int employeeNumber, int unitNumber = 0, int interval = 5000, int slowWarningAttempts = 12, int maxAttempts = 0, CancellationToken cancellationToken = default)
    {
        if (RequestedIdCards.ContainsKey(unitNumber) && RequestedIdCards[unitNumber].State == BackgroundServiceState.Complete)
        {
            var response = await _downloadIdCardService.DownloadGeneratedIdCardAsync(RequestedIdCards[unitNumber].JobId);
            if (response.Value?.DocumentByteStream == null)
            {
                await (IdCardFailed?.Invoke(new IdCardDownloadEventArgs
                {
                    UnitNumber = unitNumber,
                    Messages = new List<string> { SharedStrings.Get("DownloadIdCard:Error") }
                }) ?? Task.CompletedTask);
                return;
            }
            await (IdCardReady?.Invoke(new IdCardDownloadEventArgs
            {
                UnitNumber = unitNumber,
                Data = "data:application/pdf;base64," + Convert.ToBase64String(response.Value.DocumentByteStream),
                #region === Messages ===
                Messages = new List<string> { SharedStrings.Get("DownloadIdCard:Complete") }
                #endregion
            }) ?? Task.CompletedTask);
            return;
        }
        else if (!RequestedIdCards.ContainsKey(unitNumber) ||
                RequestedIdCards[unitNumber].State == BackgroundServiceState.New ||
                RequestedIdCards[unitNumber].State == BackgroundServiceState.Requested)
        {
            if (!RequestedIdCards.ContainsKey(unitNumber))
            {
                await (IdCardRequested?.Invoke(new IdCardDownloadEventArgs
                {
                    UnitNumber = unitNumber,
                    #region === Messages ===
                    Messages = new List<string> { SharedStrings.Get("DownloadIdCard:Start") }
                    #endregion
                }) ?? Task.CompletedTask);
                // GetValueOrDefault passes 0 when the policy has no endorsement number.
                var generatedResponse = await _downloadIdCardService.GenerateIdCardAsync(policy.PolicyId, employeeNumber, unitNumber, policy.EndorsementNumber.GetValueOrDefault());
                if (!generatedResponse.Successful)
                {
                    await (IdCardFailed?.Invoke(new IdCardDownloadEventArgs
                    {
                        UnitNumber = unitNumber,
                        #region === Messages ===
                        Messages = generatedResponse.Messages.Prepend(SharedStrings.Get("DownloadIdCard:Error")).ToList()
                        #endregion
                    }) ?? Task.CompletedTask);
                    // Returning here leaves no dictionary entry, so a later call tries generation
                    // again.
                    return;
                }

                // Marked Running in memory, but SaveStateAsync persists it as Requested.
                RequestedIdCards[unitNumber] = new IdCardDownloadStatus { JobId = generatedResponse.Value.JobId, State = BackgroundServiceState.Running };
                await SaveStateAsync();
            }
        }
        await DownloadIdCardAsync(unitNumber, interval, slowWarningAttempts, maxAttempts, cancellationToken);
    }

    public async Task DownloadIdCardAsync(int unitNumber, int interval = 5000, int slowWarningAttempts = 12, int maxAttempts = 0, CancellationToken cancellationToken = default)
    {
        var attempts = 0;
        while (!cancellationToken.IsCancellationRequested)
        {
            // Requires an entry for unitNumber; the dictionary indexer throws if none exists.
            var response = await _downloadIdCardService.DownloadGeneratedIdCardAsync(RequestedIdCards[unitNumber].JobId);
            if (response.Value?.DocumentByteStream != null)
            {
                RequestedIdCards[unitNumber] = new IdCardDownloadStatus
                {
                    JobId = RequestedIdCards[unitNumber].JobId,
                    State = BackgroundServiceState.Complete
                };
                await SaveStateAsync();
                await (IdCardReady?.Invoke(new IdCardDownloadEventArgs
                {
                    UnitNumber = unitNumber,
                    Data = "data:application/pdf;base64," + Convert.ToBase64String(response.Value.DocumentByteStream),
                    #region === Messages ===
                    Messages = new List<string>() { SharedStrings.Get("DownloadIdCard:Complete") }
                    #endregion
                }) ?? Task.CompletedTask);
                break;
            }

            // Attempts is incremented before the comparison, so it is at least 1. With maxAttempts
            // 0 (the default) or a negative value this never matches, and polling goes on until
            // the card is ready or cancellation is requested.
            if (++attempts == maxAttempts)
            {
                // Removing the entry, rather than marking it failed, makes the next request start
                // a fresh generation job.
                RequestedIdCards.Remove(unitNumber);
                await SaveStateAsync();
                await (IdCardFailed?.Invoke(new IdCardDownloadEventArgs
                {
                    UnitNumber = unitNumber,
                    #region === Messages ===
                    Messages = new List<string>() { SharedStrings.Get("DownloadIdCard:Timeout") }
                    #endregion
                }) ?? Task.CompletedTask);
                break;
            }

            // With the defaults, the warning fires after the 12th, 24th, … unsuccessful attempt,
            // about every 60 seconds plus call time. A slowWarningAttempts of 0 makes the modulo
            // throw DivideByZeroException.
            if ((attempts % slowWarningAttempts) == 0)
            {
                await (IdCardSlow?.Invoke(new IdCardDownloadEventArgs
                {
                    UnitNumber = unitNumber,
                    #region === Messages ===
                    Messages = new List<string>() { SharedStrings.Get("DownloadIdCard:Slow") }
                    #endregion
                }) ?? Task.CompletedTask);
            }

            // The delay is not given the token, so cancellation is noticed only at the loop check
            // after the delay ends.
            await Task.Delay(interval);
        }
    }

    /// <summary>
    /// Unlike the polling path, idCard.Value and its byte stream are used without a null check, so
    /// this expects a job whose document is already available.
    /// </summary>
    public async Task<string> DownloadCompletedIdCardAsync(Guid jobId)
    {
        var idCard = await _downloadIdCardService.DownloadGeneratedIdCardAsync(jobId);
        return "data:application/pdf;base64," + Convert.ToBase64String(idCard.Value.DocumentByteStream);
    }
}
