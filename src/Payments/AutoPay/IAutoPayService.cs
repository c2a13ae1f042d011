/*
 * Declares auto-pay updates and removals for a policy and signed-in user, plus a welcome-letter
 * request. Removal has two overloads: one takes the user and policy, and the other takes a ready
 * RemoveAutoPayRequest.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Household.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.Payments.Request;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Shared;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.Payments.AutoPay;

public interface IAutoPayService
{
    Task<GenericResponse> UpdateAutoPayAsync(AutoPayRequestModel request, AuthenticatedUserModel user, IPolicy policy);
    Task<GenericResponse> RemoveAutoPayAsync(AuthenticatedUserModel user, IPolicy policy);
    Task<GenericResponse> RemoveAutoPayAsync(RemoveAutoPayRequest request);
    Task<GenericResponse> CreateAutoPayWelcomeLetterAsync(WelcomeLetterJobIdRequest request);
}
