/*
 * Registers the client-side API layer and feature services in a dependency injection container.
 * AddLorsaRioApiClient reads configuration to pick one of two authentication setups: a fixed
 * client secret from configuration, or a client secret read from session state when the options
 * are built. That choice sets two flags that are passed to every API client registration, deciding
 * whether the user token and client product header handlers are added to each client's HTTP
 * pipeline. Each API client takes its options from a non-PCI or PCI configuration key, and only
 * the payment API can use the PCI key. The dynamic-secret path resolves StateManagerContainer,
 * which is registered by one of the state management helpers, so the host must call one of them as
 * well. Those helpers register a session manager, a local manager and the container that joins
 * them, all with the same lifetime.
 */
using System;
using System.Text.Json;
using Microsoft.FeatureManagement;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Refit;
using SyleVel.RefitClient;
using SyleVel.RefitClient.Tokens;
using SyleVel.RefitClient.Identity.ClientCredentials;
using SyleVel.LorsaRio.Models.BusinessEntity.Account;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.FeatureManagement.Filters;
using SyleVel.LorsaRio.Shared.Client.Core.Refit;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Shared.Client.Core.StateManagement;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Login;
using SyleVel.LorsaRio.Shared.Client.Features.Account.QuickPay;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Register;
using SyleVel.LorsaRio.Shared.Client.Features.Account.ResetPassword;
using SyleVel.LorsaRio.Shared.Client.Features.Account.Lookup;
using SyleVel.LorsaRio.Shared.Client.Features.Bridge;
using SyleVel.LorsaRio.Shared.Client.Features.Claims.History;
using SyleVel.LorsaRio.Shared.Client.Features.Claims.Portal;
using SyleVel.LorsaRio.Shared.Client.Features.Click2Chat;
using SyleVel.LorsaRio.Shared.Client.Features.Documents;
using SyleVel.LorsaRio.Shared.Client.Features.EndorsementBridge;
using SyleVel.LorsaRio.Shared.Client.Features.Endorsements;
using SyleVel.LorsaRio.Shared.Client.Features.ESignature.Status;
using SyleVel.LorsaRio.Shared.Client.Features.IdCards.Send;
using SyleVel.LorsaRio.Shared.Client.Features.IdCards.Download;
using SyleVel.LorsaRio.Shared.Client.Features.Paperless.Enroll;
using SyleVel.LorsaRio.Shared.Client.Features.Lookup;
using SyleVel.LorsaRio.Shared.Client.Features.Notifications;
using SyleVel.LorsaRio.Shared.Client.Features.Payments.History;
using SyleVel.LorsaRio.Shared.Client.Features.Payments.Methods;
using SyleVel.LorsaRio.Shared.Client.Features.Payments.Apply;
using SyleVel.LorsaRio.Shared.Client.Features.Payments.Schedule;
using SyleVel.LorsaRio.Shared.Client.Features.Payments.AutoPay;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Details;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Terms;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Type;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Coverages;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.BillingDetails;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.ReinstatementDetails;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.UpdateEmailAddress;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.MasterDataManagement;
using SyleVel.LorsaRio.Shared.Client.Features.Policy.Moratorium;
using SyleVel.LorsaRio.Shared.Client.Features.Profile;
using SyleVel.LorsaRio.Shared.Client.Features.QuoteRouting.AgentLookup;
using SyleVel.LorsaRio.Shared.Client.Features.QuoteRouting.Routing;
using SyleVel.LorsaRio.Shared.Client.Features.Quote;
using SyleVel.LorsaRio.Shared.Client.Features.RoadSideAssistance;
using SyleVel.LorsaRio.Shared.Client.Features.Events;
using SyleVel.LorsaRio.Shared.Client.Features.Validation;
using SyleVel.LorsaRio.Shared.Client.Features.Household;
using SyleVel.LorsaRio.Shared.Client.Features.StoreLocator;
using SyleVel.LorsaRio.Shared.Client.Features.AppUtility;
using SyleVel.LorsaRio.Shared.Client.Features.Tracking;

namespace SyleVel.LorsaRio.Shared.Client.Core.DependencyInjection
{
    public static class ServiceCollectionExtensions
    {
        /// <summary>
        /// Configuration key for the API client options. ConfigureApiClient and
        /// ConfigureEndoresementsAPIClient use it whenever isPCI is false.
        /// </summary>
        private const string nonPCIConfigurationKey = "ApiClient.ILorsaRioClient";
        /// <summary>
        /// Configuration key for PCI API client options. It is used only when isPCI is true, which
        /// here happens only for IPaymentApi when a PCI base address is configured.
        /// </summary>
        private const string PCIConfigurationKey = "ApiClient.ILorsaRioClientPCI";

        /// <summary>
        /// Registers authentication, every API client and the feature services, then returns the
        /// same collection so calls can be chained. It throws if configuration supplies neither a
        /// client secret nor a client id under the authentication options section.
        /// </summary>
        public static IServiceCollection AddLorsaRioApiClient(this IServiceCollection services, IConfiguration configuration)
        {
            // Microsoft configuration separates path levels with colons, not dots, so this whole
            // dotted string names a single top-level section.
            var authenticationOptions = configuration.GetSection("SyleVel.RefitClient.Identity.ClientCredentials.AuthenticationOptions");

            // Service Principal (Client Credentials) Only
            bool addUserTokenHandler = false;
            // Both flags stay false in the fixed-secret branch and become true only in the
            // dynamic-secret branch. Every API registered below receives them, so this choice
            // decides whether those clients get the two header handlers.
            bool addClientProductHandler = false;
            // Fixed-secret mode is chosen only when the section exists and ClientSecret is
            // non-empty. For example, ClientId "abc" with an empty ClientSecret falls through to
            // the dynamic branch, and a missing section falls through to the exception.
            if (authenticationOptions.Exists() && !string.IsNullOrEmpty(authenticationOptions["ClientSecret"]))
            {
                // The provider name "LorsaRio" must match the name passed to
                // SetAuthenticationProvider in both configure helpers, so that each client finds
                // these options and this token storage.
                services
                    .AddAuthenticationProvider<AuthenticationProvider>("LorsaRio")
                    .SetTokenStorageProvider<SimpleTokenStorageProvider>()
                    .SetOptions<AuthenticationOptions>(authenticationOptions);

                // These two clients use the helper's default arguments, so they get no header
                // handlers and read options from the non-PCI key.
                services
                    .ConfigureApiClient<IAccountApi>(configuration)
                    .ConfigureApiClient<IAppUtilityApi>(configuration);
            }
            // Dynamic Client Secret
            else if (!string.IsNullOrEmpty(authenticationOptions["ClientId"]))
            {
                // In this mode the options are filled by an async callback that has access to the
                // service provider. This lets the secret come from per-session state instead of
                // from configuration.
                services
                    .AddAuthenticationProvider<AuthenticationProvider>("LorsaRio")
                    .SetTokenStorageProvider<SimpleTokenStorageProvider>()
                    .SetOptions<AuthenticationOptions>(async (sp, options) =>
                    {
                        // GetRequiredService throws if no StateManagerContainer has been
                        // registered, so a state management helper from this class must have been
                        // called before these options are resolved.
                        var _state = sp.GetRequiredService<StateManagerContainer>();

                        // If the session has a client secret, use it.
                        if (await _state.Session.HasKeyAsync(StateKey.ClientCredentials))
                        {
                            // Instance, ClientSecret and Scopes come from the stored session
                            // credentials. ClientId still comes from configuration, so the session
                            // only needs to hold the secret and the values that travel with it.
                            var clientCredentials = await _state.Session.GetAsync<ClientAuthenticationOptions>(StateKey.ClientCredentials);
                            // When the session has no ClientCredentials key, none of these
                            // assignments run and the options keep whatever values they already
                            // had.
                            options.Instance = clientCredentials.Instance;
                            options.ClientId = authenticationOptions["ClientId"];
                            options.ClientSecret = clientCredentials.ClientSecret;
                            options.Scopes = clientCredentials.Scopes;
                        }
                    });

                // Turning both flags on makes every API client configured below add
                // UserTokenHeaderHandler and ClientProductHeaderHandler to its pipeline.
                addUserTokenHandler = true;
                addClientProductHandler = true;
                // UserTokenHeaderHandler is registered only in this branch, which is also the only
                // branch that sets addUserTokenHandler. A pipeline that asks for the handler
                // therefore always finds it registered.
                services.AddTransient<UserTokenHeaderHandler>();

                // These two clients are registered directly rather than through
                // ConfigureApiClient. They get no explicit Refit settings, no
                // SetAuthenticationProvider call and no header handlers, and they bind their
                // options from the non-PCI key.
                services
                    .AddApiClient<IAccountApi>()
                    .SetOptions(configuration, nonPCIConfigurationKey);

                services
                    .AddApiClient<IAppUtilityApi>()
                    .SetOptions(configuration, nonPCIConfigurationKey);
            }
            else
            {
                // This is reached when ClientSecret is empty and ClientId is empty or missing,
                // including when the whole section is absent, because the indexer then returns
                // null.
                throw new Exception("Missing required authorization configuration settings.");
            }

            // A single ApiCallWrapper is shared for the whole application. It holds the
            // configuration object passed to this method and a logger resolved from the container
            // the first time it is requested.
            services.AddSingleton<IApiCallWrapper>((container) =>
            {
                var logger = container.GetRequiredService<ILogger<IApiCallWrapper>>();
                return new ApiCallWrapper(configuration, logger);
            });

            // This handler is registered in both modes, but a client's pipeline uses it only when
            // addClientProductHandler is true.
            services.AddTransient<ClientProductHeaderHandler>();

            // Shared Settings
            services.Configure<SharedSettings>(configuration);
            // Options are bound from the root configuration, not from a subsection. IOptions<T> is
            // a singleton that computes Value once, so each transient resolution returns the same
            // SharedSettings instance.
            services.AddTransient<SharedSettings>((s) => { return s.GetService<IOptions<SharedSettings>>().Value; });

            // APIs
            services
                .ConfigureApiClient<IAgentProfileApi>(configuration, addUserTokenHandler, addClientProductHandler)
                .ConfigureApiClient<IAuthorizedAccountApi>(configuration, addUserTokenHandler, addClientProductHandler)
                .ConfigureApiClient<IBridgeApi>(configuration, addUserTokenHandler, addClientProductHandler)
                .ConfigureApiClient<IClaimsApi>(configuration, addUserTokenHandler, addClientProductHandler)
                .ConfigureApiClient<IClick2ChatApi>(configuration, addUserTokenHandler, addClientProductHandler)
                .ConfigureApiClient<IDocumentsApi>(configuration, addUserTokenHandler, addClientProductHandler)
                .ConfigureEndoresementsAPIClient<IEndorsementApi>(configuration, addUserTokenHandler, addClientProductHandler)
                .ConfigureApiClient<IEndorsementBridgeApi>(configuration, addUserTokenHandler, addClientProductHandler)
                .ConfigureApiClient<IESignatureApi>(configuration, addUserTokenHandler, addClientProductHandler)
                .ConfigureApiClient<IIdCardApi>(configuration, addUserTokenHandler, addClientProductHandler)
                .ConfigureEndoresementsAPIClient<ILookupApi>(configuration, addUserTokenHandler, addClientProductHandler)
                .ConfigureApiClient<INotificationsApi>(configuration, addUserTokenHandler, addClientProductHandler)
                .ConfigureApiClient<IPaperlessApi>(configuration, addUserTokenHandler, addClientProductHandler)
                .ConfigureApiClient<IPolicyApi>(configuration, addUserTokenHandler, addClientProductHandler)
                .ConfigureApiClient<IProfileApi>(configuration, addUserTokenHandler, addClientProductHandler)
                .ConfigureApiClient<IQuoteApi>(configuration, addUserTokenHandler, addClientProductHandler)
                .ConfigureApiClient<IQuoteRoutingApi>(configuration, addUserTokenHandler, addClientProductHandler)
                .ConfigureApiClient<IStoreApi>(configuration, addUserTokenHandler, addClientProductHandler)
                .ConfigureApiClient<IHouseholdApi>(configuration, addUserTokenHandler, addClientProductHandler)
                .ConfigureApiClient<IRoadSideApi>(configuration, addUserTokenHandler, addClientProductHandler)
                .ConfigureApiClient<IEventsApi>(configuration, addUserTokenHandler, addClientProductHandler)
                .ConfigureApiClient<IGenerateDocumentApi>(configuration, addUserTokenHandler, addClientProductHandler)
                .ConfigureApiClient<IValidationApi>(configuration, addUserTokenHandler, addClientProductHandler)
                .ConfigureApiClient<IMasterDataManagementAPI>(configuration, addUserTokenHandler, addClientProductHandler);

            // The PCI client is enabled only when the PCI section defines BaseAddress. If it is
            // missing, IPaymentApi falls back to the non-PCI key, like every other API registered
            // here.
            var addPCIClient = configuration["ApiClient.ILorsaRioClientPCI:BaseAddress"] != null;

            // Special Case for PCI APIs
            services
                .ConfigureApiClient<IPaymentApi>(configuration, addUserTokenHandler, addClientProductHandler, addPCIClient);

            // Services

            // Often, we mock very few services, and allow the DI container to determine the dependancy tree for services.
            services.AddTransient<IServiceOrchestrator, ServiceOrchestrator>();

            // Each service and view model below is transient, so every resolution creates a new
            // instance and nothing is shared between consumers unless a dependency is itself a
            // singleton or scoped.
            services.AddTransient<ILoginService, LoginService>();
            services.AddTransient<ILoginViewModel, LoginViewModel>();
            services.AddTransient<IRegisterService, RegisterService>();
            services.AddTransient<IRegisterViewModel, RegisterViewModel>();
            services.AddTransient<IAccountLookupService, AccountLookupService>();
            services.AddTransient<IResetPasswordService, ResetPasswordService>();
            services.AddTransient<IResetPasswordViewModel, ResetPasswordViewModel>();
            services.AddTransient<IQuickPayLoginViewModel, QuickPayLoginViewModel>();
            services.AddTransient<ISingleSignOnViewModel, SingleSignOnViewModel>();
            services.AddTransient<IAgentProfileLookupService, AgentProfileLookupService>();
            services.AddTransient<IBridgeService, BridgeService>();
            services.AddTransient<IBridgeViewModel, BridgeViewModel>();
            services.AddTransient<IClaimHistoryService, ClaimHistoryService>();
            services.AddTransient<IClaimsPortalService, ClaimsPortalService>();
            // The claims view model and its interface are given by fully qualified names, so the
            // registration does not rely on the namespaces imported at the top.
            services.AddTransient<SyleVel.LorsaRio.Shared.Client.Features.Claims.Shared.IClaimsViewModel, SyleVel.LorsaRio.Shared.Client.Features.Claims.Shared.ClaimsViewModel>();
            services.AddTransient<IClick2ChatService, Click2ChatService>();
            services.AddTransient<IDocumentsService, DocumentsService>();
            services.AddTransient<IDocumentsViewModel, DocumentsViewModel>();
            services.AddTransient<IEndorsementBridgeService, EndorsementBridgeService>();
            services.AddTransient<IEndorsementBridgeViewModel, EndorsementBridgeViewModel>();
            services.AddTransient<IEndorsementService, EndorsementService>();
            // These endorsement view models are registered without an interface. Consumers must
            // request the concrete class type to receive them.
            services.AddTransient<EndorsementViewModel>();
            services.AddTransient<AddDriverViewModel>();
            services.AddTransient<AddVehicleViewModel>();
            services.AddTransient<AddDriverIncidentsViewModel>();
            services.AddTransient<EndorsementUnderwritingViewModel>();
            services.AddTransient<RemoveVehicleViewModel>();
            services.AddTransient<RemoveDriverViewModel>();
            services.AddTransient<YourRateViewModel>();
            services.AddTransient<PolicyUpdateViewModel>();
            // Unlike the transient registrations around it, one ExternalListProvider is created
            // and reused for the life of the container.
            services.AddSingleton<ComponentModel.DataAnnotations.ExternalListProvider>();
            services.AddTransient<IESignatureStatusService, ESignatureStatusService>();
            services.AddTransient<IHouseholdService, HouseholdService>();
            services.AddTransient<ISendIdCardService, SendIdCardService>();
            services.AddTransient<IDownloadIdCardService, DownloadIdCardService>();
            services.AddTransient<SyleVel.LorsaRio.Shared.Client.Features.IdCards.IIdCardsViewModel, SyleVel.LorsaRio.Shared.Client.Features.IdCards.IdCardsViewModel>();
            services.AddTransient<IPaperlessEnrollmentService, PaperlessEnrollmentService>();
            services.AddTransient<IPaperlessEnrollmentViewModel, PaperlessEnrollmentViewModel>();
            services.AddTransient<ILookupService, LookupService>();
            services.AddTransient<IQuoteService, QuoteService>();
            services.AddTransient<ICompanyContactInfoService, CompanyContactInfoService>();
            services.AddTransient<INotificationsService, NotificationsService>();
            services.AddTransient<IPaymentHistoryService, PaymentHistoryService>();
            services.AddTransient<IPaymentMethodsService, PaymentMethodsService>();
            services.AddTransient<IApplyPaymentService, ApplyPaymentService>();
            services.AddTransient<IApplyPaymentViewModel, ApplyPaymentViewModel>();
            services.AddTransient<IAutoPayService, AutoPayService>();
            services.AddTransient<IAutoPayViewModel, AutoPayViewModel>();
            services.AddTransient<IPaymentScheduleService, PaymentScheduleService>();
            services.AddTransient<IPaymentScheduleViewModel, PaymentScheduleViewModel>();
            services.AddTransient<IGenerateDocumentService, GenerateDocumentService>();
            services.AddTransient<IPolicyTermsService, PolicyTermsService>();
            services.AddTransient<IPolicyDetailsService, PolicyDetailsService>();
            services.AddTransient<IPolicyTypeService, PolicyTypeService>();
            services.AddTransient<ICoveragesService, CoveragesService>();
            services.AddTransient<ICoveragesViewModel, CoveragesViewModel>();
            services.AddTransient<IBillingDetailsService, BillingDetailsService>();
            services.AddTransient<IReinstatementDetailsService, ReinstatementDetailsService>();
            services.AddTransient<IUpdateEmailAddressService, UpdateEmailAddressService>();
            services.AddTransient<IUpdateEmailAddressViewModel, UpdateEmailAddressViewModel>();
            services.AddTransient<IMasterDataManagementService, MasterDataManagementService>();
            services.AddTransient<IProfileService, ProfileService>();
            services.AddTransient<IProfileViewModel, ProfileViewModel>();
            services.AddTransient<IQuoteRoutingService, QuoteRoutingService>();
            services.AddTransient<ITrackingService, TrackingService>();
            services.AddTransient<IRoadSideService, RoadSideService>();
            services.AddTransient<IEventsService, EventsService>();
            services.AddTransient<IValidationService, ValidationService>();
            services.AddTransient<IStoreService, StoreService>();
            services.AddTransient<IApplicationUtilityService, ApplicationUtilityService>();
            services.AddTransient<IAccountService, AccountService>();
            services.AddTransient<IMoratoriumService, MoratoriumService>();
            // DownloadIdCardWorker is registered by its concrete type only, so it is resolved
            // under that type and not through an interface.
            services.AddTransient<DownloadIdCardWorker>();

            // Feature Management
            services.AddFeatureManagement(configuration.GetSection("FeatureManagement"))
                .AddFeatureFilter<PolicyPropertyFilter>()
                .AddFeatureFilter<PolicyPropertyExclusionFilter>();
            // Before returning, feature flags are read from the FeatureManagement section, and the
            // two policy property filters are registered so feature definitions can reference
            // them.
            return services;
        }

        /// <summary>
        /// Registers both state managers and the container as singletons, so the whole application
        /// shares one session state and one local state.
        /// </summary>
        public static IServiceCollection AddStateManagement<TSession, TLocal>(this IServiceCollection services)
            where TSession : class, IStateManager
            where TLocal : class, IStateManager
        {
            // The concrete types are registered so the container factory can build
            // StateManagerContainer from the same provider.
            services.AddSingleton<TSession>();
            services.AddSingleton<TLocal>();
            // A factory delegate is used because the container is created through
            // StateManagerContainer.Factory instead of by constructor injection. Its lifetime
            // matches the two managers registered above it.
            services.AddSingleton<StateManagerContainer>((sp) =>
            {
                return StateManagerContainer.Factory<TSession, TLocal>(sp);
            });

            return services;
        }

        /// <summary>
        /// This is the same registration as AddStateManagement but with scoped lifetime, giving
        /// each dependency injection scope its own managers and container.
        /// </summary>
        public static IServiceCollection AddScopedStateManagement<TSession, TLocal>(this IServiceCollection services)
            where TSession : class, IStateManager
            where TLocal : class, IStateManager
        {
            services.AddScoped<TSession>();
            services.AddScoped<TLocal>();
            // A scoped container returns one instance within a scope and a new instance in each
            // new scope.
            services.AddScoped<StateManagerContainer>((sp) =>
            {
                return StateManagerContainer.Factory<TSession, TLocal>(sp);
            });

            return services;
        }

        /// <summary>
        /// This is the transient variant. Each resolution creates a new container, and each
        /// resolution of TSession or TLocal creates a new manager.
        /// </summary>
        public static IServiceCollection AddTransientStateManagement<TSession, TLocal>(this IServiceCollection services)
            where TSession : class, IStateManager
            where TLocal : class, IStateManager
        {
            services.AddTransient<TSession>();
            services.AddTransient<TLocal>();
            services.AddTransient<StateManagerContainer>((sp) =>
            {
                return StateManagerContainer.Factory<TSession, TLocal>(sp);
            });

            return services;
        }

        /// <summary>
        /// Registers a Refit client for T that serializes with System.Text.Json using the shared
        /// JsonSettings options. It optionally adds the two header handlers, and it returns the
        /// collection rather than the HTTP client builder so registrations can be chained.
        /// </summary>
        private static IServiceCollection ConfigureApiClient<T>(this IServiceCollection services, IConfiguration configuration,
            bool addUserTokenHandler = false,
            bool addClientProductHandler = false,
            bool isPCI = false) where T : class
        {
            // SystemTextJsonContentSerializer - https://learn.microsoft.com/en-us/aspnet/core/web-api/advanced/formatting?view=aspnetcore-6.0
            var refitSettings = new RefitSettings(new global::Refit.SystemTextJsonContentSerializer(JsonSettings.JsonSerializerOptions)) { TransportExceptionFactory = (request, exception, cancellationToken) => exception };
            // The chain registers the Refit client, binds its options from the chosen key, links
            // the "LorsaRio" authentication provider, and then takes the underlying HTTP client
            // builder so message handlers can be attached.
            var builder = services
                .AddApiClient<T>(refitSettings)
                .SetOptions(configuration, isPCI ? PCIConfigurationKey : nonPCIConfigurationKey)
                .SetAuthenticationProvider("LorsaRio")
                .HttpClientBuilder;

            // Handlers attached to an IHttpClientBuilder run in the order they are added,
            // outermost first. When both flags are set, the user token handler therefore sees each
            // request before the client product handler.
            if (addUserTokenHandler)
            {
                // This resolves UserTokenHeaderHandler from the container when the client is
                // built, so the handler must have been registered. In AddLorsaRioApiClient that
                // happens only in the branch that sets this flag.
                builder.AddHttpMessageHandler<UserTokenHeaderHandler>();
            }

            // ClientProductHeaderHandler is attached independently of the user token handler.
            // Either flag can be set without the other.
            if (addClientProductHandler)
            {
                builder.AddHttpMessageHandler<ClientProductHeaderHandler>();
            }

            return services;
        }

        /// <summary>
        /// This helper is used for IEndorsementApi and ILookupApi. It matches ConfigureApiClient
        /// except that it serializes with Newtonsoft.Json using its default settings instead of the
        /// shared System.Text.Json options.
        /// </summary>
        private static IServiceCollection ConfigureEndoresementsAPIClient<T>(this IServiceCollection services, IConfiguration configuration,
            bool addUserTokenHandler = false,
            bool addClientProductHandler = false,
            bool isPCI = false) where T : class
        {
            // SystemTextJsonContentSerializer does not handle some of the edge conditions being used, so this uses Newtonsoft.
            var refitSettings = new RefitSettings(new global::Refit.NewtonsoftJsonContentSerializer()) { TransportExceptionFactory = (request, exception, cancellationToken) => exception };

            // The registration chain is the same as in ConfigureApiClient, so the PCI choice, the
            // authentication provider name and the handler attachment behave the same way.
            var builder = services
                .AddApiClient<T>(refitSettings)
                .SetOptions(configuration, isPCI ? PCIConfigurationKey : nonPCIConfigurationKey)
                .SetAuthenticationProvider("LorsaRio")
                .HttpClientBuilder;

            // As in ConfigureApiClient, the user token handler is attached first so it runs ahead
            // of the client product handler.
            if (addUserTokenHandler)
            {
                builder.AddHttpMessageHandler<UserTokenHeaderHandler>();
            }

            // This adds the client product handler only when the caller passes the flag, which
            // AddLorsaRioApiClient does only in dynamic-secret mode.
            if (addClientProductHandler)
            {
                builder.AddHttpMessageHandler<ClientProductHeaderHandler>();
            }

            // The collection is returned so calls can be chained. The HTTP client builder is not
            // exposed, so callers cannot add further handlers to this client through this method.
            return services;
        }

    }
}
