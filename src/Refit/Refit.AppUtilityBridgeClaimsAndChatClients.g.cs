using SyleVel.LorsaRio.Shared.ClientRefitInternalGenerated;
namespace Refit.Implementation
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Net.Http;
    using System.Reflection;
    using System.Threading.Tasks;

    internal static partial class Generated
    {
    partial class SyleVelLorsaRioSharedClientCoreApiContractsIAgentProfileApi : SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAgentProfileApi
{
    Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Response.GetCompanyContactInfoResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAgentProfileApi.GetCompanyContactInfoAsync(int rateManual)
    {
        var arguments = new object[] { rateManual };
        var func = requestBuilder.BuildRestResultFuncForMethod("GetCompanyContactInfoAsync", new Type[] { typeof(int) });
        return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Response.GetCompanyContactInfoResponse>>)func(Client, arguments);
    }
    Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.AgentProfileResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAgentProfileApi.LookUpVirtualAgentBasicInformation(int agentId)
    {
        var arguments = new object[] { agentId };
        var func = requestBuilder.BuildRestResultFuncForMethod("LookUpVirtualAgentBasicInformation", new Type[] { typeof(int) });
        return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.AgentProfileResponse>>)func(Client, arguments);
    }
    Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Response.SavedAgentWidgetInfoResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAgentProfileApi.SaveAgentWidgetInfo(global::SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Request.SaveAgentWidgetInfoRequest request)
    {
        var arguments = new object[] { request };
        var func = requestBuilder.BuildRestResultFuncForMethod("SaveAgentWidgetInfo", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Request.SaveAgentWidgetInfoRequest) });
        return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AgentProfile.Response.SavedAgentWidgetInfoResponse>>)func(Client, arguments);
    }
    Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.AgentProfile.AgentContracts.GetAgentContractsResponse>>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAgentProfileApi.GetAgentAllProdContractsAsync(int agentId)
    {
        var arguments = new object[] { agentId };
        var func = requestBuilder.BuildRestResultFuncForMethod("GetAgentAllProdContractsAsync", new Type[] { typeof(int) });
        return (Task<global::Refit.ApiResponse<global::System.Collections.Generic.List<global::SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.AgentProfile.AgentContracts.GetAgentContractsResponse>>>)func(Client, arguments);
    }
}
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [Preserve]
    [Obfuscation(Exclude = true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    class SyleVelLorsaRioSharedClientCoreApiContractsIAppUtilityApi : SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAppUtilityApi
{
	private readonly IRequestBuilder requestBuilder;

	public HttpClient Client { get; }
	public SyleVelLorsaRioSharedClientCoreApiContractsIAppUtilityApi(HttpClient client, IRequestBuilder requestBuilder)
	{
		Client = client;
		this.requestBuilder = requestBuilder;
	}

	public Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.AppVersionResponse>> GetAppVersion(global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Request.AppVersionRequest request)
	{
		var arguments = new object[] { request };
		var func = requestBuilder.BuildRestResultFuncForMethod("GetAppVersion", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Request.AppVersionRequest) });
		return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.AppVersionResponse>>)func(Client, arguments);
	}

	public Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.AppVersionResponse>> GetAppVersionById(int appVersionId)
	{
		var arguments = new object[] { appVersionId };
		var func = requestBuilder.BuildRestResultFuncForMethod("GetAppVersionById", new Type[] { typeof(int) });
		return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.AppVersionResponse>>)func(Client, arguments);
	}

	public Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.AppStateRolloutsResponse>> GetAppStateRolloutDetails(string appName)
	{
		var arguments = new object[] { appName };
		var func = requestBuilder.BuildRestResultFuncForMethod("GetAppStateRolloutDetails", new Type[] { typeof(string) });
		return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.AppStateRolloutsResponse>>)func(Client, arguments);
	}

	public Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.AppFeatureResponse>> IsFeatureEnabled(string appName, string feature)
	{
		var arguments = new object[] { appName,feature };
		var func = requestBuilder.BuildRestResultFuncForMethod("IsFeatureEnabled", new Type[] { typeof(string),typeof(string) });
		return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.AppFeatureResponse>>)func(Client, arguments);
	}

	public Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.AppNameFeatureResponse>> GetAppFeatures(string appName)
	{
		var arguments = new object[] { appName };
		var func = requestBuilder.BuildRestResultFuncForMethod("GetAppFeatures", new Type[] { typeof(string) });
		return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.AppNameFeatureResponse>>)func(Client, arguments);
	}

	public Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.HasValidRateManualResponse>> HasValidRateManual(string appName, string policyNumber)
	{
		var arguments = new object[] { appName, policyNumber };
		var func = requestBuilder.BuildRestResultFuncForMethod("HasValidRateManual", new Type[] { typeof(string),typeof(string) });
		return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.HasValidRateManualResponse>>)func(Client, arguments);
	}

	public Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.AppStateRolloutsResponse>> GetAppNameByRateManual(int rateManual)
	{
		var arguments = new object[] { rateManual };
		var func = requestBuilder.BuildRestResultFuncForMethod("GetAppNameByRateManual", new Type[] { typeof(int) });
		return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.AppStateRolloutsResponse>>)func(Client, arguments);
	}
	Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.AppVersionResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAppUtilityApi.GetAppVersion(global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Request.AppVersionRequest request)
	{
		var arguments = new object[] { request };
		var func = requestBuilder.BuildRestResultFuncForMethod("GetAppVersion", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Request.AppVersionRequest) });
		return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.AppVersionResponse>>)func(Client, arguments);
	}
	Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.AppVersionResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAppUtilityApi.GetAppVersionById(int appVersionId)
	{
		var arguments = new object[] { appVersionId };
		var func = requestBuilder.BuildRestResultFuncForMethod("GetAppVersionById", new Type[] { typeof(int) });
		return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.AppVersionResponse>>)func(Client, arguments);
	}
	Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.AppStateRolloutsResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAppUtilityApi.GetAppStateRolloutDetails(string appName)
	{
		var arguments = new object[] { appName };
		var func = requestBuilder.BuildRestResultFuncForMethod("GetAppStateRolloutDetails", new Type[] { typeof(string) });
		return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.AppStateRolloutsResponse>>)func(Client, arguments);
	}
	Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.AppFeatureResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAppUtilityApi.IsFeatureEnabled(string appName, string feature)
	{
		var arguments = new object[] { appName,feature };
		var func = requestBuilder.BuildRestResultFuncForMethod("IsFeatureEnabled", new Type[] { typeof(string),typeof(string) });
		return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.AppFeatureResponse>>)func(Client, arguments);
	}
	Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.AppNameFeatureResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAppUtilityApi.GetAppFeatures(string appName)
	{
		var arguments = new object[] { appName };
		var func = requestBuilder.BuildRestResultFuncForMethod("GetAppFeatures", new Type[] { typeof(string) });
		return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.AppNameFeatureResponse>>)func(Client, arguments);
	}
	Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.HasValidRateManualResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAppUtilityApi.HasValidRateManual(string appName, string policyNumber)
	{
		var arguments = new object[] { appName, policyNumber };
		var func = requestBuilder.BuildRestResultFuncForMethod("HasValidRateManual", new Type[] { typeof(string),typeof(string) });
		return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.HasValidRateManualResponse>>)func(Client, arguments);
	}
	Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.AppStateRolloutsResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAppUtilityApi.GetAppNameByRateManual(int rateManual)
	{
		var arguments = new object[] { rateManual };
		var func = requestBuilder.BuildRestResultFuncForMethod("GetAppNameByRateManual", new Type[] { typeof(int) });
		return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.AppUtility.Response.AppStateRolloutsResponse>>)func(Client, arguments);
	}
}
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [Preserve]
    [Obfuscation(Exclude = true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    class SyleVelLorsaRioSharedClientCoreApiContractsIAuthorizedAccountApi : SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAuthorizedAccountApi
{
	private readonly IRequestBuilder requestBuilder;

	public HttpClient Client { get; }
	public SyleVelLorsaRioSharedClientCoreApiContractsIAuthorizedAccountApi(HttpClient client, IRequestBuilder requestBuilder)
	{
		Client = client;
		this.requestBuilder = requestBuilder;
	}

	public Task<string> EncryptPasswordAsync(string password)
	{
		var arguments = new object[] { password };
		var func = requestBuilder.BuildRestResultFuncForMethod("EncryptPasswordAsync", new Type[] { typeof(string) });
		return (Task<string>)func(Client, arguments);
	}
	Task<string> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IAuthorizedAccountApi.EncryptPasswordAsync(string password)
	{
		var arguments = new object[] { password };
		var func = requestBuilder.BuildRestResultFuncForMethod("EncryptPasswordAsync", new Type[] { typeof(string) });
		return (Task<string>)func(Client, arguments);
	}
}
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [Preserve]
    [Obfuscation(Exclude = true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    class SyleVelLorsaRioSharedClientCoreApiContractsIBridgeApi : SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IBridgeApi
{
	private readonly IRequestBuilder requestBuilder;

	public HttpClient Client { get; }
	public SyleVelLorsaRioSharedClientCoreApiContractsIBridgeApi(HttpClient client, IRequestBuilder requestBuilder)
	{
		Client = client;
		this.requestBuilder = requestBuilder;
	}

	public Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.GetBridgeURLResponse>> GetSelfServiceUrl(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.Request.GetBridgeURLRequest request)
	{
		var arguments = new object[] { request };
		var func = requestBuilder.BuildRestResultFuncForMethod("GetSelfServiceUrl", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.Request.GetBridgeURLRequest) });
		return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.GetBridgeURLResponse>>)func(Client, arguments);
	}
	Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.GetBridgeURLResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IBridgeApi.GetSelfServiceUrl(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.Request.GetBridgeURLRequest request)
	{
		var arguments = new object[] { request };
		var func = requestBuilder.BuildRestResultFuncForMethod("GetSelfServiceUrl", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Account.Request.GetBridgeURLRequest) });
		return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Account.GetBridgeURLResponse>>)func(Client, arguments);
	}
}
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [Preserve]
    [Obfuscation(Exclude = true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    class SyleVelLorsaRioSharedClientCoreApiContractsIClaimsApi : SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IClaimsApi
{
	private readonly IRequestBuilder requestBuilder;

	public HttpClient Client { get; }
	public SyleVelLorsaRioSharedClientCoreApiContractsIClaimsApi(HttpClient client, IRequestBuilder requestBuilder)
	{
		Client = client;
		this.requestBuilder = requestBuilder;
	}

	public Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Claims.GetClaimsByPolicyNumberResponse>> GetClaimsAsync(string policyNumber)
	{
		var arguments = new object[] { policyNumber };
		var func = requestBuilder.BuildRestResultFuncForMethod("GetClaimsAsync", new Type[] { typeof(string) });
		return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Claims.GetClaimsByPolicyNumberResponse>>)func(Client, arguments);
	}

	public Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Claims.GetFNOLResponse>> GetClaimsUrlAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Claims.GetFNOLRequest request)
	{
		var arguments = new object[] { request };
		var func = requestBuilder.BuildRestResultFuncForMethod("GetClaimsUrlAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Claims.GetFNOLRequest) });
		return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Claims.GetFNOLResponse>>)func(Client, arguments);
	}
	Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Claims.GetClaimsByPolicyNumberResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IClaimsApi.GetClaimsAsync(string policyNumber)
	{
		var arguments = new object[] { policyNumber };
		var func = requestBuilder.BuildRestResultFuncForMethod("GetClaimsAsync", new Type[] { typeof(string) });
		return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Claims.GetClaimsByPolicyNumberResponse>>)func(Client, arguments);
	}
	Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Claims.GetFNOLResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IClaimsApi.GetClaimsUrlAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Claims.GetFNOLRequest request)
	{
		var arguments = new object[] { request };
		var func = requestBuilder.BuildRestResultFuncForMethod("GetClaimsUrlAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Claims.GetFNOLRequest) });
		return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Claims.GetFNOLResponse>>)func(Client, arguments);
	}
}
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [Preserve]
    [Obfuscation(Exclude = true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    class SyleVelLorsaRioSharedClientCoreApiContractsIClick2ChatApi : SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IClick2ChatApi
{
	private readonly IRequestBuilder requestBuilder;

	public HttpClient Client { get; }
	public SyleVelLorsaRioSharedClientCoreApiContractsIClick2ChatApi(HttpClient client, IRequestBuilder requestBuilder)
	{
		Client = client;
		this.requestBuilder = requestBuilder;
	}

	public Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Click2Chat.ChatAvailabilityResponse>> GetAvailabilityAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Click2Chat.ChatAvailabilityRequest request)
	{
		var arguments = new object[] { request };
		var func = requestBuilder.BuildRestResultFuncForMethod("GetAvailabilityAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Click2Chat.ChatAvailabilityRequest) });
		return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Click2Chat.ChatAvailabilityResponse>>)func(Client, arguments);
	}

	public Task<global::Refit.ApiResponse<bool>> EndChatSessionAsync(string chatToken)
	{
		var arguments = new object[] { chatToken };
		var func = requestBuilder.BuildRestResultFuncForMethod("EndChatSessionAsync", new Type[] { typeof(string) });
		return (Task<global::Refit.ApiResponse<bool>>)func(Client, arguments);
	}
	Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Click2Chat.ChatAvailabilityResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IClick2ChatApi.GetAvailabilityAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Click2Chat.ChatAvailabilityRequest request)
	{
		var arguments = new object[] { request };
		var func = requestBuilder.BuildRestResultFuncForMethod("GetAvailabilityAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Click2Chat.ChatAvailabilityRequest) });
		return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Click2Chat.ChatAvailabilityResponse>>)func(Client, arguments);
	}
	Task<global::Refit.ApiResponse<bool>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IClick2ChatApi.EndChatSessionAsync(string chatToken)
	{
		var arguments = new object[] { chatToken };
		var func = requestBuilder.BuildRestResultFuncForMethod("EndChatSessionAsync", new Type[] { typeof(string) });
		return (Task<global::Refit.ApiResponse<bool>>)func(Client, arguments);
	}
}
    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [Preserve]
    [Obfuscation(Exclude = true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    partial class SyleVelLorsaRioSharedClientCoreApiContractsIDocumentsApi : SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IDocumentsApi
{
	private readonly IRequestBuilder requestBuilder;

	public HttpClient Client { get; }
	public SyleVelLorsaRioSharedClientCoreApiContractsIDocumentsApi(HttpClient client, IRequestBuilder requestBuilder)
	{
		Client = client;
		this.requestBuilder = requestBuilder;
	}

	public Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.Response.GetPolicySummaryDocsResponse>> GetPolicySummaryDocumentsAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicySummaryDocsRequest request)
	{
		var arguments = new object[] { request };
		var func = requestBuilder.BuildRestResultFuncForMethod("GetPolicySummaryDocumentsAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicySummaryDocsRequest) });
		return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.Response.GetPolicySummaryDocsResponse>>)func(Client, arguments);
	}

	public Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicyRelatedInsertsDocsResponse>> GetPolicyContractsAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicySummaryDocsRequest request)
	{
		var arguments = new object[] { request };
		var func = requestBuilder.BuildRestResultFuncForMethod("GetPolicyContractsAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicySummaryDocsRequest) });
		return (Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicyRelatedInsertsDocsResponse>>)func(Client, arguments);
	}

	public Task<global::Refit.ApiResponse<string>> DownloadPolicySummaryDocumentAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicySummaryDocsRequest request, string libraryIndex)
	{
		var arguments = new object[] { request,libraryIndex };
		var func = requestBuilder.BuildRestResultFuncForMethod("DownloadPolicySummaryDocumentAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicySummaryDocsRequest),typeof(string) });
		return (Task<global::Refit.ApiResponse<string>>)func(Client, arguments);
	}
}
    }
}
