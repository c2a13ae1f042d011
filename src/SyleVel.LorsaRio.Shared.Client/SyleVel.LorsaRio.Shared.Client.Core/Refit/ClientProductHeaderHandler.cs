/*
 * HTTP pipeline handler that adds a client-product header to each outgoing request before passing
 * it on. The header name is the same StateKey.ClientProduct constant used to read the session
 * value.
 */
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;

namespace SyleVel.LorsaRio.Shared.Client.Core.Refit;

public class ClientProductHeaderHandler : DelegatingHandler
{
    private readonly StateManagerContainer _stateManagerContainer;

    public ClientProductHeaderHandler(StateManagerContainer stateManagerContainer)
    {
        _stateManagerContainer = stateManagerContainer;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
        CancellationToken cancellationToken)
    {
        // When the session has no client product, the header falls back to "1", so every request
        // carries it.
        if (await _stateManagerContainer.Session.HasKeyAsync(StateKey.ClientProduct))
            request.Headers.Add(StateKey.ClientProduct,
                await _stateManagerContainer.Session.GetAsync<string>(StateKey.ClientProduct));
        else
            request.Headers.Add(StateKey.ClientProduct, "1");

        return await base.SendAsync(request, cancellationToken);
    }
}
