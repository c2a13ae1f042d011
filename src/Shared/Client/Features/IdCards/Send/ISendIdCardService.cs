/*
 * Declares the three ID card delivery channels: e-mail, fax and mail. Each takes the same request
 * model, the policy and an employee number.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.IdCards.Send
{
    public interface ISendIdCardService
    {
        Task<GenericResponse> EmailIdCardAsync(SendIdCardRequestModel request, IPolicy policy, int employeeNumber);

        Task<GenericResponse> FaxIdCardAsync(SendIdCardRequestModel request, IPolicy policy, int employeeNumber);

        Task<GenericResponse> MailIdCardAsync(SendIdCardRequestModel request, IPolicy policy, int employeeNumber);
    }
}
