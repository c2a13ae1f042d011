using SyleVel.LorsaRio.Models.BusinessEntity.Household.Request;
using SyleVel.LorsaRio.Models.BusinessEntity.Household.Response;
using SyleVel.LorsaRio.Models.BusinessEntity.Policy;

namespace LorsaRio.Api.Routes;

public static class PolicyRoutes
{
    private static readonly List<string> PolicyNotFound = ["The policy was not found."];

    public static void Map(WebApplication app)
    {
        app.MapGet("/Policy/GetPolicyTerms", (string policyNumber, Store store) =>
        {
            var policy = store.Policy(policyNumber);
            return policy == null
                ? new LoadPolicyTermsResponse { Successful = false, Messages = PolicyNotFound }
                : new LoadPolicyTermsResponse { Successful = true, Messages = [], PolicyTerms = policy.Terms.Select(t => t.PolicyTermInfo).ToList() };
        });

        app.MapGet("/Policy/GetPolicyInformationByPolicyId", (int policyId, Store store) =>
        {
            var (_, term) = store.Term(policyId);
            return term == null
                ? new PolicyResponse { Successful = false, Messages = PolicyNotFound }
                : new PolicyResponse { Successful = true, Messages = [], PolicyInfo = term.PolicyInfo, AccountHolderId = term.AccountHolderId };
        });

        app.MapGet("/Policy/LoadShallowPolicyByPolicyNumber", (string policyNumber, Store store) =>
        {
            var policy = store.Policy(policyNumber);
            if (policy == null)
            {
                return new PolicyResponse { Successful = false, Messages = PolicyNotFound };
            }

            var info = policy.Default.PolicyInfo;
            return new PolicyResponse
            {
                Successful = true,
                Messages = [],
                PolicyInfo = new PolicyInfo { CoreDetails = info.CoreDetails, SubData = info.SubData, ContactInformation = info.ContactInformation }
            };
        });

        app.MapGet("/Policy/IsSelfPropelledVehiclePolicy", (int endorsementNumber, int policyId, Store store) =>
        {
            var (_, term) = store.Term(policyId);
            return term == null ? Results.NotFound() : Results.Json(term.IsSelfPropelledVehiclePolicy);
        });

        app.MapGet("/Endorsements/IsPolicyEligibleForEndorsments", (string policyNumber, Store store) =>
        {
            var policy = store.Policy(policyNumber);
            return policy == null ? Results.NotFound() : Results.Json(policy.IsEligibleForEndorsements);
        });

        app.MapGet("/Policy/GetBillingsDetailsByPolicyID", (int policyId, string product, Store store) =>
        {
            var (_, term) = store.Term(policyId);
            return term == null
                ? new BillingDetailsResponse { Successful = false, Messages = PolicyNotFound }
                : new BillingDetailsResponse { Successful = true, Messages = [], BillingDetails = term.PolicyInfo.BillingDetails };
        });

        app.MapPost("/Household/GetStructuresWithMortgageeBill", (StructuresWithMortgageeBillRequest request, Store store) =>
        {
            var (_, term) = store.Term(request.PolicyId);
            return term == null
                ? new StructuresWithMortgageeBillResponse { Successful = false, Messages = PolicyNotFound }
                : new StructuresWithMortgageeBillResponse { Successful = true, Messages = [], StructuresWithMortgageeBill = term.StructuresWithMortgageeBill };
        });
    }
}
