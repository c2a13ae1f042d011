// Stand-in for the LorsaRio back-end web API: account, app utility, profile, validation and event routes.
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using SyleVel.LorsaRio.ExternalServices.UserPreferences;
using SyleVel.LorsaRio.ExternalServices.Validations;
using SyleVel.LorsaRio.Models.API.Rest.Events;
using SyleVel.LorsaRio.Models.BusinessEntity.Account;
using SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.AppUtility;
using SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;
using SyleVel.LorsaRio.Models.BusinessEntity.Registration;
using SyleVel.LorsaRio.Models.BusinessEntity.RoadsideAssistance.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.UserProfile;
using SyleVel.LorsaRio.Models.BusinessEntity.Validation;
using SyleVel.LorsaRio.Models.Enums;

namespace LorsaRio.Api.Routes
{
    public static class AccountRoutes
    {
        private static readonly List<string> PolicyNotFound = ["The policy was not found."];
        private static readonly List<string> InvalidToken = ["The sign-on token is not valid."];

        public static void Map(WebApplication app)
        {
            app.MapPost("/Account/Login", (LoginRequest request, Store store, HttpContext http) =>
            {
                var account = store.Accounts.FirstOrDefault(a => string.Equals(a.UserName, request.UserName, StringComparison.OrdinalIgnoreCase) && a.Password == request.Password);
                if (account == null)
                {
                    return new LoginResponse { Successful = false, Messages = ["The user name or password is incorrect."] };
                }

                return SignIn(account, account.EmployeeNumber, http);
            });

            app.MapGet("/Account/IsValidLogin", (string accessToken, string instanceId, Store store, HttpContext http) =>
            {
                var token = store.Token(accessToken, instanceId);
                return token == null || token.EmployeeNumber != null
                    ? new LoginResponse { Successful = false, Messages = InvalidToken }
                    : SignIn(store.AccountByName(token.UserName), null, http);
            });

            app.MapGet("/Account/IsValidExternalLogin", (string accessToken, string instanceId, Store store, HttpContext http) =>
            {
                var token = store.Token(accessToken, instanceId);
                var response = token == null
                    ? new LoginResponse { Successful = false, Messages = InvalidToken }
                    : SignIn(store.AccountByName(token.UserName), token.EmployeeNumber, http);
                return Tuple.Create(response, new List<KeyValuePair<string, string>> { new("InstanceId", instanceId) });
            });

            app.MapGet("/Account/IsValidMasterLogin", (string accessToken, string instanceId, Store store, HttpContext http) =>
            {
                var token = store.Token(accessToken, instanceId);
                return token?.EmployeeNumber == null
                    ? new LoginResponse { Successful = false, Messages = InvalidToken }
                    : SignIn(store.AccountByName(token.UserName), token.EmployeeNumber, http);
            });

            app.MapGet("/Account/IsValidQucikPayLogin", (string accessToken, string instanceId, Store store) =>
            {
                var token = store.Token(accessToken, instanceId);
                return token == null
                    ? new LoginQuickPayResponse { Successful = false, Messages = InvalidToken }
                    : new LoginQuickPayResponse { Successful = true, Messages = [], PolicyNumber = store.AccountByName(token.UserName).PolicyNumbers.First() };
            });

            app.MapPost("/Account/LoginQuickPay", (LoginQuickPayRequest request, Store store) =>
            {
                var messages = QuickPayCheck(store.Policy(request.PolicyNumber), request);
                return new LoginQuickPayResponse { Successful = messages.Count == 0, Messages = messages };
            });

            app.MapPost("/Account/DocLoginQuickPay", (LoginQuickPayRequest request, Store store) =>
            {
                var messages = QuickPayCheck(store.Policy(request.PolicyNumber), request);
                return new DocLoginQuickPayResponse { Successful = messages.Count == 0, Messages = messages };
            });

            app.MapPost("/Account/ValidateRegistrationInfo", (RegistrationRequest request, Store store) =>
            {
                var messages = IdentityCheck(store.Policy(request.PolicyNumber), request.BusinessName, request.ZipCode, request.DOB, request.LastName);
                if (messages.Count == 0 && store.AccountByName(request.UserName) != null)
                {
                    messages = ["The user name is already taken."];
                }

                return new RegistrationResponse { Successful = messages.Count == 0, Messages = messages };
            });

            app.MapPost("/Account/Register", (RegistrationRequest request, Store store) =>
            {
                var policy = store.Policy(request.PolicyNumber);
                var messages = IdentityCheck(policy, request.BusinessName, request.ZipCode, request.DOB, request.LastName);
                if (messages.Count == 0 && (string.IsNullOrEmpty(request.UserName) || string.IsNullOrEmpty(request.Password)))
                {
                    messages = ["A user name and a password are required."];
                }
                else if (messages.Count == 0 && store.AccountByName(request.UserName) != null)
                {
                    messages = ["The user name is already taken."];
                }

                if (messages.Count == 0)
                {
                    store.Accounts.Add(new Account
                    {
                        UserName = request.UserName,
                        Password = request.Password,
                        EmailAddress = policy.Default.PolicyInfo.ContactInformation.EmailAddress,
                        EmployeeNumber = 0,
                        PolicyNumbers = [policy.PolicyNumber]
                    });
                }

                return new RegistrationResponse { Successful = messages.Count == 0, Messages = messages };
            });

            app.MapPost("/Account/ResetPassword", (ResetPasswordRequest request, Store store) =>
            {
                var policy = store.Policy(request.PolicyNumber);
                var messages = IdentityCheck(policy, request.BusinessName, request.ZipCode, request.DOB, request.LastName);
                var account = store.AccountByName(request.UserName);
                if (messages.Count == 0 && (account == null || !account.PolicyNumbers.Contains(policy.PolicyNumber, StringComparer.OrdinalIgnoreCase)))
                {
                    messages = ["No account with this user name holds the policy."];
                }
                else if (messages.Count == 0 && string.IsNullOrEmpty(request.NewPassword))
                {
                    messages = ["A new password is required."];
                }

                if (messages.Count == 0)
                {
                    account.Password = request.NewPassword;
                }

                return new ResetPasswordResponse { Successful = messages.Count == 0, Messages = messages };
            });

            app.MapGet("/Account/HasMultipleAccounts", (string policyNumber, Store store) =>
            {
                return store.Policy(policyNumber) == null
                    ? Results.NotFound()
                    : Results.Json(store.AccountsHolding(policyNumber).Count() > 1);
            });

            app.MapGet("/Account/GetSelfServiceAccountInfoByPolicyNumber", (string policyNumber, Store store) =>
            {
                var account = store.AccountsHolding(policyNumber).FirstOrDefault();
                return account == null ? Results.NotFound() : Results.Text(account.UserName);
            });

            app.MapPost("/Account/EncryptPasswordAsString", async (HttpRequest request) =>
            {
                var password = await new StreamReader(request.Body).ReadToEndAsync();
                return string.IsNullOrEmpty(password)
                    ? Results.BadRequest()
                    : Results.Text(Convert.ToBase64String(Encoding.UTF8.GetBytes(password)));
            });

            app.MapPost("/Account/DecryptPassword", async (HttpRequest request) =>
            {
                var encodedPassword = await new StreamReader(request.Body).ReadToEndAsync();
                var bytes = new byte[encodedPassword.Length];
                return Convert.TryFromBase64String(encodedPassword, bytes, out var length) && length > 0
                    ? Results.Text(Encoding.UTF8.GetString(bytes, 0, length))
                    : Results.BadRequest();
            });

            app.MapGet("/Policy/GetPolicyType", (string policyNumber, Store store) => PolicyType(store.Policy(policyNumber), p => p.AccountPolicyType));

            app.MapGet("/Policy/GetPolicyProductDetails", (string policyNumber, Store store) => PolicyType(store.Policy(policyNumber), p => p.PolicyType));

            app.MapPost("/AppUtility/GetAppVersion", (AppVersionRequest request, Store store) =>
            {
                return Version(store.AppVersions.FirstOrDefault(v => Same(v.AppName, request.AppName) && Same(v.Platform, request.Platform)));
            });

            app.MapGet("/AppUtility/GetAppVersionById", (int appVersionId, Store store) =>
            {
                return Version(store.AppVersions.FirstOrDefault(v => v.AppVersionId == appVersionId));
            });

            app.MapGet("/AppUtility/GetAppStateRolloutDetails", (string appName, Store store) =>
            {
                var rollouts = store.AppStateRollouts.Where(r => Same(r.AppName, appName)).ToList();
                return rollouts.Count == 0
                    ? Results.NotFound()
                    : Results.Json(new AppStateRolloutsResponse { Messages = [], AppStateRollouts = rollouts });
            });

            app.MapGet("/AppUtility/IsFeatureEnabled", (string appName, string feature, Store store) =>
            {
                var found = store.FindApp(appName)?.Features.FirstOrDefault(f => Same(f.Feature, feature));
                return found == null
                    ? Results.NotFound()
                    : Results.Json(new AppFeatureResponse { Messages = [], Feature = found.Feature, Enabled = found.Enabled });
            });

            app.MapGet("/AppUtility/GetAppFeatures", (string appName, Store store) =>
            {
                var found = store.FindApp(appName);
                return found == null
                    ? Results.NotFound()
                    : Results.Json(new AppNameFeatureResponse { Messages = [], AppNameFeatures = found.Features });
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

            app.MapGet("/AppUtility/GetAppNameByRateManual", (int rateManual, Store store) =>
            {
                var apps = store.Apps.Where(a => a.RateManuals.Contains(rateManual)).Select(a => new AppStateRollout { AppName = a.AppName }).ToList();
                return apps.Count == 0
                    ? Results.NotFound()
                    : Results.Json(new AppStateRolloutsResponse { Messages = [], AppStateRollouts = apps });
            });

            app.MapGet("/AgentProfile/GetCompanyContactInfo", (int rateManual, Store store) =>
            {
                return store.CompanyContactNumbers.TryGetValue(rateManual, out var phoneNumber)
                    ? new GetCompanyContactInfoResponse { Successful = true, Messages = [], PhoneNumber = phoneNumber }
                    : new GetCompanyContactInfoResponse { Successful = false, Messages = ["No contact information for this rate manual."] };
            });

            app.MapPost("/Policy/LoadPhoneNumbersByPolicyId", (int policyId, Store store) =>
            {
                var (_, term) = store.Term(policyId);
                return term == null
                    ? new LoadPhoneNumbersResponse { Successful = false, Messages = PolicyNotFound, PhoneNumbers = [] }
                    : new LoadPhoneNumbersResponse { Successful = true, Messages = [], PhoneNumbers = term.PolicyInfo.ContactInformation.PhoneNumbers };
            });

            app.MapPost("/Policy/UpdatePolicyPhoneNumbers", (UpdatePolicyPhoneNumbersRequest request, Store store) =>
            {
                var (_, term) = store.Term(request.PolicyId);
                var messages = term == null
                    ? PolicyNotFound
                    : request.PhoneNumbers.Where(p => !p.IsDelete && !ValidPhone(p.Number)).Select(p => $"The phone number {p.Number} is not valid.").ToList();
                if (messages.Count == 0)
                {
                    foreach (var phone in request.PhoneNumbers)
                    {
                        term.PolicyInfo.ContactInformation.PhoneNumbers.RemoveAll(p => p.UnitTypeCode == nameof(UnitType.Policy) && p.Priority == phone.Priority);
                        if (!phone.IsDelete)
                        {
                            phone.UnitId ??= request.PolicyId;
                            term.PolicyInfo.ContactInformation.PhoneNumbers.Add(phone);
                        }
                    }
                }

                return new UpdatePolicyPhoneNumbersResponse { Successful = messages.Count == 0, Messages = messages };
            });

            app.MapPost("/UserProfile/UpdateDriverPhoneNumber", (UpdateDriverPhoneNumberRequest request, Store store) =>
            {
                var (term, messages) = store.FindDriver(request.PolicyId, request.DriverNumber);
                if (messages.Count == 0 && !ValidPhone(request.PhoneNumber))
                {
                    messages = [$"The phone number {request.PhoneNumber} is not valid."];
                }

                if (messages.Count == 0)
                {
                    var phones = term.PolicyInfo.ContactInformation.PhoneNumbers;
                    phones.RemoveAll(p => p.UnitTypeCode == nameof(UnitType.Driver) && p.UnitId == request.DriverNumber && p.Priority == request.Priority);
                    phones.Add(new PhoneNumber { Number = request.PhoneNumber, Type = request.PhoneType.ToString(), Priority = request.Priority, UnitId = request.DriverNumber, UnitTypeCode = nameof(UnitType.Driver), AllowServiceTexts = request.ServiceTexts });
                }

                return new UserProfileResponse { Successful = messages.Count == 0, Messages = messages };
            });

            app.MapPost("/UserProfile/RemoveDriverPhoneNumber", (RemoveDriverPhoneNumberRequest request, Store store) =>
            {
                var (term, messages) = store.FindDriver(request.PolicyId, request.DriverNumber);
                if (messages.Count == 0 && term.PolicyInfo.ContactInformation.PhoneNumbers.RemoveAll(p => p.UnitTypeCode == nameof(UnitType.Driver) && p.UnitId == request.DriverNumber && p.Priority == request.Priority) == 0)
                {
                    messages = ["The driver has no phone number to remove."];
                }

                return new UserProfileResponse { Successful = messages.Count == 0, Messages = messages };
            });

            app.MapPost("/UserProfile/UpdateDriverEmail", (UpdateDriverEmailRequest request, Store store) =>
            {
                var (term, messages) = store.FindDriver(request.PolicyId, request.DriverNumber);
                if (messages.Count == 0 && (string.IsNullOrEmpty(request.EmailAddress) || !request.EmailAddress.Contains('@')))
                {
                    messages = ["The email address is not valid."];
                }

                if (messages.Count == 0)
                {
                    term.PolicyInfo.Drivers.First(d => d.DriverNumber == request.DriverNumber).EmailAddress = new EmailAddress { Email = request.EmailAddress, Priority = request.Priority, EmailType = request.EmailType };
                }

                return new UserProfileResponse { Successful = messages.Count == 0, Messages = messages };
            });

            app.MapPost("/UserProfile/RemoveDriverEmail", (RemoveDriverEmailRequest request, Store store) =>
            {
                var (term, messages) = store.FindDriver(request.PolicyId, request.DriverNumber);
                var driver = term?.PolicyInfo.Drivers.FirstOrDefault(d => d.DriverNumber == request.DriverNumber);
                if (messages.Count == 0 && driver.EmailAddress?.Email == null)
                {
                    messages = ["The driver has no email address to remove."];
                }

                if (messages.Count == 0)
                {
                    driver.EmailAddress = null;
                }

                return new UserProfileResponse { Successful = messages.Count == 0, Messages = messages };
            });

            app.MapPost("/UserProfile/UpdateMarketingOptOutIn", (UpdateMarketingOptInOutRequest request, Store store) =>
            {
                var (_, term) = store.Term(request.PolicyId);
                if (term == null)
                {
                    return new UserProfileResponse { Successful = false, Messages = PolicyNotFound };
                }

                term.PolicyInfo.SubData.MarketingOptOut = request.MarketingOptOut;
                return new UserProfileResponse { Successful = true, Messages = [] };
            });

            app.MapPost("/UserProfile/UpdateOutBoundOptOutIn", (UpdateOutboundOptInOutRequest request, Store store) =>
            {
                var (_, term) = store.Term(request.PolicyId);
                if (term == null)
                {
                    return new UserProfileResponse { Successful = false, Messages = PolicyNotFound };
                }

                term.PolicyInfo.SubData.OutBoundCallsOptIn = request.OutboundCallsOptIn;
                return new UserProfileResponse { Successful = true, Messages = [] };
            });

            app.MapGet("/UserProfile/AutomatedCallouts", (int agentId, Store store) => store.AutomatedCalloutAgents.Contains(agentId));

            app.MapPost("/TextCampaign/GetTextCampaignPreference", (ViewTextingCampaignPreferencesRequest request, Store store) =>
            {
                var (_, term) = store.Term(request.PhoneModels?.FirstOrDefault()?.PolicyId ?? 0);
                return term == null
                    ? Results.NotFound()
                    : Results.Json(new ViewTextingCampaignPreferencesResponse { IsSuccessful = true, Messages = [], Value = new TextingCampaignPreferences { OptedInTextingCampaigns = term.TextCampaignPreferences } });
            });

            app.MapPost("/TextCampaign/SaveTextCampaignPreference", (SaveTextingPreferenceRequest request, Store store) =>
            {
                if (request.PhoneModels.Any(p => store.Term(p.PolicyId).Term == null))
                {
                    return new SaveTextingPreferenceResponse { IsSuccessful = false, Messages = PolicyNotFound };
                }

                foreach (var setting in request.PhoneModels)
                {
                    var preferences = store.Term(setting.PolicyId).Term.TextCampaignPreferences;
                    preferences.RemoveAll(p => p.UnitID == setting.UnitId && p.Priority == setting.Priority && p.UnitType == setting.UnitType);
                    preferences.Add(new TextingPhoneInfo { PhoneNumber = setting.PhoneNumber, UnitType = setting.UnitType, UnitID = setting.UnitId, PhoneType = setting.PhoneType, Priority = setting.Priority, OptedInTextingCampaignIds = setting.OptedInTextingCampaignIds });
                }

                return new SaveTextingPreferenceResponse { IsSuccessful = true, Messages = [] };
            });

            app.MapPost("/Policy/AddPolicyNote", (AddPolicyNoteRequest request, Store store) =>
            {
                var (_, term) = store.Term(request.PolicyID);
                if (term == null)
                {
                    return Results.NotFound();
                }

                term.PolicyNotes.Add(request);
                return Results.Json(new { });
            });

            app.MapGet("/Validation/IsDriverLicenseValid", async (HttpRequest http, Store store) =>
            {
                var request = await http.ReadFromJsonAsync<DriverLicenseRequest>(Program.Configure(new JsonSerializerOptions()));
                return store.DriverLicenseFormats.TryGetValue(request.LicenseState ?? "", out var format)
                    ? new DriverLicenseValidationResponse { Successful = true, Messages = [], HasValidDriverLicense = Regex.IsMatch(request.LicenseNumber ?? "", format) }
                    : new DriverLicenseValidationResponse { Successful = false, Messages = [$"Driver licenses of {request.LicenseState} can't be validated."] };
            });

            app.MapGet("/Validation/IsZipCodeValid", (string zipCode, Store store) =>
            {
                return store.ValidZipCodes.Contains(zipCode)
                    ? new ZipCodeResponse { Success = true }
                    : new ZipCodeResponse { Success = false, ErrorMessage = $"The zip code {zipCode} was not found." };
            });

            app.MapPost("/Event/AddEvent", (EventServiceRequest request, Store store) =>
            {
                if (store.Policy(request.PolicyNumber) == null)
                {
                    return new StatusResponse { Successful = false, Messages = PolicyNotFound };
                }

                store.SubmittedEvents.Add(request);
                return new StatusResponse { Successful = true, Messages = [] };
            });
        }

        private static LoginResponse SignIn(Account account, int? employeeNumber, HttpContext http)
        {
            http.Response.Headers["UserToken"] = Guid.NewGuid().ToString("N");
            return new LoginResponse
            {
                Successful = true,
                Messages = [],
                LoginInfo = new LoginInfo { UserName = account.UserName, PolicyNumbers = account.PolicyNumbers, EmailAddress = account.EmailAddress, EmployeeNumber = employeeNumber },
                AuthenticationOptions = new ClientAuthenticationOptions { Instance = $"{http.Request.Scheme}://{http.Request.Host}", ClientSecret = Guid.NewGuid().ToString("N"), Scopes = "lorsario.api" }
            };
        }

        private static List<string> QuickPayCheck(StoredPolicy policy, LoginQuickPayRequest request)
        {
            if (policy == null)
            {
                return PolicyNotFound;
            }

            var matches = policy.AccountPolicyType == PolicyTypeEnum.Commercial
                ? Same(request.BusinessName, policy.BusinessName)
                : Same(request.LastName, policy.Default.PolicyInfo.ContactInformation.LastName);
            return matches ? [] : ["The name does not match the policy."];
        }

        private static List<string> IdentityCheck(StoredPolicy policy, string businessName, string zipCode, string dob, string lastName)
        {
            if (policy == null)
            {
                return PolicyNotFound;
            }

            var contact = policy.Default.PolicyInfo.ContactInformation;
            if (policy.AccountPolicyType == PolicyTypeEnum.Commercial)
            {
                return Same(businessName, policy.BusinessName) && zipCode == contact.HomeAddress.ZipCode ? [] : ["The business name or zip code does not match the policy."];
            }

            return Same(lastName, contact.LastName) && dob == contact.Dob?.ToString("MM/dd/yyyy") ? [] : ["The last name or date of birth does not match the policy."];
        }

        private static IResult PolicyType(StoredPolicy policy, Func<StoredPolicy, PolicyTypeEnum> type)
        {
            return Results.Json(policy == null
                ? new PolicyTypeResponse { Successful = false, Messages = PolicyNotFound }
                : new PolicyTypeResponse { Successful = true, Messages = [], PolicyType = type(policy) });
        }

        private static IResult Version(StoredAppVersion version)
        {
            return version == null
                ? Results.NotFound()
                : Results.Json(new AppVersionResponse { Messages = [], AppVersionId = version.AppVersionId, AppName = version.AppName, Platform = version.Platform, Version = version.Version });
        }

        private static bool ValidPhone(string number)
        {
            return number != null && Regex.IsMatch(number, "^[0-9]{10}$");
        }

        private static bool Same(string left, string right)
        {
            return !string.IsNullOrEmpty(left) && string.Equals(left.Trim(), right, StringComparison.OrdinalIgnoreCase);
        }
    }
}

namespace LorsaRio.Api
{
    public class SingleSignOnToken
    {
        public string AccessToken { get; set; }

        public string InstanceId { get; set; }

        public string UserName { get; set; }

        public int? EmployeeNumber { get; set; }
    }

    public class StoredAppVersion
    {
        public int AppVersionId { get; set; }

        public string AppName { get; set; }

        public string Platform { get; set; }

        public string Version { get; set; }
    }

    public partial class StoredPolicy
    {
        public PolicyTypeEnum PolicyType { get; set; }

        public PolicyTypeEnum AccountPolicyType { get; set; } = PolicyTypeEnum.Personal;

        public string BusinessName { get; set; }
    }

    public partial class StoredTerm
    {
        public List<TextingPhoneInfo> TextCampaignPreferences { get; set; } = new();

        public List<AddPolicyNoteRequest> PolicyNotes { get; set; } = new();
    }

    public partial class Store
    {
        public List<SingleSignOnToken> SingleSignOnTokens { get; set; } = new();

        public List<StoredAppVersion> AppVersions { get; set; } = new();

        public List<AppStateRollout> AppStateRollouts { get; set; } = new();

        public List<int> AutomatedCalloutAgents { get; set; } = new();

        public Dictionary<string, string> DriverLicenseFormats { get; set; } = new();

        public List<string> ValidZipCodes { get; set; } = new();

        public List<EventServiceRequest> SubmittedEvents { get; set; } = new();

        public SingleSignOnToken Token(string accessToken, string instanceId)
        {
            return SingleSignOnTokens.FirstOrDefault(t => t.AccessToken == accessToken && t.InstanceId == instanceId);
        }

        public Account AccountByName(string userName)
        {
            return Accounts.FirstOrDefault(a => string.Equals(a.UserName, userName, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerable<Account> AccountsHolding(string policyNumber)
        {
            return Accounts.Where(a => a.PolicyNumbers.Contains(policyNumber, StringComparer.OrdinalIgnoreCase));
        }

        public App FindApp(string appName)
        {
            return Apps.FirstOrDefault(a => string.Equals(a.AppName, appName, StringComparison.OrdinalIgnoreCase));
        }

        public (StoredTerm Term, List<string> Messages) FindDriver(int policyId, int driverNumber)
        {
            var (_, term) = Term(policyId);
            if (term == null)
            {
                return (null, ["The policy was not found."]);
            }

            return term.PolicyInfo.Drivers?.Any(d => d.DriverNumber == driverNumber) == true ? (term, []) : (term, ["The driver was not found."]);
        }
    }
}
