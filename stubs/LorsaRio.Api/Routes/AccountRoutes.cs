using SyleVel.LorsaRio.Models.BusinessEntity.Account;
using SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.AppUtility;
using SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response;

namespace LorsaRio.Api.Routes;

public static class AccountRoutes
{
    public static void Map(WebApplication app)
    {
        app.MapPost("/Account/Login", (LoginRequest request, Store store, HttpContext http) =>
        {
            var account = store.Accounts.FirstOrDefault(a => string.Equals(a.UserName, request.UserName, StringComparison.OrdinalIgnoreCase) && a.Password == request.Password);
            if (account == null)
            {
                return new LoginResponse { Successful = false, Messages = ["The user name or password is incorrect."] };
            }

            http.Response.Headers["UserToken"] = Guid.NewGuid().ToString("N");
            return new LoginResponse
            {
                Successful = true,
                Messages = [],
                LoginInfo = new LoginInfo { UserName = account.UserName, PolicyNumbers = account.PolicyNumbers, EmailAddress = account.EmailAddress, EmployeeNumber = account.EmployeeNumber },
                AuthenticationOptions = new ClientAuthenticationOptions { Instance = $"{http.Request.Scheme}://{http.Request.Host}", ClientSecret = Guid.NewGuid().ToString("N"), Scopes = "lorsario.api" }
            };
        });

        app.MapGet("/AppUtility/HasValidRateManual", (string appName, string policyNumber, Store store) =>
        {
            var policy = store.Policy(policyNumber);
            if (policy == null)
            {
                return Results.NotFound();
            }

            var rateManual = policy.Default.PolicyInfo.CoreDetails.RateManual ?? 0;
            return Results.Json(new HasValidRateManualResponse
            {
                Messages = [],
                HasValidRateManual = store.Apps.Any(a => string.Equals(a.AppName, appName, StringComparison.OrdinalIgnoreCase) && a.RateManuals.Contains(rateManual)),
                AppNamePlatformUrls = store.Apps.Where(a => a.RateManuals.Contains(rateManual)).Select(a => new AppPlatformUrl { ApplicationName = a.AppName }).ToList()
            });
        });

        app.MapGet("/AgentProfile/GetCompanyContactInfo", (int rateManual, Store store) =>
        {
            return store.CompanyContactNumbers.TryGetValue(rateManual, out var phoneNumber)
                ? new GetCompanyContactInfoResponse { Successful = true, Messages = [], PhoneNumber = phoneNumber }
                : new GetCompanyContactInfoResponse { Successful = false, Messages = ["No contact information for this rate manual."] };
        });
    }
}
