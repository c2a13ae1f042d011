/*
 * Implements three client contracts, for household, ID card and lookup calls, by handing each call
 * to a Refit IRequestBuilder. Each class is built from an HttpClient and an IRequestBuilder, keeps
 * both for its lifetime and holds no other state. Every method packs its parameters into an object
 * array in declaration order and asks the builder for a delegate by method name and parameter
 * types. It then runs that delegate with the stored HttpClient and the array, and casts the
 * returned object to the task type the contract declares. Most operations appear twice, as a
 * public method and as an explicit interface member with identical name, types and arguments; the
 * lookup class has an explicit copy only for GetCommonOptionsAsync.
 */
namespace Refit.Implementation
{
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Diagnostics;
    using global::System.Dynamic;
    using global::System.Net;
    using global::System.Net.Http;
    using global::System.Net.Http.Headers;
    using global::System.Reflection;
    using global::System.Runtime.Serialization;
    using global::System.Text;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Threading.Tasks;
    using global::Refit;
    
    /// <inheritdoc />
    internal static partial class Generated
    {
#pragma warning disable

        /// <inheritdoc />
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::SyleVel.LorsaRio.Shared.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class SyleVelLorsaRioSharedClientCoreApiContractsIHouseholdApi : global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IHouseholdApi
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <summary>
            /// Builder that turns a contract method name and a parameter type list into a callable
            /// that runs the HTTP exchange. It is readonly and set once in the constructor, so one
            /// builder instance serves every household call made through this object.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public SyleVelLorsaRioSharedClientCoreApiContractsIHouseholdApi(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Stored exactly as passed, with no null check. Every call later hands this same
                // HttpClient to the builder's delegate, so settings on it, such as its base
                // address, are shared by all household operations of this instance.
                Client = client;
                // Kept in a readonly field, so switching to a different builder means constructing
                // a new instance of this class rather than changing this one.
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.Response.GetPolicySummaryDocsResponse>> GetPolicySummaryDocumentsAsync(int FormType, global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicySummaryDocsRequest request)
            {
                // FormType is boxed into the array ahead of request. The array order must match
                // both the method's parameter order and the Type array on the next line. For a
                // call with FormType 3, the array is { 3, request } and the types are { int,
                // GetPolicySummaryDocsRequest }.
                var arguments = new object[] { FormType, request };
                // The builder is asked for the delegate on each call. The name string and the Type
                // array together identify the contract method to describe, so renaming that method
                // or changing its parameters means these literals must change too. The object the
                // delegate returns is cast to the declared task type, and a mismatch throws
                // InvalidCastException here rather than when the task is awaited.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.Response.GetPolicySummaryDocsResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetPolicySummaryDocumentsAsync", new Type[] { typeof(int), typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicySummaryDocsRequest) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<string>> DownloadPolicySummaryDocumentAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicySummaryDocsRequest request, string libraryIndex)
            {
                // Here the request object comes first and libraryIndex second, the reverse of the
                // int-first layout in GetPolicySummaryDocumentsAsync. A null libraryIndex still
                // occupies slot 1, so the array always has two elements.
                var arguments = new object[] { request, libraryIndex };
                // The response is typed as ApiResponse of string rather than a model class. The
                // caller therefore gets the content as text inside the ApiResponse wrapper and
                // must interpret it itself.
                return (Task<ApiResponse<string>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("DownloadPolicySummaryDocumentAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicySummaryDocsRequest), typeof(string) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Household.ConfirmGoPaperlessResponse>> ConfirmAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.ConfirmGoPaperlessRequest request)
            {
                // A single-parameter call: the array has one slot, matching the single entry in
                // the Type array passed to the builder.
                var arguments = new object[] { request };
                // The cast target must name ConfirmGoPaperlessResponse. The compiler cannot check
                // it against what the delegate actually returns, so a wrong type here shows up
                // only at run time.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Household.ConfirmGoPaperlessResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ConfirmAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.ConfirmGoPaperlessRequest) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Household.EnrollGoPaperlessResponse>> EnrollAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.EnrollGoPaperlessRequest request)
            {
                // Same one-slot layout as ConfirmAsync, with the enrollment request model instead
                // of the confirmation one.
                var arguments = new object[] { request };
                // Only the name literal, the Type entry and the cast differ from ConfirmAsync. The
                // name is what tells the builder which contract method's HTTP description to use.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Household.EnrollGoPaperlessResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("EnrollAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.EnrollGoPaperlessRequest) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.PolicyResponse>> UpdateContactInfo(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.UpdateContactInfo.UpdateContactInfoRequest request)
            {
                var arguments = new object[] { request };
                // The response model is PolicyResponse from the Policy namespace, not a household
                // type. The cast must target that type even though the request comes from the
                // household models.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.PolicyResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateContactInfo", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.UpdateContactInfo.UpdateContactInfoRequest) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Household.UndeliverableMailNotificationResponse>> UndeliverableMailNotification(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.UndeliverableMailRequest request)
            {
                // UndeliverableMailRequest is also the parameter type of
                // UndeliverableMailNotificationUpdate below. The two Type arrays are therefore
                // identical, and only the name literal tells the builder which operation is meant.
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Household.UndeliverableMailNotificationResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UndeliverableMailNotification", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.UndeliverableMailRequest) }))(Client, arguments);
            }


            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Household.UpdateActionTakenResponse>> UndeliverableMailNotificationUpdate(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.UndeliverableMailRequest request)
            {
                var arguments = new object[] { request };
                // Differs from UndeliverableMailNotification only in the name literal and in
                // casting to UpdateActionTakenResponse, so these two values must stay paired with
                // each other.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Household.UpdateActionTakenResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UndeliverableMailNotificationUpdate", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.UndeliverableMailRequest) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Household.Response.WelcomeLetterJobIdResponse>> CreateWelcomeLetterJobId(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.Request.WelcomeLetterJobIdRequest request)
            {
                // The request model comes from the Household Request namespace, not from the
                // Household namespace used by the paperless and mail calls.
                var arguments = new object[] { request };
                // The cast uses the fully qualified WelcomeLetterJobIdResponse from the Household
                // Response namespace. It must be the exact type the contract declares, or the cast
                // fails at run time.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Household.Response.WelcomeLetterJobIdResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateWelcomeLetterJobId", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.Request.WelcomeLetterJobIdRequest) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Household.Response.StructuresWithMortgageeBillResponse>> GetStructuresWithMortgageeBill(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.Request.StructuresWithMortgageeBillRequest request)
            {
                var arguments = new object[] { request };
                // Same single-argument pattern, casting to StructuresWithMortgageeBillResponse
                // from the Household Response namespace.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Household.Response.StructuresWithMortgageeBillResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetStructuresWithMortgageeBill", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.Request.StructuresWithMortgageeBillRequest) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.Response.GetPolicySummaryDocsResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IHouseholdApi.GetPolicySummaryDocumentsAsync(int FormType, global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicySummaryDocsRequest request)
            {
                // Explicit IHouseholdApi member. Callers holding the interface type reach this
                // copy rather than the public method, because an explicit implementation takes
                // precedence for interface calls.
                var arguments = new object[] { FormType, request };
                // Sends the same name, types and argument order as the public
                // GetPolicySummaryDocumentsAsync. Both paths build the same request, and any edit
                // to one copy's literals must be mirrored in the other.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.Response.GetPolicySummaryDocsResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetPolicySummaryDocumentsAsync", new Type[] { typeof(int), typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicySummaryDocsRequest) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiResponse<string>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IHouseholdApi.DownloadPolicySummaryDocumentAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicySummaryDocsRequest request, string libraryIndex)
            {
                var arguments = new object[] { request, libraryIndex };
                // Interface callers of DownloadPolicySummaryDocumentAsync run this copy, so its
                // request-then-libraryIndex order must match the public method's.
                return (Task<ApiResponse<string>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("DownloadPolicySummaryDocumentAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.PolicyDocuments.GetPolicySummaryDocsRequest), typeof(string) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Household.ConfirmGoPaperlessResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IHouseholdApi.ConfirmAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.ConfirmGoPaperlessRequest request)
            {
                var arguments = new object[] { request };
                // Mirror of the public ConfirmAsync for calls made through IHouseholdApi; the
                // name, type and cast are the same.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Household.ConfirmGoPaperlessResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("ConfirmAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.ConfirmGoPaperlessRequest) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Household.EnrollGoPaperlessResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IHouseholdApi.EnrollAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.EnrollGoPaperlessRequest request)
            {
                var arguments = new object[] { request };
                // Mirror of the public EnrollAsync for calls made through the interface.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Household.EnrollGoPaperlessResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("EnrollAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.EnrollGoPaperlessRequest) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.PolicyResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IHouseholdApi.UpdateContactInfo(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.UpdateContactInfo.UpdateContactInfoRequest request)
            {
                var arguments = new object[] { request };
                // Interface path for UpdateContactInfo. It still casts to PolicyResponse, matching
                // the public copy.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.PolicyResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UpdateContactInfo", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.UpdateContactInfo.UpdateContactInfoRequest) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Household.UndeliverableMailNotificationResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IHouseholdApi.UndeliverableMailNotification(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.UndeliverableMailRequest request)
            {
                var arguments = new object[] { request };
                // Interface path for UndeliverableMailNotification. The shared request type means
                // only the name literal separates it from the update operation below.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Household.UndeliverableMailNotificationResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UndeliverableMailNotification", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.UndeliverableMailRequest) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Household.UpdateActionTakenResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IHouseholdApi.UndeliverableMailNotificationUpdate(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.UndeliverableMailRequest request)
            {
                var arguments = new object[] { request };
                // Interface path for UndeliverableMailNotificationUpdate, casting to
                // UpdateActionTakenResponse as the public copy does.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Household.UpdateActionTakenResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("UndeliverableMailNotificationUpdate", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.UndeliverableMailRequest) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Household.Response.WelcomeLetterJobIdResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IHouseholdApi.CreateWelcomeLetterJobId(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.Request.WelcomeLetterJobIdRequest request)
            {
                var arguments = new object[] { request };
                // Interface path for CreateWelcomeLetterJobId with the same Household Request and
                // Response types.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Household.Response.WelcomeLetterJobIdResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("CreateWelcomeLetterJobId", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.Request.WelcomeLetterJobIdRequest) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Household.Response.StructuresWithMortgageeBillResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IHouseholdApi.GetStructuresWithMortgageeBill(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.Request.StructuresWithMortgageeBillRequest request)
            {
                var arguments = new object[] { request };
                // Interface path for GetStructuresWithMortgageeBill. It is the last household
                // operation, and its literals must stay in step with the public method above.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Household.Response.StructuresWithMortgageeBillResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetStructuresWithMortgageeBill", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Household.Request.StructuresWithMortgageeBillRequest) }))(Client, arguments);
            }
        }

        /// <inheritdoc />
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::SyleVel.LorsaRio.Shared.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class SyleVelLorsaRioSharedClientCoreApiContractsIIdCardApi : global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IIdCardApi
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <summary>
            /// Readonly builder for the ID card operations, set once in the constructor and used by
            /// every method of this class.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public SyleVelLorsaRioSharedClientCoreApiContractsIIdCardApi(HttpClient client, IRequestBuilder requestBuilder)
            {
                // The HttpClient is stored as given, without checks, and every ID card call passes
                // this same instance to the builder's delegate.
                Client = client;
                // As in the household class, the builder cannot be replaced after construction.
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.ProcessIDCardResponse>> FaxIdCardAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.FaxIdCardPrintRequest request)
            {
                // The fax request type alone occupies the single argument slot.
                var arguments = new object[] { request };
                // Fax, email, mail and generate calls all cast to ProcessIDCardResponse. Only the
                // name literal and the request type distinguish them.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.ProcessIDCardResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("FaxIdCardAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.FaxIdCardPrintRequest) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.ProcessIDCardResponse>> EmailIdCardAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.EmailIdCardPrintRequest request)
            {
                var arguments = new object[] { request };
                // Email variant: same response cast as the fax call, with EmailIdCardPrintRequest
                // as the only parameter type.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.ProcessIDCardResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("EmailIdCardAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.EmailIdCardPrintRequest) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.ProcessIDCardResponse>> MailIdCardAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.MailIdCardPrintRequest request)
            {
                var arguments = new object[] { request };
                // Mail variant with MailIdCardPrintRequest. Changing the request type in the
                // contract means updating both this Type entry and the explicit copy below.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.ProcessIDCardResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("MailIdCardAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.MailIdCardPrintRequest) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.ProcessIDCardResponse>> GenerateIdCardAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.IDCardRequest request)
            {
                var arguments = new object[] { request };
                // GenerateIdCardAsync takes the general IDCardRequest rather than one of the fax,
                // email or mail print requests, yet casts to the same ProcessIDCardResponse.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.ProcessIDCardResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GenerateIdCardAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.IDCardRequest) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.DownloadIDCardResponse>> DownloadGeneratedIdCardAsync(string jobId)
            {
                // jobId is the only argument. A null string still fills the slot, so the array
                // always has one element.
                var arguments = new object[] { jobId };
                // Unlike the other ID card operations, this one casts to DownloadIDCardResponse,
                // and its only parameter type is string.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.DownloadIDCardResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("DownloadGeneratedIdCardAsync", new Type[] { typeof(string) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.ProcessIDCardResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IIdCardApi.FaxIdCardAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.FaxIdCardPrintRequest request)
            {
                // Explicit IIdCardApi member that interface callers reach for faxing. Its literals
                // match the public FaxIdCardAsync.
                var arguments = new object[] { request };
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.ProcessIDCardResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("FaxIdCardAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.FaxIdCardPrintRequest) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.ProcessIDCardResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IIdCardApi.EmailIdCardAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.EmailIdCardPrintRequest request)
            {
                var arguments = new object[] { request };
                // Interface path for EmailIdCardAsync with the same name, type and cast as the
                // public method.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.ProcessIDCardResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("EmailIdCardAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.EmailIdCardPrintRequest) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.ProcessIDCardResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IIdCardApi.MailIdCardAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.MailIdCardPrintRequest request)
            {
                var arguments = new object[] { request };
                // Interface path for MailIdCardAsync, keeping the mail request type in the Type
                // array.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.ProcessIDCardResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("MailIdCardAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.MailIdCardPrintRequest) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.ProcessIDCardResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IIdCardApi.GenerateIdCardAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.IDCardRequest request)
            {
                var arguments = new object[] { request };
                // Interface path for GenerateIdCardAsync, still sending IDCardRequest as the
                // single parameter type.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.ProcessIDCardResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GenerateIdCardAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.IDCardRequest) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.DownloadIDCardResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IIdCardApi.DownloadGeneratedIdCardAsync(string jobId)
            {
                var arguments = new object[] { jobId };
                // Interface path for DownloadGeneratedIdCardAsync. Its Type array holds string and
                // its cast targets DownloadIDCardResponse, as in the public copy.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.IDCards.DownloadIDCardResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("DownloadGeneratedIdCardAsync", new Type[] { typeof(string) }))(Client, arguments);
            }
        }

        /// <inheritdoc />
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::SyleVel.LorsaRio.Shared.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        partial class SyleVelLorsaRioSharedClientCoreApiContractsILookupApi : global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.ILookupApi
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <summary>
            /// Readonly builder for the lookup operations, assigned once in the constructor.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public SyleVelLorsaRioSharedClientCoreApiContractsILookupApi(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Stored without checks and shared by every lookup call made through this
                // instance.
                Client = client;
                // Assigned once; all lookup methods read this field when they ask for a delegate.
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Response.CommonLookupResponse>> GetCommonOptionsAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Request.CommonLookupInfoRequest request)
            {
                var arguments = new object[] { request };
                // Sends the name GetCommonOptionsAsync with the CommonLookupInfoRequest type and
                // casts to CommonLookupResponse.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Response.CommonLookupResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetCommonOptionsAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Request.CommonLookupInfoRequest) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Response.CommonLookupResponse>> GetCommonOptionsAsyncTest(global::SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Request.CommonLookupInfoRequest request)
            {
                var arguments = new object[] { request };
                // GetCommonOptionsAsyncTest takes and returns the same types as
                // GetCommonOptionsAsync. Its name literal is the only value passed to the builder
                // that differs.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Response.CommonLookupResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetCommonOptionsAsyncTest", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Request.CommonLookupInfoRequest) }))(Client, arguments);
            }

            /// <inheritdoc />
            public Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Response.LienholderLookupResponse>> LienholderLookup(string search)
            {
                // search is passed as a plain string. A null value still fills the single slot, so
                // the array length stays one.
                var arguments = new object[] { search };
                // Casts to LienholderLookupResponse, the only lookup operation here whose
                // parameter type is string and not a request model.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Response.LienholderLookupResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("LienholderLookup", new Type[] { typeof(string) }))(Client, arguments);
            }

            /// <inheritdoc />
            Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Response.CommonLookupResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.ILookupApi.GetCommonOptionsAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Request.CommonLookupInfoRequest request)
            {
                // Only explicit ILookupApi member in this class. Interface calls to
                // GetCommonOptionsAsync run this copy, while GetCommonOptionsAsyncTest and
                // LienholderLookup are reached through the public methods above.
                var arguments = new object[] { request };
                // Its name, Type array and cast must stay identical to the public
                // GetCommonOptionsAsync so that both paths build the same request.
                return (Task<ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Response.CommonLookupResponse>>)((Func<HttpClient, object[], object>)requestBuilder.BuildRestResultFuncForMethod("GetCommonOptionsAsync", new Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.CommonLookup.Request.CommonLookupInfoRequest) }))(Client, arguments);
            }
        }
    }
}
