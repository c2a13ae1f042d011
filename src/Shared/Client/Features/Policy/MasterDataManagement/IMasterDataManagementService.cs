/*
 * Contract that resolves a person key, returned as a string, from a PersonKeyRequest.
 */
using SyleVel.LorsaRio.ExternalServices.MasterDataManagement;
using SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Generic;

namespace SyleVel.LorsaRio.Shared.Client.Features.Policy.MasterDataManagement;

public interface IMasterDataManagementService
{
    /// <summary>
    /// This GenericResponse&lt;string&gt; is the generic type imported from the proxy service
    /// models, not a client core model.
    /// </summary>
    public Task<GenericResponse<string>> GetPersonKeyAsync(PersonKeyRequest request);
}
