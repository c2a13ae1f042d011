/*
 * Contract for saved payment methods: listing needs only a policy number, while deleting takes the
 * full IPolicy and the PaymentMethodModel to remove.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.Payments.Methods;

public interface IPaymentMethodsService
{
    Task<ListResponse<PaymentMethodModel>> GetSavedPaymentMethodsAsync(string policyNumber);
    Task<GenericResponse> DeleteSavedPaymentMethodAsync(IPolicy policy, PaymentMethodModel paymentMethod);
}
