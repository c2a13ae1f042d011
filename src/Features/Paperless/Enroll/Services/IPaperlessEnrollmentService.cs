/*
 * Declares paperless confirmation and enrollment calls. Each takes a policy id, agent id, employee
 * number and user name and returns a generic response. A separate method covers ILife enrollment.
 */
using SyleVel.LorsaRio.Shared.Client.Core.Models;

namespace SyleVel.LorsaRio.Shared.Client.Features.Paperless.Enroll
{
    public interface IPaperlessEnrollmentService
    {
        Task<GenericResponse> ConfirmAsync(int policyId, int agentId, int employeeNumber, string userName);
        Task<GenericResponse> EnrollAsync(int policyId, int agentId, int employeeNumber, string userName);
        Task<GenericResponse> EnrollILifeAsync(int policyId, int agentId, int employeeNumber, string userName);
    }
}
