// Stand-in for namespace SyleVel.RefitClient.Tokens of the maker's private package SyleVel.RefitClient: only what this library uses.
using System.Collections.Concurrent;

namespace SyleVel.RefitClient.Tokens;

public class AccessToken
{
    public string Value { get; set; }

    public DateTimeOffset ExpiresAt { get; set; }
}

public interface ITokenStorageProvider
{
    Task<AccessToken?> GetTokenAsync(string key);

    Task SetTokenAsync(string key, AccessToken token);
}

public class SimpleTokenStorageProvider : ITokenStorageProvider
{
    private readonly ConcurrentDictionary<string, AccessToken> _tokens = new();

    public Task<AccessToken?> GetTokenAsync(string key)
    {
        return Task.FromResult(_tokens.TryGetValue(key, out var token) ? token : null);
    }

    public Task SetTokenAsync(string key, AccessToken token)
    {
        _tokens[key] = token;
        return Task.CompletedTask;
    }
}
