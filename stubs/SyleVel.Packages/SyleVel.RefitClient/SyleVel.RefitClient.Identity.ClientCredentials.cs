// Stand-in for namespace SyleVel.RefitClient.Identity.ClientCredentials of the maker's private package SyleVel.RefitClient: only what this library uses.
using System.Text.Json;
using SyleVel.RefitClient.Tokens;

namespace SyleVel.RefitClient.Identity.ClientCredentials;

public class AuthenticationOptions
{
    public string Instance { get; set; }

    public string ClientId { get; set; }

    public string ClientSecret { get; set; }

    public string Scopes { get; set; }
}

public class AuthenticationProvider : IAuthenticationProvider
{
    private readonly IHttpClientFactory _httpClientFactory;

    public AuthenticationProvider(IHttpClientFactory httpClientFactory)
    {
        _httpClientFactory = httpClientFactory;
    }

    public async Task<AccessToken> GetAccessTokenAsync(object options, CancellationToken cancellationToken)
    {
        var authenticationOptions = (AuthenticationOptions)options;
        var form = new Dictionary<string, string>
        {
            ["grant_type"] = "client_credentials",
            ["client_id"] = authenticationOptions.ClientId,
            ["client_secret"] = authenticationOptions.ClientSecret,
            ["scope"] = authenticationOptions.Scopes ?? string.Empty
        };

        var client = _httpClientFactory.CreateClient(nameof(AuthenticationProvider));
        using var response = await client.PostAsync($"{authenticationOptions.Instance.TrimEnd('/')}/connect/token", new FormUrlEncodedContent(form), cancellationToken);
        response.EnsureSuccessStatusCode();

        using var json = JsonDocument.Parse(await response.Content.ReadAsStringAsync(cancellationToken));
        var expiresIn = json.RootElement.TryGetProperty("expires_in", out var expires) ? expires.GetInt32() : 3600;
        return new AccessToken
        {
            Value = json.RootElement.GetProperty("access_token").GetString()!,
            ExpiresAt = DateTimeOffset.UtcNow.AddSeconds(expiresIn)
        };
    }
}
