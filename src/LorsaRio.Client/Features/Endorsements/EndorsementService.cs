/*
 * Client-side service that turns each endorsement operation into one call on an IEndorsementApi
 * client, run through IApiCallWrapper.ExAsync, and reshapes the reply into a GenericResponse or
 * ValueResponse<T>. Every method follows the same three steps: build or pass through a request,
 * await the wrapped API call, then either return BaseService's GenericFailureResponse or copy
 * Successful, usually Messages, and a payload out of result.Content. The earlier methods gate on
 * BaseService's IsValidResponse, while the additional-interest, coverage, rate, validation,
 * preview, billing, finish and history methods gate only on IsSuccessStatusCode. The class keeps
 * no mutable state beyond the two injected dependencies, so calls do not depend on one another
 * inside this class. The BundleKey that CreateEndorsementAsync returns has the same type as the
 * key the question, rate-change, validation and preview methods take.
 */
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements;
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.Endorsements.Response;
using SyleVel.LorsaRio.Shared.Client.Core.ApiContracts;
using SyleVel.LorsaRio.Shared.Client.Core.Models;
using SyleVel.LorsaRio.Shared.Client.Core.Services;

namespace SyleVel.LorsaRio.Shared.Client.Features.Endorsements;

/// <summary>
/// Implements IEndorsementService on top of BaseService, which supplies the IsValidResponse check
/// and the GenericFailureResponse&lt;T&gt; factory used by every method below.
/// </summary>
public class EndorsementService : BaseService, IEndorsementService
{
    /// <summary>
    /// Typed API client holding one method per endorsement endpoint; it is assigned only in the
    /// constructor and never replaced.
    /// </summary>
    protected readonly IEndorsementApi _endorsementApi;
    /// <summary>
    /// Wrapper that every API call is routed through via ExAsync, so all endpoint calls here share
    /// its handling of the awaited call.
    /// </summary>
    protected readonly IApiCallWrapper _wrap;

    public EndorsementService( IEndorsementApi endorsementApi, IApiCallWrapper wrap )
    {
        _endorsementApi = endorsementApi;
        _wrap = wrap;
    }

    /// <summary>
    /// Is Policy Eligible For Endorsements
    /// </summary>
    /// <param name="policyNumber"></param>
    /// <returns></returns>
    public async Task<ValueResponse<bool>> IsPolicyEligibleForEndorsementsAsync( string policyNumber )
    {
        // The lambda defers the API call so the wrapper controls when and how it is awaited,
        // rather than receiving an already-started task.
        var result = await _wrap.ExAsync( async () =>
                            await _endorsementApi.IsPolicyEligibleForEndorsementsAsync( policyNumber ) );

        // A reply that fails BaseService's check short-circuits to a generic failure, so
        // result.Content is never read for such replies.
        if ( !IsValidResponse( result ) )
        {
            return GenericFailureResponse<ValueResponse<bool>>();
        }

        // Unlike the other methods, Successful is set to true here rather than copied from the
        // reply, and the payload is result.Content itself, the eligibility flag as returned by the
        // API.
        return new ValueResponse<bool> { Successful = true, Value = result.Content };
    }


    /// <summary>
    /// Start Endorsement
    /// </summary>
    /// <param name="quoteNumber"></param>
    /// <param name="endorsementEffectiveDate"></param>
    /// <returns></returns>
    public async Task<ValueResponse<BundleKey>> CreateEndorsementAsync( int quoteNumber, DateTime endorsementEffectiveDate )
    {
        // The quote number and effective date are packed into a StartEndorsementBundleRequest
        // built inline, so callers never construct the request type themselves.
        var result = await _wrap.ExAsync( async () =>
                             await _endorsementApi.CreateEndorsementAsync( new StartEndorsementBundleRequest
                             {
                                 QuoteNumber = quoteNumber,
                                 EffectiveDate = endorsementEffectiveDate
                             } )
                         );

        if ( !IsValidResponse( result ) )
        {
            return GenericFailureResponse<ValueResponse<BundleKey>>();
        }

        // Only the bundle key is surfaced from result.Content.Info; the service's Successful flag
        // and Messages pass through, so a reply can be valid yet still report Successful = false.
        return new ValueResponse<BundleKey>
        {
            Successful = result.Content.Successful,
            Messages = result.Content.Messages,
            Value = result.Content.Info.Key
        };
    }

    /// <summary>
    /// Add Driver for Endorsement
    /// </summary>
    public async Task<GenericResponse> AddDriverAsync( AddDriverBundleRequest request )
    {
        // Passes the caller's request object through unchanged; the method adds no validation of
        // its own.
        var result = await _wrap.ExAsync( async () =>
                             await _endorsementApi.AddDriverAsync( request )
                         );

        if ( !IsValidResponse( result ) )
        {
            return GenericFailureResponse<GenericResponse>();
        }

        // Only Successful and Messages are copied, so callers learn the outcome but receive no
        // payload from this call.
        return new GenericResponse
        {
            Successful = result.Content.Successful,
            Messages = result.Content.Messages
        };
    }

    /// <summary>
    /// Add Vehicle for Endorsement
    /// </summary>
    public async Task<GenericResponse> AddVehicleAsync( AddVehicleBundleRequest request )
    {
        // Same pass-through pattern as AddDriverAsync, targeting the vehicle endpoint.
        var result = await _wrap.ExAsync( async () =>
                             await _endorsementApi.AddVehicleAsync( request )
                         );

        if ( !IsValidResponse( result ) )
        {
            return GenericFailureResponse<GenericResponse>();
        }

        return new GenericResponse
        {
            Successful = result.Content.Successful,
            Messages = result.Content.Messages
        };
    }

    /// <summary>
    /// Add Vehicle History for Endorsement
    /// </summary>
    public async Task<GenericResponse> AddVehicleHistoryAsync( VehicleHistoryBundleRequest request )
    {
        // The API method is named VehicleHistoryAsync while this wrapper is
        // AddVehicleHistoryAsync; both refer to the same single call made here.
        var result = await _wrap.ExAsync( async () =>
                             await _endorsementApi.VehicleHistoryAsync( request )
                         );

        if ( !IsValidResponse( result ) )
        {
            return GenericFailureResponse<GenericResponse>();
        }

        return new GenericResponse
        {
            Successful = result.Content.Successful,
            Messages = result.Content.Messages
        };
    }

    /// <summary>
    /// Remove Driver for Endorsement
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<GenericResponse> RemoveDriverAsync( RemoveDriverBundleRequest request )
    {
        // Request is forwarded unchanged to the driver-removal endpoint.
        var result = await _wrap.ExAsync( async () =>
                             await _endorsementApi.RemoveDriverAsync( request )
                         );

        if ( !IsValidResponse( result ) )
        {
            return GenericFailureResponse<GenericResponse>();
        }

        // Mirrors the add methods: outcome and messages only, no payload.
        return new GenericResponse
        {
            Successful = result.Content.Successful,
            Messages = result.Content.Messages
        };
    }

    /// <summary>
    /// Remove Vehicle for Endorsement
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<GenericResponse> RemoveVehicleAsync( RemoveVehicleBundleRequest request )
    {
        // Request is forwarded unchanged to the vehicle-removal endpoint.
        var result = await _wrap.ExAsync( async () =>
                             await _endorsementApi.RemoveVehicleAsync( request )
                         );

        if ( !IsValidResponse( result ) )
        {
            return GenericFailureResponse<GenericResponse>();
        }

        return new GenericResponse
        {
            Successful = result.Content.Successful,
            Messages = result.Content.Messages
        };
    }

    /// <summary>
    /// Collect answers to Underwriting Questions
    /// </summary>
    /// <param name="bundleKey"></param>
    /// <returns></returns>
    public async Task<ValueResponse<EndorsementQuestionCollection>> GetUnderwritingQuestionsAsync( BundleKey bundleKey )
    {
        // Reading questions uses the same SyncUnderwritingQuestionsAsync endpoint as saving; the
        // only difference is the single-argument request constructor carrying just the bundle key.
        var result = await _wrap.ExAsync( async () =>
                               await _endorsementApi.SyncUnderwritingQuestionsAsync( new UnderwritingQuestionsBundleRequest( bundleKey ) )
                         );

        if ( !IsValidResponse( result ) )
        {
            return GenericFailureResponse<ValueResponse<EndorsementQuestionCollection>>();
        }

        // The question set is taken from result.Content.Questions, the same field
        // SaveUnderwritingQuestionsAsync reads.
        return new ValueResponse<EndorsementQuestionCollection>
        {
            Successful = result.Content.Successful,
            Messages = result.Content.Messages,
            Value = result.Content.Questions
        };
    }

    /// <summary>
    /// Save Answers
    /// </summary>
    /// <param name="bundleKey"></param>
    /// <param name="quoteNumber"></param>
    /// <param name="answers"></param>
    /// <returns></returns>
    public async Task<ValueResponse<EndorsementQuestionCollection>> SaveUnderwritingQuestionsAsync( BundleKey bundleKey, int quoteNumber, EndorsementQuestionCollection answers )
    {
        // The three-argument constructor adds the quote number and the answers, which is what
        // distinguishes a save from the read in GetUnderwritingQuestionsAsync on the shared
        // endpoint.
        var result = await _wrap.ExAsync( async () =>
                               await _endorsementApi.SyncUnderwritingQuestionsAsync( new UnderwritingQuestionsBundleRequest( bundleKey, quoteNumber, answers ) )
                         );

        if ( !IsValidResponse( result ) )
        {
            return GenericFailureResponse<ValueResponse<EndorsementQuestionCollection>>();
        }

        // Returns the question collection as the service sends it back after the save, not the
        // answers that were passed in.
        return new ValueResponse<EndorsementQuestionCollection>
        {
            Successful = result.Content.Successful,
            Messages = result.Content.Messages,
            Value = result.Content.Questions
        };
    }

    /// <summary>
    /// Add Additional Interest
    /// </summary>
    /// <returns>list of messages</returns>
    public async Task<GenericResponse> AddAdditionalInterestAsync( string DocumentId, int quoteId, int VehicleId, string interestType, string name, string address, string address2, string city, string state, string zip )
    {
        // The flat address and type parameters are gathered into one AdditionalInterestRequest, so
        // each call adds exactly one interest.
        var obj = new AdditionalInterestRequest()
        {
            Name = name,
            AdditionalInterestType = interestType,
            Address = address,
            Address2 = address2,
            City = city,
            State = state,
            Zip = zip
        };

        // The request's list is created empty and filled by the next statement, so
        // AdditionalInterestRequests always holds exactly one entry for this method.
        var request = new AddAdditionalInterestBundleRequest()
        {
            DocumentId = DocumentId,
            QuoteId = quoteId,
            VehicleId = VehicleId,
            AdditionalInterestRequests = new List<AdditionalInterestRequest>()
        };

        request.AdditionalInterestRequests.Add( obj );

        var result = await _wrap.ExAsync( async () =>
                             await _endorsementApi.AddAdditionalInterestAsync( request )
                         );

        // From here on only the HTTP status code gates access to result.Content, instead of
        // BaseService's IsValidResponse used by the earlier methods.
        if ( !result.IsSuccessStatusCode )
        {
            return GenericFailureResponse<GenericResponse>();
        }

        var r = new GenericResponse
        {
            Successful = result.Content.Successful,
            Messages = result.Content.Messages
        };

        return r;
    }

    /// <summary>
    /// Change Additional Interest
    /// </summary>
    /// <returns>list of messages</returns>
    public async Task<GenericResponse> ChangeAdditionalInterestAsync( string DocumentId, int quoteId, int VehicleId, string interestType )
    {
        // A single patch operation that replaces the AdditionalInterestType value with
        // interestType; it is the only field this method can change.
        var obj = new PatchDocument
        {
            Path = "AdditionalInterestType",
            Operation = "Replace",
            Value = interestType
        };

        // AdditionalInterestChanges and PatchDocument use collection-initializer syntax without
        // new, which by C# rules calls Add on lists the request types must already have created,
        // rather than assigning new lists.
        var request = new ChangeAdditionalInterestBundleRequest
        {
            DocumentId = DocumentId,
            QuoteId = quoteId,
            VehicleId = VehicleId,
            AdditionalInterestChanges =
            {
                new AdditionalInterestChange
                {
                    // The change always targets additional interest number 0; there is no
                    // parameter for choosing a different number.
                    AdditionalInterestNumber = 0,
                    PatchDocument = { obj }
                }
            }
        };

        var result = await _wrap.ExAsync( async () =>
                             await _endorsementApi.ChangeAdditionalInterestAsync( request )
                         );

        // Only a non-success status code produces the generic failure; otherwise Successful and
        // Messages are copied from the body.
        if ( !result.IsSuccessStatusCode )
        {
            return GenericFailureResponse<GenericResponse>();
        }

        var r = new GenericResponse
        {
            Successful = result.Content.Successful,
            Messages = result.Content.Messages
        };

        return r;
    }

    /// <summary>
    /// Remove Additional Interest
    /// </summary>
    /// <returns>list of messages</returns>
    public async Task<GenericResponse> RemoveAdditionalInterestAsync( string DocumentId, int quoteId, int VehicleId, string interestType, List<int> changedInterestNumbers )
    {
        // The caller's list of interest numbers is assigned directly to the request, so the same
        // list instance is serialized; the interestType parameter is not placed in the request.
        var request = new RemoveAdditionalInterestBundleRequest
        {
            DocumentId = DocumentId,
            QuoteId = quoteId,
            VehicleId = VehicleId,
            AdditionalInterestNumbers = changedInterestNumbers
        };

        var result = await _wrap.ExAsync( async () =>
                             await _endorsementApi.RemoveAdditionalInterestAsync( request )
                         );

        // Same status-code-only gate as the other additional-interest methods.
        if ( !result.IsSuccessStatusCode )
        {
            return GenericFailureResponse<GenericResponse>();
        }

        var r = new GenericResponse
        {
            Successful = result.Content.Successful,
            Messages = result.Content.Messages
        };

        return r;
    }

    /// <summary>
    /// Forwards the caller's coverage request to the ApplyCoverage endpoint and reports only the
    /// outcome and messages.
    /// </summary>
    public async Task<GenericResponse> ApplyCoveragesAsync( ApplyCoveragesBundleRequest request )
    {
        var result = await _wrap.ExAsync( async () =>
                             await _endorsementApi.ApplyCoverage( request )
                         );

        if ( !result.IsSuccessStatusCode )
        {
            return GenericFailureResponse<GenericResponse>();
        }

        var r = new GenericResponse
        {
            Successful = result.Content.Successful,
            Messages = result.Content.Messages
        };

        return r;
    }

    /// <summary>
    /// Get Endorsement Rate Change
    /// </summary>
    /// <param name="BundleKey"></param>
    /// <param name="QuoteNumber"></param>
    /// <returns></returns>
    public async Task<ValueResponse<PolicyRateChangeResponse>> GetEndorsementRateChangeAsync( BundleKey BundleKey, int QuoteNumber )
    {
        // Bundle key and quote number are combined into the rate-change request through its
        // constructor.
        var request = new PolicyRateChangeRequest( BundleKey, QuoteNumber );

        var result = await _wrap.ExAsync( async () =>
                                await _endorsementApi.GetEndorsementRateChangeAsync( request )
                         );

        if ( !result.IsSuccessStatusCode )
        {
            return GenericFailureResponse<ValueResponse<PolicyRateChangeResponse>>();
        }

        // The whole response object becomes Value, so Successful and Messages appear both on the
        // wrapper and inside Value.
        return new ValueResponse<PolicyRateChangeResponse>
        {
            Successful = result.Content.Successful,
            Messages = result.Content.Messages,
            Value = result.Content
        };
    }

    /// <summary>
    /// Validate Bundle
    /// </summary>
    /// <param name="bundleKey"></param>
    /// <returns></returns>
    public async Task<ValueResponse<ValidateBundleResponse>> ValidateBundleAsync( BundleKey bundleKey )
    {
        // The bundle key is wrapped in a ValidateBundleRequest built inline; callers pass only the
        // key.
        var result = await _wrap.ExAsync( async () =>
                                    await _endorsementApi.Validate( new ValidateBundleRequest( bundleKey ) )
                         );

        if ( !result.IsSuccessStatusCode )
        {
            return GenericFailureResponse<ValueResponse<ValidateBundleResponse>>();
        }

        // As with the rate change, the full ValidateBundleResponse is exposed as Value alongside
        // its copied flag and messages.
        return new ValueResponse<ValidateBundleResponse>
        {
            Successful = result.Content.Successful,
            Messages = result.Content.Messages,
            Value = result.Content
        };
    }

    /// <summary>
    /// Returns the detail of a quote
    /// </summary>
    public async Task<ValueResponse<StartEndorsementBundleResponse>> PreviewBundleAsync( BundleKey bundleKey )
    {
        // Preview reuses the StartEndorsementBundleResponse type returned when a bundle is
        // created, so the preview carries the same shape of detail.
        var result = await _wrap.ExAsync( async () =>
                                    await _endorsementApi.PreviewBundle( new PreviewBundleRequest( bundleKey ) )
                         );

        if ( !result.IsSuccessStatusCode )
        {
            return GenericFailureResponse<ValueResponse<StartEndorsementBundleResponse>>();
        }

        return new ValueResponse<StartEndorsementBundleResponse>
        {
            Successful = result.Content.Successful,
            Messages = result.Content.Messages,
            Value = result.Content
        };
    }

    /// <summary>
    /// Get Billing Summary
    /// </summary>
    public async Task<ValueResponse<BillingSummaryBundleResponse>> GetBillingSummaryAsync( BillingSummaryBundleRequest request )
    {
        // The caller's billing request is forwarded unchanged.
        var result = await _wrap.ExAsync( async () =>
                                    await _endorsementApi.GetBillingSummaryAsync( request )
                         );

        if ( !result.IsSuccessStatusCode )
        {
            return GenericFailureResponse<ValueResponse<BillingSummaryBundleResponse>>();
        }

        // Only Successful and Value are set here; Messages is not copied onto the wrapper, so
        // callers must read any messages from Value.
        return new ValueResponse<BillingSummaryBundleResponse>
        {
            Successful = result.Content.Successful,
            Value = result.Content
        };
    }

    /// <summary>
    /// Finish Bundle
    /// </summary>
    public async Task<ValueResponse<FinishEndorsementBundleResponse>> FinishBundleAsync( FinishEndorsementBundleRequest request )
    {
        // The caller's finish request is forwarded unchanged to the FinishBundle endpoint.
        var result = await _wrap.ExAsync( async () =>
                                    await _endorsementApi.FinishBundle( request )
                         );

        if ( !result.IsSuccessStatusCode )
        {
            return GenericFailureResponse<ValueResponse<FinishEndorsementBundleResponse>>();
        }

        // As in GetBillingSummaryAsync, Messages is left unset on the wrapper and is reachable
        // only through Value.
        return new ValueResponse<FinishEndorsementBundleResponse>
        {
            Successful = result.Content.Successful,
            Value = result.Content
        };
    }

    /// <summary>
    /// Get Endorsement History
    /// </summary>
    public async Task<ValueResponse<EndorsementHistoryCollection>> GetEndorsementHistoryAsync( EndorsementHistoryBundleRequest request )
    {
        // The caller's history request is forwarded unchanged.
        var result = await _wrap.ExAsync( async () =>
                                    await _endorsementApi.GetEndorsementHistoryAsync( request )
                         );

        if ( !result.IsSuccessStatusCode )
        {
            return GenericFailureResponse<ValueResponse<EndorsementHistoryCollection>>();
        }

        // The history collection comes from result.Content.Info rather than the whole response,
        // matching how CreateEndorsementAsync reads Info.
        return new ValueResponse<EndorsementHistoryCollection>
        {
            Successful = result.Content.Successful,
            Messages = result.Content.Messages,
            Value = result.Content.Info
        };
    }

    /// <summary>
    /// Forwards the caller's request to the GetAvailableCoverages endpoint and returns the whole
    /// response as Value.
    /// </summary>
    public async Task<ValueResponse<AvailableCoveragesBundleResponse>> GetAvailableCoveragesAsync( AvailableCoveragesBundleRequest request )
    {
        var result = await _wrap.ExAsync( async () =>
                                    await _endorsementApi.GetAvailableCoverages( request )
                         );

        if ( !result.IsSuccessStatusCode )
        {
            return GenericFailureResponse<ValueResponse<AvailableCoveragesBundleResponse>>();
        }

        // Successful and Messages are copied out and the full response is also kept as Value, the
        // same shape as the rate-change, validation and preview methods.
        return new ValueResponse<AvailableCoveragesBundleResponse>
        {
            Successful = result.Content.Successful,
            Messages = result.Content.Messages,
            Value = result.Content
        };
    }
}
