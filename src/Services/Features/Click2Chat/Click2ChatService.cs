/*
 * Asks the chat API whether an agent is available for a policy and ends chat sessions by token.
 * Each call goes through the call wrapper, and any response that IsValidResponse rejects is turned
 * into a generic failure result.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Click2Chat;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.Click2Chat;

/// <summary>
/// Main service for Click2Chat
/// </summary>
public class Click2ChatService : BaseService, IClick2ChatService
{
    protected readonly IClick2ChatApi _click2ChatApi;
    protected readonly IApiCallWrapper _wrap;

    public Click2ChatService(
        IClick2ChatApi click2ChatApi,
        IApiCallWrapper callWrapper)
    {
        this._click2ChatApi = click2ChatApi;
        this._wrap = callWrapper;
    }

    /// <summary>
    /// Gets Click2Chat API Response and converts to Model
    /// </summary>
    /// <param name="policy">Policy information from the account</param>
    /// <param name="brand">Brand key</param>
    public async Task<ValueResponse<Click2ChatModel>> GetAvailabilityAsync(IPolicy policy, string brand = "ngic")
    {
        // An Agent distribution channel gives "Agent" whatever the brand; otherwise brand
        // "directauto" gives "Direct General", and any other brand, including the default "ngic",
        // gives "Direct". Source, department and chatbot bypass are fixed values.
        var response = await this._wrap.ExAsync(() => this._click2ChatApi.GetAvailabilityAsync(new ChatAvailabilityRequest
        {
            BypassChatbot = false,
            PolicyNumber = policy.PolicyNumber,
            Channel = policy.DistributionChannel == LorsaRio.Models.Enums.Channel.Agent ? "Agent" : brand == "directauto" ? "Direct General" : "Direct",
            ChatSource = "Insured",
            Department = "Service",
            LineOfBusiness = policy.Product,
            PlanCode = policy.PlanCode,
            State = policy.State,
            SubProduct = policy.SubProduct,
            Brand = brand
        }));

        if (!IsValidResponse(response))
            return GenericFailureResponse<ValueResponse<Click2ChatModel>>();

        // Successful and Messages follow the response body, and the model is still built when the
        // body reports failure.
        return new ValueResponse<Click2ChatModel>()
        {
            Successful = response.Content.Successful,
            Messages = response.Content.Messages,
            Value = Click2ChatModel.FromBusinessEntity(response.Content),
        };
    }

    /// <summary>
    /// Gets the Click2Chat EndChatSession API and sends token.
    /// </summary>
    public async Task<GenericResponse> EndChatSessionAsync(string chatToken)
    {
        var response = await this._wrap.ExAsync(() => this._click2ChatApi.EndChatSessionAsync(chatToken));

        // The failure is created as a ValueResponse and returned as the method's GenericResponse.
        if (!IsValidResponse(response))
            return GenericFailureResponse<ValueResponse<Click2ChatModel>>();

        // Success needs both an HTTP success status and a true boolean body.
        return new GenericResponse
        {
            Successful = response.IsSuccessStatusCode && response.Content,
        };
    }
}
