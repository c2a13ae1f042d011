/*
 * HTTP pipeline handler that copies the session's user token into a request header named by
 * StateKey.UserToken, then passes the request on.
 */
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;

namespace SyleVel.LorsaRio.Shared.Client.Core.Refit;

public class UserTokenHeaderHandler : DelegatingHandler
{
    private readonly StateManagerContainer _stateManagerContainer;

    public UserTokenHeaderHandler(StateManagerContainer stateManagerContainer)
    {
        _stateManagerContainer = stateManagerContainer;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
        CancellationToken cancellationToken)
    {
        // There is no default here: without a stored token the request is sent with no token
        // header, and the session is read twice, once to check and once to fetch.
        if (await _stateManagerContainer.Session.HasKeyAsync(StateKey.UserToken))
            request.Headers.Add(StateKey.UserToken,
                await _stateManagerContainer.Session.GetAsync<string>(StateKey.UserToken));

        return await base.SendAsync(request, cancellationToken);
    }
}
