/*
 * Asks the claims API for a claims-portal link for one policy and wraps it as a single-value
 * response. The policy number, the return URL and the theme travel together in a GetFNOLRequest.
 * The call goes through the injected wrapper, and a reply rejected by IsValidResponse becomes the
 * base class's generic failure.
 */
using System;
using System.Threading.Tasks;
using SyleVel.LorsaRio.Models.BusinessEntity.Claims;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Features.Claims.Shared;

namespace SyleVel.LorsaRio.Shared.Client.Features.Claims.Portal
{
    public class ClaimsPortalService : BaseService, IClaimsPortalService
    {
        protected readonly IClaimsApi _claimsApi;
        protected readonly IApiCallWrapper _wrap;

        public ClaimsPortalService(IClaimsApi claimsApi, IApiCallWrapper callWrapper)
        {
            _claimsApi = claimsApi;
            _wrap = callWrapper;
        }

        public async Task<ValueResponse<ClaimsPortalModel>> GetDetailsAsync(string policyNumber, string redirect, ThemeOptions theme)
        {
            // The caller's redirect is sent as ReturnUrl and the ThemeOptions value as ThemeName,
            // so the portal gets both in one request.
            var response = await _wrap.ExAsync(async () => await _claimsApi
                .GetClaimsUrlAsync(new GetFNOLRequest
                {
                    PolicyNumber = policyNumber,
                    ReturnUrl = redirect,
                    ThemeName = theme
                }));

            if (!IsValidResponse(response))
                return GenericFailureResponse<ValueResponse<ClaimsPortalModel>>();

            // Successful and Messages are copied straight from the payload, while Value is built
            // by ClaimsPortalModel.FromBusinessEntity from that whole payload.
            return new ValueResponse<ClaimsPortalModel>
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Value = ClaimsPortalModel.FromBusinessEntity(response.Content)
            };
        }
    }
}
