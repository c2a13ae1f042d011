/*
 * Signs in from the command line and prints the account's policies, billing details and company
 * contact number. Settings come from appsettings.json in the output folder. Logging, in-memory
 * state and the API client are registered in one provider, so the login view model, the
 * orchestrator and the session all read the same state. The program returns 2 for a wrong argument
 * count, 1 when login fails and 0 otherwise.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using SyleVel.LorsaRio.Models.Enums;
using SyleVel.LorsaRio.Shared.Client.Core.DependencyInjection;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Login;

if (args.Length != 2)
{
    Console.WriteLine("usage: dotnet run --project example -- <user name> <password>");
    return 2;
}

var configuration = new ConfigurationBuilder()
    .AddJsonFile(Path.Combine(AppContext.BaseDirectory, "appsettings.json"))
    .Build();

using var services = new ServiceCollection()
    .AddLogging()
    .AddStateManagement<InMemoryStateManager, InMemoryStateManager>()
    .AddLorsaRioApiClient(configuration)
    .BuildServiceProvider();

var login = services.GetRequiredService<ILoginViewModel>();
login.RequestModel.UserName = args[0];
login.RequestModel.Password = args[1];

var loggedIn = await login.LoginAsync("NGIC");
// Messages are printed before the success check, so the errors from a failed login are shown too.
foreach (var message in login.Messages)
{
    Console.WriteLine($"message: {message}");
}

if (!loggedIn)
{
    Console.WriteLine("login failed");
    return 1;
}

var orchestrator = services.GetRequiredService<IServiceOrchestrator>();
var session = services.GetRequiredService<StateManagerContainer>().Session;
foreach (var policy in await orchestrator.GetAllPoliciesAsync())
{
    Console.WriteLine($"policy {policy.PolicyNumber} {policy.Term}: {policy.FriendlyType} {policy.Status}, {policy.EffectiveDate:d} - {policy.ExpirationDate:d}");
}

foreach (var billing in await orchestrator.GetAllPolicyBillingDetailsAsync())
{
    Console.WriteLine($"billing {billing.Term}: {billing.AmountDue:0.00} due {billing.AmountDueDate:d}, remaining balance {billing.RemainingBalance:0.00}");
}

Console.WriteLine($"company contact number: {await session.GetAsync<string>(StateKey.CompanyContactNumber)}");
return 0;
