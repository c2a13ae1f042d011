/*
 * Tests the in-memory state store through the StateManagerContainer that AddStateManagement
 * registers. Each test builds its own service provider, so no values carry over between tests.
 * They cover replace on a second set, reads of missing keys, an empty key, delete, many threads
 * writing at once, and the fact that Session and Local are one object when both are registered
 * with the same type.
 */
using Microsoft.Extensions.DependencyInjection;
using SyleVel.LorsaRio.Shared.Client.Core.DependencyInjection;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using Xunit;

namespace SyleVel.LorsaRio.Shared.Client.Tests.Rules;

public class StateManagementTests
{
    private static StateManagerContainer BuildStates()
    {
        var services = new ServiceCollection();
        services.AddLogging();
        // The same type is given for both store slots, which the last test relies on to get one
        // shared instance.
        services.AddStateManagement<InMemoryStateManager, InMemoryStateManager>();
        return services.BuildServiceProvider().GetRequiredService<StateManagerContainer>();
    }

    [Fact]
    public async Task Set_stores_a_value_under_its_key_and_a_second_set_replaces_it()
    {
        var session = BuildStates().Session;

        await session.SetAsync("PolicyNumber", "AUTO-100");
        await session.SetAsync("PolicyNumber", "AUTO-200");

        Assert.True(await session.HasKeyAsync("PolicyNumber"));
        Assert.Equal("AUTO-200", await session.GetAsync<string>("PolicyNumber"));
    }

    [Fact]
    public async Task Concurrent_sets_keep_every_value()
    {
        var session = BuildStates().Session;
        // All 16 writers wait at the barrier so their sets start together and actually overlap.
        using var start = new Barrier(16);

        // LongRunning asks for dedicated threads, since each task blocks on the barrier and on
        // Wait for every set.
        await Task.WhenAll(Enumerable.Range(0, 16).Select(task => Task.Factory.StartNew(() =>
        {
            start.SignalAndWait();
            for (var i = 0; i < 5000; i++)
                session.SetAsync($"{task}-{i}", i).Wait();
        }, TaskCreationOptions.LongRunning)));

        for (var task = 0; task < 16; task++)
            for (var i = 0; i < 5000; i++)
                Assert.Equal(i, await session.GetAsync<int>($"{task}-{i}"));
    }

    [Fact]
    public async Task Get_of_a_missing_key_returns_the_default_value()
    {
        var session = BuildStates().Session;

        Assert.False(await session.HasKeyAsync("Missing"));
        // A missing key yields default(T), here 0 for int, rather than an exception.
        Assert.Equal(0, await session.GetAsync<int>("Missing"));
    }

    [Fact]
    public async Task Set_with_an_empty_key_stores_nothing()
    {
        var session = BuildStates().Session;

        await session.SetAsync("", 5);

        Assert.False(await session.HasKeyAsync(""));
        // Reading the empty key as object gives null, the default for a reference type.
        Assert.Null(await session.GetAsync<object>(""));
    }

    [Fact]
    public async Task Delete_removes_only_that_key()
    {
        var session = BuildStates().Session;
        await session.SetAsync("Billing", 12.5m);
        await session.SetAsync("Claims", 3);

        await session.DeleteAsync("Billing");

        Assert.False(await session.HasKeyAsync("Billing"));
        Assert.Equal(3, await session.GetAsync<int>("Claims"));
    }

    [Fact]
    public async Task Session_and_local_share_one_in_memory_store_so_clearing_one_clears_the_other()
    {
        var states = BuildStates();
        await states.Local.SetAsync("RememberMe", true);
        await states.Session.SetAsync("Token", "abc");

        // Same reference, so a value set through Local is visible through Session.
        Assert.Same(states.Session, states.Local);
        Assert.True(await states.Session.GetAsync<bool>("RememberMe"));

        // Clearing Session also empties Local, because both names refer to the same store.
        await states.Session.ClearAsync();

        Assert.False(await states.Local.HasKeyAsync("RememberMe"));
        Assert.False(await states.Local.HasKeyAsync("Token"));
    }
}
