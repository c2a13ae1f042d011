/*
 * Looks up a policy's e-signature status and records e-signature events, caching a "not required"
 * answer in session state. GetStatusAsync first reads the IsESignRequired and ESigNotification
 * session keys. When IsESignRequired is false it answers from those keys without calling the API.
 * It writes both keys once the API returns a notification other than None, so later calls
 * short-circuit. UpdateEventWithRecipientDetails only calls the API when the session ClientProduct
 * value is "3", and it clears the "ESignResult" session entry afterwards.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Esignature;
using SyleVel.LorsaRio.Models.BusinessEntity.Esignature.Request;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.ESignature.Status;

public class ESignatureStatusService : BaseService, IESignatureStatusService
{
    protected readonly IESignatureApi _eSignatureApi;
    protected readonly StateManagerContainer _stateManagerContainer;
    protected readonly IApiCallWrapper _wrap;

    public ESignatureStatusService(IESignatureApi eSignatureApi, StateManagerContainer stageManagerContainer,
        IApiCallWrapper callWrapper)
    {
        _eSignatureApi = eSignatureApi;
        _stateManagerContainer = stageManagerContainer;
        _wrap = callWrapper;
    }

    public async Task<ValueResponse<ESignatureStatusModel>> GetStatusAsync(int policyId, string redirect,
        string source = "")
    {
        // The nullable bool has three states: null means nothing is cached yet and the API is
        // called, and only an explicit false short-circuits.
        var previousCheck = await _stateManagerContainer.Session.GetAsync<bool?>(StateKey.IsESignRequired);
        var eSigNotification = await _stateManagerContainer.Session.GetAsync<EsigNotification?>(StateKey.ESigNotification);

        // If we've already checked or done this operation, there's no need to repeat ourselves
        if (previousCheck is false)
        {
            // Falls back to Completed when no notification was cached alongside the flag.
            return new ValueResponse<ESignatureStatusModel>
            {
                Successful = true,
                Value = new ESignatureStatusModel
                {
                    Required = false,
                    Status = eSigNotification ?? EsigNotification.Completed
                }
            };
        }

        var response = await _wrap.ExAsync(async () =>
        {
            // ShowSignatureRequiredPopup is set on every status request, and source is an empty
            // string unless the caller passes one.
            return await _eSignatureApi.GetESignatureStatusAsync(new ProduceEsignatureUrlRequest
            {
                PolicyId = policyId,
                PopPage = redirect,
                Source = source,
                ShowSignatureRequiredPopup = true
            });
        });

        if (!IsValidResponse(response))
        {
            // An invalid response returns a generic failure and leaves the session keys unchanged.
            return GenericFailureResponse<ValueResponse<ESignatureStatusModel>>();
        }

        // None means a signature is still required, and it is deliberately not cached, so the next
        // call asks the API again.
        if (response.Content.EsigNotification != EsigNotification.None)
        {
            await _stateManagerContainer.Session.SetAsync(StateKey.IsESignRequired, false);
            await _stateManagerContainer.Session.SetAsync(StateKey.ESigNotification, response.Content.EsigNotification);
        }

        // Required is true only for None. For example, None gives Required true with the signing
        // Url, while Completed gives Required false and has already been cached above.
        return new ValueResponse<ESignatureStatusModel>
        {
            Successful = response.Content.Successful,
            Messages = response.Content.Messages,
            Value = new ESignatureStatusModel
            {
                Required = response.Content.EsigNotification == EsigNotification.None,
                Url = response.Content.EsignatureInfo.Url,
                Status = response.Content.EsigNotification
            }
        };
    }
    public async Task<ValueResponse<bool>> UpdateEventWithRecipientDetails(int policyId, string esignEvent, AuthenticatedUserModel user)
    {
        var state = await _stateManagerContainer.Session.GetAsync<string>(StateKey.ClientProduct);
        // This is an ordinal string comparison. A null or any other value returns an unsuccessful
        // result with empty messages and makes no API call.
        if (state!="3")
        {
            return new ValueResponse<bool>
            {
                Successful = false,
                Messages = new List<string>(),
                Value = false
            };
        }
        var updateRequest = new UpdateEventWithRecipientDetailsRequest
        {
            PolicyId = policyId,
            EsignEvent = esignEvent,
            EmployeeNumber = user.EmployeeNumber,
            UserName = user.UserName
        };
        var response = await _wrap.ExAsync(async () =>
        {
            return await _eSignatureApi.UpdateEventWithRecipientDetailsAndNotesAsync(updateRequest);
        });
        // The entry is deleted before the validity check, so it is removed even when the response
        // is invalid.
        await _stateManagerContainer.Session.DeleteAsync("ESignResult");
        if (!IsValidResponse(response))
        {
            return GenericFailureResponse<ValueResponse<bool>>();
        }

        // Value is true for any valid response, and whether the update itself succeeded is carried
        // in Successful.
        return new ValueResponse<bool>
        {
            Successful = response.Content.Successful,
            Messages = response.Content.Messages,
            Value = true
        };
    }
}
