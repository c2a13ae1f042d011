/*
 * Implements two HTTP client contracts, IPolicyApi and IProfileApi, by turning each interface call
 * into a Refit request. Every method takes the same path: it boxes its parameters into an object
 * array in declaration order, asks the Refit IRequestBuilder for a delegate matching the method
 * name and parameter types, calls that delegate with the HttpClient and the arguments, and casts
 * the returned object to the task type the contract declares. The two classes share no state, and
 * each instance uses only the HttpClient and builder it holds. Compiler warnings are switched off
 * for the whole file and restored after the namespace closes.
 */
#pragma warning disable
namespace Refit.Implementation
{
    static partial class Generated
    {
        partial class SyleVelLorsaRioSharedClientCoreApiContractsIPolicyApi : global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPolicyApi
        {
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.UpdateEmailResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPolicyApi.UpdateEmailAddressAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.UpdateEmailRequest request)
            {
                // The array order must follow the parameter order of the interface method, because
                // the delegate pairs each array slot with the parameter at the same position. With
                // a single parameter, index 0 is the request object.
                var arguments = new object[] { request };
                // The name string and the Type array together pick the contract method. The type
                // list lets the builder tell apart overloads that share a name, so if a parameter
                // type changes in the contract it must change here too, or the lookup fails when
                // the method is called.
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateEmailAddressAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.UpdateEmailRequest) });
                // The delegate's result is typed as object, so this cast restores the declared
                // task type. The cast succeeds only when the task the delegate builds has exactly
                // this generic shape; otherwise it throws InvalidCastException at call time.
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.UpdateEmailResponse>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.UpdatePolicyPhoneNumbersResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPolicyApi.UpdatePhoneNumbersAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.UpdatePolicyPhoneNumbersRequest request)
            {
                // A null request is placed in the array as it is. Nothing in this method rejects
                // it, so the delegate decides what a null body does.
                var arguments = new object[] { request };
                // The profile class below resolves the same name with the same parameter type.
                // Which endpoint the call reaches depends on the builder this instance holds, not
                // on the name alone.
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdatePhoneNumbersAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.UpdatePolicyPhoneNumbersRequest) });
                // Because the result is wrapped in ApiResponse<T>, Refit reports a non-success
                // HTTP status through the response object rather than by throwing. Callers should
                // check the status before they read Content.
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.UpdatePolicyPhoneNumbersResponse>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.LoadPhoneNumbersResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPolicyApi.LoadPhoneNumbersAsync(int policyId)
            {
                // The int is boxed into the array. For example, a call with 42 gives arguments = {
                // (object)42 }, and the delegate then puts that value wherever the contract maps
                // policyId.
                var arguments = new object[] { policyId };
                // typeof(int) must match the interface parameter exactly. A long or int? in the
                // contract would not be found by this lookup.
                var func = requestBuilder.BuildRestResultFuncForMethod("LoadPhoneNumbersAsync", new global::System.Type[] { typeof(int) });
                // The cast gives the caller a task of LoadPhoneNumbersResponse. The profile
                // class's GetPhoneNumbersAsync returns the same model type under a different
                // method name.
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.LoadPhoneNumbersResponse>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.GetCompanyInfoResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPolicyApi.GetCompanyInformationAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.GetCompanyInfoRequest request)
            {
                // As elsewhere, the single request object goes into slot 0, matching the one
                // parameter of the contract method.
                var arguments = new object[] { request };
                // The builder is asked for the delegate on every call. This method keeps no
                // reference to it between calls.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCompanyInformationAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.GetCompanyInfoRequest) });
                // The response model comes from the Policy namespace, while the request type
                // passed to the builder is GetCompanyInfoRequest. Both must stay in step with the
                // contract signature.
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.GetCompanyInfoResponse>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<bool>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPolicyApi.HasAMEPolicyAsync(int policyId)
            {
                // The policy id is boxed exactly as in LoadPhoneNumbersAsync. Only the method name
                // passed to the builder differs between the two.
                var arguments = new object[] { policyId };
                // HasAMEPolicyAsync and LoadPhoneNumbersAsync share the parameter list (int), so
                // the name string is the only thing that selects this endpoint.
                var func = requestBuilder.BuildRestResultFuncForMethod("HasAMEPolicyAsync", new global::System.Type[] { typeof(int) });
                // The bool is the deserialized body. A failed request still produces an
                // ApiResponse, so false in Content is not the same as an unsuccessful call.
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<bool>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Coverages.GetAllCoveragesResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPolicyApi.GetAllActiveCoveragesAsync(int policyId)
            {
                // A third int-only method. It keeps the same single-slot argument layout as the
                // other policy-id lookups above.
                var arguments = new object[] { policyId };
                // The type array again holds only typeof(int). The method name keeps this lookup
                // apart from the other int-taking methods.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAllActiveCoveragesAsync", new global::System.Type[] { typeof(int) });
                // The cast targets a model from the Coverages namespace rather than Policy.
                // Renaming or moving that type requires changing this cast and the contract
                // together.
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Coverages.GetAllCoveragesResponse>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.PLConfigInfo.GetPLConfigInfoResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPolicyApi.GetPLConfigInfoAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.PLConfigInfo.GetPLConfigInfoRequest request)
            {
                // The request object is placed first and only, following the one-parameter
                // signature of GetPLConfigInfoAsync.
                var arguments = new object[] { request };
                // The parameter type is GetPLConfigInfoRequest from the PLConfigInfo namespace.
                // The lookup must use the same type the contract declares.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPLConfigInfoAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.PLConfigInfo.GetPLConfigInfoRequest) });
                // The result is a task of GetPLConfigInfoResponse wrapped in ApiResponse. That
                // task is returned to the caller as it is, without being awaited here.
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.PLConfigInfo.GetPLConfigInfoResponse>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.Response.RequoteURLResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPolicyApi.GetRequoteBridgeURL(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.Request.RequoteURLRequest request)
            {
                // Unlike most members, this method name has no Async suffix. The name string
                // passed to the builder must match it exactly as declared.
                var arguments = new object[] { request };
                // This lookup uses the same request type as IsRequoteEligible below. The two
                // differ only in the method name given to the builder, so that string is what
                // keeps them apart.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetRequoteBridgeURL", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.Request.RequoteURLRequest) });
                // The response type comes from the Policy.Response namespace, paired with a
                // request from Policy.Request.
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.Response.RequoteURLResponse>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<bool>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPolicyApi.IsRequoteEligible(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.Request.RequoteURLRequest request)
            {
                // The same RequoteURLRequest instance type as GetRequoteBridgeURL goes into slot
                // 0. A caller can build one request and pass it to both methods.
                var arguments = new object[] { request };
                // The name "IsRequoteEligible" has no Async suffix either. A suffix added in only
                // one place would break the lookup.
                var func = requestBuilder.BuildRestResultFuncForMethod("IsRequoteEligible", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.Request.RequoteURLRequest) });
                // The answer comes back as ApiResponse<bool>. Check the response status before
                // treating Content as the eligibility result.
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<bool>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<bool>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPolicyApi.SaveMarketingInfoDataAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.Request.SaveMarketingInfoDataRequest request)
            {
                // The request is passed through unchanged. This method does not inspect or copy it
                // before handing it to the delegate.
                var arguments = new object[] { request };
                // The builder resolves the endpoint by the name SaveMarketingInfoDataAsync and its
                // one request type.
                var func = requestBuilder.BuildRestResultFuncForMethod("SaveMarketingInfoDataAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.Request.SaveMarketingInfoDataRequest) });
                // The bool returned in the response body is the only result of this save. No other
                // data is carried back to the caller.
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<bool>>)func(Client, arguments);
            }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<bool>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IPolicyApi.HasPhysicalDamageRestrictionAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.HasPhysicalDamageRestrictionRequest request)
            {
                // The request type comes from the Endorsements namespace, unlike the other policy
                // methods, but it is packed the same way.
                var arguments = new object[] { request };
                // The type array must list HasPhysicalDamageRestrictionRequest exactly as the
                // contract declares it, including its namespace.
                var func = requestBuilder.BuildRestResultFuncForMethod("HasPhysicalDamageRestrictionAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request.HasPhysicalDamageRestrictionRequest) });
                // This is the last policy method. Its cast to ApiResponse<bool> follows the same
                // rule as the others: it only succeeds if the delegate's task type matches.
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<bool>>)func(Client, arguments);
            }
        }
        /// <summary>
        /// Profile client. Unlike the policy class above, it exposes each operation as a public
        /// method and also implements the IProfileApi members explicitly by forwarding to those
        /// public methods. The same call therefore works whether it is made through the class type
        /// or through the interface. The attributes keep the class out of coverage reports, mark it
        /// as non-user code for the debugger, and hide it from editor completion.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::SyleVel.LorsaRio.Shared.ClientRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class SyleVelLorsaRioSharedClientCoreApiContractsIProfileApi : global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IProfileApi
        {
            /// <inheritdoc />
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Set once in the constructor and read by every method to resolve its delegate. It is
            /// readonly, so it cannot be replaced after construction.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public SyleVelLorsaRioSharedClientCoreApiContractsIProfileApi(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                // Neither constructor argument is checked. A null builder only surfaces as an
                // exception on the first method call, not here.
                Client = client;
                // The "this." qualifier is needed because the parameter has the same name as the
                // field.
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.LoadPhoneNumbersResponse>> GetPhoneNumbersAsync(int policyId)
            {
                // The int is boxed into the array. For example, GetPhoneNumbersAsync(7) passes {
                // (object)7 } to the delegate.
                var arguments = new object[] { policyId };
                // This class and the policy class both have methods that return
                // LoadPhoneNumbersResponse, but they use different names, so each resolves through
                // its own method name.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetPhoneNumbersAsync", new global::System.Type[] { typeof(int) });
                // Every public method returns the delegate's task directly, so exceptions raised
                // while building or sending the request reach the caller when it awaits the task.
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.LoadPhoneNumbersResponse>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.UpdatePolicyPhoneNumbersResponse>> UpdatePhoneNumbersAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.UpdatePolicyPhoneNumbersRequest request)
            {
                // The same request type as the policy class's UpdatePhoneNumbersAsync is placed in
                // slot 0.
                var arguments = new object[] { request };
                // The name and type match the policy class's lookup exactly. The route used is
                // whatever this instance's builder maps that pair to.
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdatePhoneNumbersAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.UpdatePolicyPhoneNumbersRequest) });
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.UpdatePolicyPhoneNumbersResponse>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UserProfileResponse>> UpdateDriverPhoneNumberAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UpdateDriverPhoneNumberRequest request)
            {
                // Driver-level phone update: it takes a UserProfile request type rather than the
                // policy-level phone request above.
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateDriverPhoneNumberAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UpdateDriverPhoneNumberRequest) });
                // This method and the other driver contact methods below all return the same
                // UserProfileResponse type.
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UserProfileResponse>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UserProfileResponse>> RemoveDriverPhoneNumberAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.RemoveDriverPhoneNumberRequest request)
            {
                // Removal takes its own request type. The type array must therefore name
                // RemoveDriverPhoneNumberRequest and not the update type.
                var arguments = new object[] { request };
                // Update and remove resolve to separate contract methods because both the name and
                // the parameter type differ.
                var func = requestBuilder.BuildRestResultFuncForMethod("RemoveDriverPhoneNumberAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.RemoveDriverPhoneNumberRequest) });
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UserProfileResponse>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UserProfileResponse>> UpdateDriverEmailAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UpdateDriverEmailRequest request)
            {
                // The email update follows the same single-request pattern as the phone number
                // update above it.
                var arguments = new object[] { request };
                // The lookup key is the pair ("UpdateDriverEmailAsync", UpdateDriverEmailRequest).
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateDriverEmailAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UpdateDriverEmailRequest) });
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UserProfileResponse>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UserProfileResponse>> RemoveDriverEmailAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.RemoveDriverEmailRequest request)
            {
                // Email removal is the counterpart of UpdateDriverEmailAsync. It passes its own
                // request type in slot 0.
                var arguments = new object[] { request };
                var func = requestBuilder.BuildRestResultFuncForMethod("RemoveDriverEmailAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.RemoveDriverEmailRequest) });
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UserProfileResponse>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UserProfileResponse>> UpdateMarketingOptOutAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UpdateMarketingOptInOutRequest request)
            {
                // The request type is named OptInOut while the method name says OptOut. The
                // builder matches on the method name as written here.
                var arguments = new object[] { request };
                // Both the method name and UpdateMarketingOptInOutRequest must match the contract
                // for the lookup to succeed.
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateMarketingOptOutAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UpdateMarketingOptInOutRequest) });
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UserProfileResponse>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UserProfileResponse>> UpdateOutBoundOptOutAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UpdateOutboundOptInOutRequest request)
            {
                // The outbound preference update mirrors the marketing one but uses
                // UpdateOutboundOptInOutRequest.
                var arguments = new object[] { request };
                // The name keeps its capital B, as in "OutBound", and must match the contract
                // character for character.
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateOutBoundOptOutAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UpdateOutboundOptInOutRequest) });
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UserProfileResponse>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<bool>> GetAllowAutomatedCalloutsAsync(int agentId)
            {
                // This is the only method here keyed by agentId rather than policyId or a request
                // object. It is still boxed into slot 0.
                var arguments = new object[] { agentId };
                // Only typeof(int) is listed. GetPhoneNumbersAsync also takes a single int, so the
                // name alone selects this endpoint.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetAllowAutomatedCalloutsAsync", new global::System.Type[] { typeof(int) });
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<bool>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.ExternalServices.UserPreferences.ViewTextingCampaignPreferencesResponse>> GetTextCampaignPreferenceAsync(global::SyleVel.LorsaRio.ExternalServices.UserPreferences.ViewTextingCampaignPreferencesRequest request)
            {
                // The request and response types come from the ExternalServices.UserPreferences
                // namespace, not from Models.
                var arguments = new object[] { request };
                // Reading the texting preference resolves by name and type like every other call.
                // No caching is done in this method.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetTextCampaignPreferenceAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.ExternalServices.UserPreferences.ViewTextingCampaignPreferencesRequest) });
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.ExternalServices.UserPreferences.ViewTextingCampaignPreferencesResponse>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.ExternalServices.UserPreferences.SaveTextingPreferenceResponse>> SaveTextCampaignPreferenceAsync(global::SyleVel.LorsaRio.ExternalServices.UserPreferences.SaveTextingPreferenceRequest request)
            {
                // The save request is passed unchanged to the delegate, following the read method
                // above.
                var arguments = new object[] { request };
                // The request type SaveTextingPreferenceRequest differs in naming from the
                // method's "TextCampaign" wording. The lookup uses both exactly as written.
                var func = requestBuilder.BuildRestResultFuncForMethod("SaveTextCampaignPreferenceAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.ExternalServices.UserPreferences.SaveTextingPreferenceRequest) });
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.ExternalServices.UserPreferences.SaveTextingPreferenceResponse>>)func(Client, arguments);
            }

            /// <inheritdoc />
            public global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Generic.GenericResponse>> AddPolicyNoteAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.AddPolicyNoteRequest request)
            {
                // The note request is a Policy model, although this method sits in the profile
                // contract.
                var arguments = new object[] { request };
                // The parameter type must be AddPolicyNoteRequest exactly as the contract declares
                // it.
                var func = requestBuilder.BuildRestResultFuncForMethod("AddPolicyNoteAsync", new global::System.Type[] { typeof(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.AddPolicyNoteRequest) });
                // The result is a GenericResponse wrapped in ApiResponse. The explicit IProfileApi
                // member for this method forwards here, so both entry points return this same
                // task.
                return (global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Generic.GenericResponse>>)func(Client, arguments);
            }
            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.LoadPhoneNumbersResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IProfileApi.GetPhoneNumbersAsync(int policyId)
            { return GetPhoneNumbersAsync(policyId); }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.UpdatePolicyPhoneNumbersResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IProfileApi.UpdatePhoneNumbersAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.UpdatePolicyPhoneNumbersRequest request)
            { return UpdatePhoneNumbersAsync(request); }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UserProfileResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IProfileApi.UpdateDriverPhoneNumberAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UpdateDriverPhoneNumberRequest request)
            { return UpdateDriverPhoneNumberAsync(request); }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UserProfileResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IProfileApi.RemoveDriverPhoneNumberAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.RemoveDriverPhoneNumberRequest request)
            { return RemoveDriverPhoneNumberAsync(request); }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UserProfileResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IProfileApi.UpdateDriverEmailAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UpdateDriverEmailRequest request)
            { return UpdateDriverEmailAsync(request); }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UserProfileResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IProfileApi.RemoveDriverEmailAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.RemoveDriverEmailRequest request)
            { return RemoveDriverEmailAsync(request); }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UserProfileResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IProfileApi.UpdateMarketingOptOutAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UpdateMarketingOptInOutRequest request)
            { return UpdateMarketingOptOutAsync(request); }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UserProfileResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IProfileApi.UpdateOutBoundOptOutAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.UserProfile.UpdateOutboundOptInOutRequest request)
            { return UpdateOutBoundOptOutAsync(request); }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<bool>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IProfileApi.GetAllowAutomatedCalloutsAsync(int agentId)
            { return GetAllowAutomatedCalloutsAsync(agentId); }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.ExternalServices.UserPreferences.ViewTextingCampaignPreferencesResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IProfileApi.GetTextCampaignPreferenceAsync(global::SyleVel.LorsaRio.ExternalServices.UserPreferences.ViewTextingCampaignPreferencesRequest request)
            { return GetTextCampaignPreferenceAsync(request); }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.ExternalServices.UserPreferences.SaveTextingPreferenceResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IProfileApi.SaveTextCampaignPreferenceAsync(global::SyleVel.LorsaRio.ExternalServices.UserPreferences.SaveTextingPreferenceRequest request)
            { return SaveTextCampaignPreferenceAsync(request); }

            /// <inheritdoc />
            global::System.Threading.Tasks.Task<global::Refit.ApiResponse<global::SyleVel.LorsaRio.Models.API.Rest.NPSInternalProxyService.Generic.GenericResponse>> global::SyleVel.LorsaRio.Shared.Client.Core.ApiContracts.IProfileApi.AddPolicyNoteAsync(global::SyleVel.LorsaRio.Models.BusinessEntity.Policy.AddPolicyNoteRequest request)
            { return AddPolicyNoteAsync(request); }

        }
    }
}
#pragma warning restore
