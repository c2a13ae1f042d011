/*
 * Fetches a company contact phone number from the agent profile API and returns it as a string
 * value response. The call runs through the call wrapper, and an invalid response becomes the base
 * class's generic failure result.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Response;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Lookup
{
    public class CompanyContactInfoService : BaseService ,ICompanyContactInfoService
    {
       protected readonly IAgentProfileApi _agentApi;
        protected readonly IApiCallWrapper _wrap;

        public CompanyContactInfoService(IApiCallWrapper wrap, IAgentProfileApi agentApi)
        {
            _wrap = wrap;
            _agentApi = agentApi;
        }

        public async Task<ValueResponse<string>> Get(int rateManual)
        {
            // The API call is handed to the wrapper as a delegate, so the wrapper runs it instead
            // of getting a task that has already started.
            var response = await _wrap.ExAsync(() => _agentApi.GetCompanyContactInfoAsync(rateManual));
            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<ValueResponse<string>>();
            }
            return new ValueResponse<string>()
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Value = response.Content?.PhoneNumber
            };
        }
    }
}
