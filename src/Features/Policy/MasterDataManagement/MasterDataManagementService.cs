/*
 * Fetches a person key from the master data management API and reduces the reply to a generic
 * success flag plus the key as a string. The API call runs inside the injected call wrapper,
 * tagged with the calling method's name.
 */
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using System.Threading.Tasks;
using System;

using BusinessEntity = SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Generic;
using ExternalEntity = SyleVel.LorsaRio.ExternalServices.MasterDataManagement;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.MasterDataManagement;

public class MasterDataManagementService : BaseService, IMasterDataManagementService
{
    protected readonly IMasterDataManagementAPI _masterDataManagementAPI;
    protected readonly IApiCallWrapper _wrap;

    public MasterDataManagementService(IApiCallWrapper callWrapper, IMasterDataManagementAPI masterDataManagementAPI)
    {
        _wrap = callWrapper;
        _masterDataManagementAPI = masterDataManagementAPI;
    }

    public async Task<BusinessEntity.GenericResponse<string>> GetPersonKeyAsync(ExternalEntity.PersonKeyRequest request)
    {
        var personKeyResponse = await _wrap.ExAsync(() => _masterDataManagementAPI.GetPersonKeyAsync(request), callerName: nameof(GetPersonKeyAsync));

        // A failure response leaves Value unset, so callers get null and must check IsSuccessful
        // before reading it.
        if (!personKeyResponse.IsSuccessStatusCode)
        {
            return new BusinessEntity.GenericResponse<string>
            {
                IsSuccessful = false,
            };
        }

        // This point is reached only on a success status. Content.PersonKey is turned into text
        // with ToString, so Content must be present here.
        return new BusinessEntity.GenericResponse<string>
        {
            IsSuccessful = personKeyResponse.IsSuccessStatusCode,
            Value = personKeyResponse.Content.PersonKey.ToString(),
        };
    }
}
