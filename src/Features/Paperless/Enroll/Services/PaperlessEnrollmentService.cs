/*
 * Sends three paperless-enrollment requests (confirm, enroll and enroll iLife) to the paperless
 * API and reduces each reply to a GenericResponse. Every method follows the same path. It builds a
 * request from the policy, agent, employee number and user name, and runs the API call through the
 * injected call wrapper. It then tests the result with the inherited IsValidResponse and either
 * returns the inherited generic failure response or copies only Successful and Messages from the
 * reply content. The calls share no state beyond the two injected dependencies.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Paperless;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using Refit;
namespace SyleVel.LorsaRio.Shared.Client.Features.Paperless.Enroll
{
    public class PaperlessEnrollmentService : BaseService, IPaperlessEnrollmentService
    {
        protected readonly IPaperlessApi _paperlessApi;
        protected readonly IApiCallWrapper _wrap;

        public PaperlessEnrollmentService(IPaperlessApi paperlessApi, IApiCallWrapper callWrapper)
        {
            _paperlessApi = paperlessApi;
            _wrap = callWrapper;
        }

        /// <summary>
        /// Confirms a paperless enrollment
        /// </summary>
        public async Task<GenericResponse> ConfirmAsync(int policyId, int agentId, int employeeNumber, string userName)
        {
            // The API call is passed as a delegate, so the wrapper decides how it runs, and the
            // method only sees what the wrapper returns.
            var apiResponse = await _wrap.ExAsync(async () =>
            {
                return await _paperlessApi.ConfirmAsync(new ConfirmGoPaperlessRequest { AgentId = agentId, EmployeeNumber = employeeNumber, PolicyId = policyId, UserName = userName });
            });

            // Content is read only after this check passes, so an invalid reply never reaches the
            // copy below.
            if (!IsValidResponse(apiResponse)) return GenericFailureResponse<GenericResponse>();

            var response = new GenericResponse
            {
                Successful = apiResponse.Content.Successful,
                Messages = apiResponse.Content.Messages
            };

            return response;
        }

        public async Task<GenericResponse> EnrollAsync(int policyId, int agentId, int employeeNumber, string userName)
        {
            var apiResponse = await _wrap.ExAsync(async () =>
            {
                return await _paperlessApi.EnrollAsync(new EnrollGoPaperlessRequest { AgentId = agentId, EmployeeNumber = employeeNumber, PolicyId = policyId, UserName = userName });
            });

            if (!IsValidResponse(apiResponse)) return GenericFailureResponse<GenericResponse>();

            var response = new GenericResponse
            {
                Successful = apiResponse.Content.Successful,
                Messages = apiResponse.Content.Messages
            };

            return response;
        }

        public async Task<GenericResponse> EnrollILifeAsync(int policyId, int agentId, int employeeNumber, string userName)
        {
            var apiResponse = await _wrap.ExAsync(async () =>
            {
                // Uses the same EnrollGoPaperlessRequest shape as EnrollAsync; only the API
                // endpoint differs.
                return await _paperlessApi.EnrollILifeAsync(new EnrollGoPaperlessRequest { AgentId = agentId, EmployeeNumber = employeeNumber, PolicyId = policyId, UserName = userName });
            });

            if (!IsValidResponse(apiResponse)) return GenericFailureResponse<GenericResponse>();

            var response = new GenericResponse
            {
                Successful = apiResponse.Content.Successful,
                Messages = apiResponse.Content.Messages
            };

            return response;
        }
    }
}
