/*
 * Forwards quote-workflow operations such as driver and vehicle saves, rule evaluation, coverages,
 * rating, bind, draft dates, payment gateway and e-signature to the IQuoteApi client. Each call
 * goes through IApiCallWrapper.ExAsync. Calls that return Refit's ApiResponse envelope are checked
 * with IsValidResponse, and a GenericFailureResponse object replaces the content when the check
 * fails. Calls that return a QuoteResponse directly have their Successful, Messages, Data and
 * Context copied into a new instance without any check, and a few return or discard the wrapped
 * result as is. The class keeps no state beyond its three injected dependencies and enforces no
 * call order, so any sequencing of quote steps is left to callers.
 */
using AutoMapper;
using SyleVel.LorsaRio.Models.BusinessEntity;
using SyleVel.LorsaRio.Models.BusinessEntity.Esignature;
using SyleVel.LorsaRio.Models.BusinessEntity.Payments;
using SyleVel.LorsaRio.Models.BusinessEntity.Payments.Response;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Services;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.Coverages;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.LoadQuoteData;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.Rate;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.Underwriting;
using SyleVel.LorsaRio.Models.BusinessEntity.Quote.VendorData;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.Standard.Models.Enums;
using Refit;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Quote
{
    /// <summary>
    /// IsValidResponse and GenericFailureResponse come from BaseService. Every public method here
    /// calls exactly one _quoteApi method and adds only result shaping on top of it.
    /// </summary>
    public class QuoteService : BaseService, IQuoteService
    {
        /// <summary>
        /// Every method routes its API call through ExAsync instead of awaiting _quoteApi directly.
        /// Whatever handling ExAsync applies to the delegate is therefore shared by all calls in
        /// this class.
        /// </summary>
        protected readonly IApiCallWrapper _wrap;
        protected readonly ILookupApi _lookupApi;
        /// <summary>
        /// The return types of its methods include Refit's ApiResponse and IApiResponse. That split
        /// decides which of the result-shaping patterns below each method uses.
        /// </summary>
        protected readonly IQuoteApi _quoteApi;

        /// <summary>
        /// The dependencies are stored as given, with no null checks. A missing dependency shows up
        /// only when a method first dereferences the field.
        /// </summary>
        public QuoteService(ILookupApi lookupApi, IApiCallWrapper wrap, IQuoteApi quoteApi)
        {
            _lookupApi = lookupApi;
            _wrap = wrap;
            _quoteApi = quoteApi;
        }

        /// <summary>
        /// The API returns a QuoteResponse rather than a Refit envelope, so IsValidResponse is not
        /// used. The four fields are copied into a new object, and its success is exactly the
        /// Successful flag the call produced.
        /// </summary>
        public async Task<QuoteResponse<QuoteDriver>> SavePrimaryDriverAsync(QuoteRequest<QuoteDriver> request)
        {
            var response = await _wrap.ExAsync<QuoteResponse<QuoteDriver>>(async () =>
            {
                return await _quoteApi.SavePrimaryDriverAsync(request);
            });

            return new QuoteResponse<QuoteDriver>
            {
                Successful = response.Successful,
                Messages = response.Messages,
                Data = response.Data,
                Context = response.Context
            };
        }
        /// <summary>
        /// ExAsync yields Refit's ApiResponse here. If IsValidResponse rejects it, the generic
        /// failure object is returned instead of a payload. Otherwise the deserialized Content is
        /// handed back unchanged, including its own success flag.
        /// </summary>
        public async Task<ValueResponse<bool>> IsInstallmentAvailableAsync(QuoteContext context)
        {
            var response = await _wrap.ExAsync<ApiResponse<ValueResponse<bool>>>(async () =>
            {
                return await _quoteApi.IsInstallmentAvailableAsync(context);
            });
            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<ValueResponse<bool>>();
            }
            return response.Content;
        }

        /// <summary>
        /// Only the QuoteContext is sent, and no payment method is named in the call. The
        /// validation and fallback work as in IsInstallmentAvailableAsync.
        /// </summary>
        public async Task<ValueResponse<bool>> SetPaymentMethodDefaultAsync(QuoteContext context)
        {
            var response = await _wrap.ExAsync<ApiResponse<ValueResponse<bool>>>(async () =>
            {
                return await _quoteApi.SetPaymentMethodDefaultAsync(context);
            });
            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<ValueResponse<bool>>();
            }
            return response.Content;
        }

        /// <summary>
        /// The PageName value is forwarded unchanged, so the rule results depend on the page passed
        /// in. A rejected envelope yields the generic failure, never a partial QuoteRulesResponse.
        /// </summary>
        public async Task<ValueResponse<QuoteRulesResponse>> EvaluateBusinessRulesAsync(QuoteContext context, PageName pageName)
        {
            var response = await _wrap.ExAsync<ApiResponse<ValueResponse<QuoteRulesResponse>>>(async () =>
            {
                return await _quoteApi.EvaluateBusinessRulesAsync(context, pageName);
            });
            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<ValueResponse<QuoteRulesResponse>>();
            }
            return response.Content;
        }
        /// <summary>
        /// This differs from EvaluateBusinessRulesAsync only in the endpoint and in its QuoteRefer
        /// payload. The validation and the fallback object are the same.
        /// </summary>
        public async Task<ValueResponse<QuoteRefer>> ExecuteApplicationRulesAsync(QuoteContext context, PageName pageName)
        {
            var response = await _wrap.ExAsync<ApiResponse<ValueResponse<QuoteRefer>>>(async () =>
            {
                return await _quoteApi.ExecuteApplicationRulesAsync(context, pageName);
            });
            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<ValueResponse<QuoteRefer>>();
            }
            return response.Content;
        }
        /// <summary>
        /// The name has no Async suffix, but the method still returns a Task and callers must await
        /// it.
        /// </summary>
        public async Task<ValueResponse<bool>> RemoveRulesBeforeBind(QuoteContext context)
        {
            var response = await _wrap.ExAsync<ApiResponse<ValueResponse<bool>>>(async () =>
            {
                return await _quoteApi.RemoveRulesBeforeBind(context);
            });
            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<ValueResponse<bool>>();
            }
            return response.Content;
        }

        /// <summary>
        /// Only the context is sent. The bool comes from the server when the envelope is valid and
        /// from GenericFailureResponse otherwise.
        /// </summary>
        public async Task<ValueResponse<bool>> OrderCreditAsync(QuoteContext context)
        {
            var response = await _wrap.ExAsync<ApiResponse<ValueResponse<bool>>>(async () =>
            {
                return await _quoteApi.OrderCreditAsync(context);
            });
            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<ValueResponse<bool>>();
            }
            return response.Content;
        }

        /// <summary>
        /// This has the same shape as OrderCreditAsync but calls the current-carrier endpoint.
        /// </summary>
        public async Task<ValueResponse<bool>> OrderCurrentCarrierAsync(QuoteContext context)
        {
            var response = await _wrap.ExAsync<ApiResponse<ValueResponse<bool>>>(async () =>
            {
                return await _quoteApi.OrderCurrentCarrierAsync(context);
            });
            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<ValueResponse<bool>>();
            }
            return response.Content;
        }

        /// <summary>
        /// This has the same copy-through shape as SavePrimaryDriverAsync, but against the general
        /// driver endpoint.
        /// </summary>
        public async Task<QuoteResponse<QuoteDriver>> SaveDriverAsync(QuoteRequest<QuoteDriver> request)
        {
            var response = await _wrap.ExAsync<QuoteResponse<QuoteDriver>>(async () =>
            {
                return await _quoteApi.SaveDriverAsync(request);
            });

            return new QuoteResponse<QuoteDriver>
            {
                Successful = response.Successful,
                Messages = response.Messages,
                Data = response.Data,
                Context = response.Context
            };
        }

        /// <summary>
        /// Here pageName is a plain string, unlike the PageName enum taken by the rule methods, so
        /// no enum value constrains what is sent.
        /// </summary>
        public async Task<ValueResponse<bool>> SaveUWQuestionsAsync(QuoteRequest<List<UWQuestionDisplay>> request, string pageName)
        {
            var response = await _wrap.ExAsync<ApiResponse<ValueResponse<bool>>>(async () =>
            {
                return await _quoteApi.SaveUWQuestionsAsync(request, pageName);
            });

            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<ValueResponse<bool>>();
            }
            return response.Content;

        }

        /// <summary>
        /// No envelope is involved in the rating call. A failure reaches the caller only through
        /// the Successful and Messages values in the returned QuoteResponse, which are copied as
        /// they are.
        /// </summary>
        public async Task<QuoteResponse<QuoteBillingDataResponse>> GetRateAsync(QuoteRequest<QuoteBillingDataRequest> request)
        {
            var response = await _wrap.ExAsync<QuoteResponse<QuoteBillingDataResponse>>(async () =>
            {
                return await _quoteApi.GetRateAsync(request);
            });

            return new QuoteResponse<QuoteBillingDataResponse>
            {
                Successful = response.Successful,
                Messages = response.Messages,
                Data = response.Data,
                Context = response.Context
            };
        }

        /// <summary>
        /// The bind result is copied field by field in the same way, with no validity check of its
        /// own.
        /// </summary>
        public async Task<QuoteResponse<ProcessBindResponse>> ProcessBindAsync(QuoteRequest<ProcessBindRequest> request)
        {
            var response = await _wrap.ExAsync<QuoteResponse<ProcessBindResponse>>(async () =>
            {
                return await _quoteApi.ProcessBindAsync(request);
            });

            return new QuoteResponse<ProcessBindResponse>
            {
                Successful = response.Successful,
                Messages = response.Messages,
                Data = response.Data,
                Context = response.Context
            };
        }

        /// <summary>
        /// draftDay goes to the API without any range check here. Any limit on valid days therefore
        /// has to come from the server.
        /// </summary>
        public async Task<QuoteResponse<GetAutoPayDraftResponse>> GetDraftDatesAsync(QuoteContext context, int draftDay)
        {
            var response = await _wrap.ExAsync<QuoteResponse<GetAutoPayDraftResponse>>(async () =>
            {
                return await _quoteApi.GetDraftDatesAsync(context, draftDay);
            });
            return new QuoteResponse<GetAutoPayDraftResponse>
            {
                Successful = response.Successful,
                Messages = response.Messages,
                Data = response.Data,
                Context = response.Context
            };
        }

        /// <summary>
        /// This is the only method that returns ExAsync's result directly, with neither validation
        /// nor copying. Whatever ExAsync produces on failure reaches the caller unchanged.
        /// </summary>
        public async Task<GetEsignatureURLWithStatusResponse> GetEsigStatusNotificationWithUrlAsync(ProduceEsignatureUrlRequest request)
        {
            return await _wrap.ExAsync<GetEsignatureURLWithStatusResponse>(async () =>
            {
                return await _quoteApi.GetEsigStatusNotificationWithUrlAsync(request);
            });
        }

        /// <summary>
        /// The API returns a bare ValueResponse, so validity is judged here rather than by
        /// IsValidResponse. GenericFailureResponse is called without the response, so on failure
        /// the server's response object is not passed on.
        /// </summary>
        public async Task<ValueResponse<GetPaymentGatewayURLResponse>> GetPaymentGatewayURL(GetPaymentGatewayURLRequest request)
        {
            var response = await _wrap.ExAsync<ValueResponse<GetPaymentGatewayURLResponse>>(async () =>
            {
                return await _quoteApi.GetPaymentGatewayURL(request);
            });

            // A null result and a result with Successful false both lead to the same generic
            // failure.
            if (response == null || !response.Successful)
            {
                return GenericFailureResponse<ValueResponse<GetPaymentGatewayURLResponse>>();
            }

            return response;
        }

        /// <summary>
        /// The request maps string keys to display composition data. The result maps string keys to
        /// vehicle coverage lists, and this method transforms neither the keys nor the lists.
        /// </summary>
        public async Task<ValueResponse<Dictionary<string, List<VehicleCoverageData>>>> GetQuoteCoveragesAsync(QuoteRequest<IDictionary<string, CoverageDisplayCompositionData>> request)
        {
            var response = await _wrap.ExAsync<ApiResponse<ValueResponse<Dictionary<string, List<VehicleCoverageData>>>>>(async () =>
            {
                return await _quoteApi.GetQuoteCoveragesAsync(request);
            });

            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<ValueResponse<Dictionary<string, List<VehicleCoverageData>>>>();
            }
            return response.Content;
        }

        /// <summary>
        /// The parameter named request is a QuoteContext, and it is passed to
        /// GetEnhancedFeaturesAndProducts, whose name has no Async suffix.
        /// </summary>
        public async Task<ValueResponse<Dictionary<string, List<AdditionalCoverage>>>> GetEnhancedFeaturesAndProductsAsync(QuoteContext request)
        {
            var response = await _wrap.ExAsync<ApiResponse<ValueResponse<Dictionary<string, List<AdditionalCoverage>>>>>(async () =>
            {
                return await _quoteApi.GetEnhancedFeaturesAndProducts(request);
            });

            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<ValueResponse<Dictionary<string, List<AdditionalCoverage>>>>();
            }
            return response.Content;
        }

        /// <summary>
        /// Liability coverages are saved through the envelope pattern. The returned bool is the
        /// server's content, or the generic failure if the envelope is rejected.
        /// </summary>
        public async Task<ValueResponse<bool>> SaveLiabilityCoveragesAsync(QuoteRequest<SaveCoveragesRequest> request)
        {
            var response = await _wrap.ExAsync<ApiResponse<ValueResponse<bool>>>(async () =>
            {
                return await _quoteApi.SaveLiabilityCoveragesAsync(request);
            });

            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<ValueResponse<bool>>();
            }
            return response.Content;
        }

        /// <summary>
        /// The list of additional coverages is sent as given. This method does no filtering or
        /// deduplication.
        /// </summary>
        public async Task<ValueResponse<bool>> SaveEnhancedFeaturesAndProductsAsync(QuoteRequest<List<AdditionalCoverage>> request)
        {
            var response = await _wrap.ExAsync<ApiResponse<ValueResponse<bool>>>(async () =>
            {
                return await _quoteApi.SaveEnhancedFeaturesAndProducts(request);
            });

            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<ValueResponse<bool>>();
            }
            return response.Content;
        }

        /// <summary>
        /// Per-vehicle coverage rows are sent as one list. Success or failure applies to the call
        /// as a whole, with no per-row result.
        /// </summary>
        public async Task<ValueResponse<bool>> SaveVehicleCoveragesAsync(QuoteRequest<List<SaveVehicleCoverageData>> request)
        {
            var response = await _wrap.ExAsync<ApiResponse<ValueResponse<bool>>>(async () =>
            {
                return await _quoteApi.SaveVehicleCoveragesAsync(request);
            });

            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<ValueResponse<bool>>();
            }
            return response.Content;
        }

        /// <summary>
        /// The limits response is passed through unchanged on success, and the generic failure
        /// replaces it otherwise.
        /// </summary>
        public async Task<ValueResponse<GetValidCoverageLimitsResponse>> GetValidCoverageLimitsAsync(QuoteRequest<GetValidCoverageLimitsRequest> request)
        {
            var response = await _wrap.ExAsync<ApiResponse<ValueResponse<GetValidCoverageLimitsResponse>>>(async () =>
            {
                return await _quoteApi.GetValidCoverageLimitsAsync(request);
            });

            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<ValueResponse<GetValidCoverageLimitsResponse>>();
            }
            return response.Content;
        }

        /// <summary>
        /// Only the context is sent. The bool result follows the same validation as the other
        /// envelope methods.
        /// </summary>
        public async Task<ValueResponse<bool>> EvaluateCoverageRulesAsync(QuoteContext request)
        {
            var response = await _wrap.ExAsync<ApiResponse<ValueResponse<bool>>>(async () =>
            {
                return await _quoteApi.EvaluateCoverageRulesAsync(request);
            });

            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<ValueResponse<bool>>();
            }
            return response.Content;
        }

        /// <summary>
        /// The API wraps a QuoteResponse, not a ValueResponse, in Refit's envelope. That is why
        /// this method builds its own failure object instead of calling GenericFailureResponse.
        /// </summary>
        public async Task<QuoteResponse<GetQuoteDataResponse>> GetLoadQuoteDataAsync(QuoteRequest<GetQuoteDataRequest> request)
        {
            var response = await _wrap.ExAsync<ApiResponse<QuoteResponse<GetQuoteDataResponse>>>(async () =>
            {
                return await _quoteApi.GetLoadQuoteDataAsync(request);
            });

            // On failure only Successful is set to false, and Messages, Data and Context keep
            // their defaults. Callers must check Successful before reading Data.
            if (!IsValidResponse(response))
            {
                return new QuoteResponse<GetQuoteDataResponse>
                {
                    Successful = false
                };
            }

            // On success the inner QuoteResponse's fields are copied into a new instance, the same
            // way the direct QuoteResponse methods copy theirs.
            return new QuoteResponse<GetQuoteDataResponse>
            {
                Successful = response.Content.Successful,
                Messages = response.Content.Messages,
                Data = response.Content.Data,
                Context = response.Content.Context
            };
        }

        /// <summary>
        /// The marketing data points are sent as one list, with the usual envelope check and
        /// generic fallback.
        /// </summary>
        public async Task<ValueResponse<bool>> SaveQuoteMarketingInfoDataAsync(QuoteRequest<List<QuoteMarketingDataPoints>> request)
        {
            var response = await _wrap.ExAsync<ApiResponse<ValueResponse<bool>>>(async () =>
            {
                return await _quoteApi.SaveQuoteMarketingInfoDataAsync(request);
            });

            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<ValueResponse<bool>>();
            }
            return response.Content;
        }

        /// <summary>
        /// The saved vehicle result is copied through like the driver saves, with no validity check
        /// here.
        /// </summary>
        public async Task<QuoteResponse<QuoteVehicle>> SaveVehicleAsync(QuoteRequest<QuoteVehicle> request)
        {
            var response = await _wrap.ExAsync<QuoteResponse<QuoteVehicle>>(async () =>
            {
                return await _quoteApi.SaveVehicleAsync(request);
            });

            return new QuoteResponse<QuoteVehicle>
            {
                Successful = response.Successful,
                Messages = response.Messages,
                Data = response.Data,
                Context = response.Context
            };
        }

        /// <summary>
        /// The request carries a QuoteVehicle, but the response data is a QuoteRefer. All four
        /// fields are copied over unchanged.
        /// </summary>
        public async Task<QuoteResponse<QuoteRefer>> ValidateVehicleAsync(QuoteRequest<QuoteVehicle> request)
        {
            var response = await _wrap.ExAsync<QuoteResponse<QuoteRefer>>(async () =>
            {
                return await _quoteApi.ValidateVehicleAsync(request);
            });

            return new QuoteResponse<QuoteRefer>
            {
                Successful = response.Successful,
                Messages = response.Messages,
                Data = response.Data,
                Context = response.Context
            };
        }

        /// <summary>
        /// The prior policy data travels inside QuoteAdditionalData, and the bool result follows
        /// the envelope pattern.
        /// </summary>
        public async Task<ValueResponse<bool>> SetPriorPolicyInfo(QuoteRequest<QuoteAdditionalData> request)
        {
            var response = await _wrap.ExAsync<ApiResponse<ValueResponse<bool>>>(async () =>
            {
                return await _quoteApi.SetPriorPolicyInfo(request);
            });
            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<ValueResponse<bool>>();
            }
            return response.Content;
        }

        /// <summary>
        /// State and number are sent as separate strings. On a rejected envelope the caller gets
        /// the generic failure, not an empty string array, so the array cannot be read without
        /// checking success first.
        /// </summary>
        public async Task<ValueResponse<string[]>> ValidateLicenseAsync(string licenseState, string licenseNumber)
        {
            var response = await _wrap.ExAsync<ApiResponse<ValueResponse<string[]>>>(async () =>
            {
                return await _quoteApi.ValidateLicenseAsync(licenseState, licenseNumber);
            });
            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<ValueResponse<string[]>>();
            }
            return response.Content;
        }

        /// <summary>
        /// The ApiResponse from the save is awaited but not inspected. The caller always gets a new
        /// ValueResponse&lt;bool&gt; built with default values, so the return value says nothing
        /// about whether the snapshot was stored.
        /// </summary>
        public async Task<ValueResponse<bool>> SaveSnapshotAsync(QuoteRequest<UISnapshotData> request)
        {
            await _wrap.ExAsync<ApiResponse<bool>>(async () =>
            {
                return await _quoteApi.SaveSnapshotAsync(request);
            });
            return new ValueResponse<bool>();
        }

        /// <summary>
        /// Any exception from ExAsync or the API call is caught and dropped, and the Task completes
        /// normally either way. Callers therefore cannot detect a failed release.
        /// </summary>
        public async Task ReleaseScheduledJobs(QuoteContext quoteContext)
        {
            try
            {
                await _wrap.ExAsync<IApiResponse>(async () =>
                {
                    return await _quoteApi.ReleaseScheduledJobs(quoteContext);
                });
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The parameter named quoteContext is a full QuoteRequest&lt;QuoteDriver&gt;, and driverId
        /// is sent beside it. The result is copied like the driver saves.
        /// </summary>
        public async Task<QuoteResponse<QuoteDriver>> DeleteDriver(QuoteRequest<QuoteDriver> quoteContext, int driverId)
        {
            var response = await _wrap.ExAsync<QuoteResponse<QuoteDriver>>(async () =>
            {
                return await _quoteApi.DeleteDriver(quoteContext, driverId);
            });

            return new QuoteResponse<QuoteDriver>
            {
                Successful = response.Successful,
                Messages = response.Messages,
                Data = response.Data,
                Context = response.Context
            };
        }

        /// <summary>
        /// Saving additional info returns rule results rather than a bool. On rejection the generic
        /// QuoteRulesResponse failure is returned.
        /// </summary>
        public async Task<ValueResponse<QuoteRulesResponse>> SaveQuoteAdditionalInfoAsync(QuoteRequest<SaveQuoteAdditionalInfoRequest> request)
        {
            var response = await _wrap.ExAsync<ApiResponse<ValueResponse<QuoteRulesResponse>>>(async () =>
            {
                return await _quoteApi.SaveQuoteAdditionalInfoAsync(request);
            });

            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<ValueResponse<QuoteRulesResponse>>();
            }
            return response.Content;
        }

        /// <summary>
        /// ipAddress is forwarded as given. Both bools in the returned Tuple come from the server's
        /// content and are not interpreted here.
        /// </summary>
        public async Task<ValueResponse<Tuple<bool, bool>>> IsFraudCheck(QuoteContext context, string ipAddress)
        {
            var response = await _wrap.ExAsync<ApiResponse<ValueResponse<Tuple<bool, bool>>>>(async () =>
            {
                return await _quoteApi.IsFraudCheck(context, ipAddress);
            });

            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<ValueResponse<Tuple<bool, bool>>>();
            }
            return response.Content;
        }

        /// <summary>
        /// This public name differs from the API method it calls, SaveAdditionalInterest. The
        /// lienholder request is passed through unchanged.
        /// </summary>
        public async Task<ValueResponse<bool>> SaveVehicleAdditionalInterestAsync(QuoteRequest<LienholderInfoDataRequest> request)
        {
            var response = await _wrap.ExAsync<ApiResponse<ValueResponse<bool>>>(async () =>
            {
                return await _quoteApi.SaveAdditionalInterest(request);
            });

            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<ValueResponse<bool>>();
            }
            return response.Content;
        }

        /// <summary>
        /// This mirrors SaveVehicleAdditionalInterestAsync but calls RemoveAdditionalInterest, with
        /// the same request type and the same envelope handling.
        /// </summary>
        public async Task<ValueResponse<bool>> RemoveVehicleAdditionalInterestAsync(QuoteRequest<LienholderInfoDataRequest> request)
        {
            var response = await _wrap.ExAsync<ApiResponse<ValueResponse<bool>>>(async () =>
            {
                return await _quoteApi.RemoveAdditionalInterest(request);
            });

            if (!IsValidResponse(response))
            {
                return GenericFailureResponse<ValueResponse<bool>>();
            }
            return response.Content;
        }
    }
}
