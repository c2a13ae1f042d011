/*
 * Supplies the string keys under which state values are stored. Fixed keys are static fields.
 * Per-term keys for billing details, mortgage bill data and policy are built by putting the term
 * before the method's name, so each term gets its own entry.
 */
using SyleVel.LorsaRio.Models.Enums;

namespace SyleVel.LorsaRio.Shared.Client.Core.StateManagement
{
    public class StateKey
    {
        public static string User = "User";
        public static string RememberMe = "RememberMe";
		public static string ClientCredentials = "ClientCredentials";
        public static string UserToken = "UserToken";
        public static string ClientProduct = "ClientProduct";
        public static string EndorsementState = "EndorsementState";
        public static string IsESignRequired = "IsESignRequired";
        public static string ESigNotification = "ESigNotification";
        public static string IdCardDownloadStatus = "IdCardDownloadStatus";
        public static string IDCardJobID = "IDCardJobID";
        public static string CompanyContactNumber = "CompanyContactNumber";
        public static string PaperlessEmailAddressUpdatedValue = "PaperlessEmailAddressUpdatedValue";
        public static string PaymentState = "PaymentState";
        public static string PaymentErrors = "PaymentErrors";
        public static string Terms = "Terms";
        public static string ReinstatementDetails = "ReinstatementState";
        public static string BillingDetails(PolicyTerm term)
        {
            // The enum overload uses the member name, so it yields the same key as the string
            // overload given that name. For example, BillingDetails("Renewal") returns
            // "RenewalBillingDetails".
            return term.ToString() + nameof(BillingDetails);
        }
        public static string BillingDetails(string term)
        {
            // A null term just yields "BillingDetails", which is shared by every caller that
            // passes null.
            return term + nameof(BillingDetails);
        }
        public static string MortgageBillData(PolicyTerm term)
        {
            return term.ToString() + nameof(MortgageBillData);
        }
        public static string MortgageBillData(string term)
        {
            return term + nameof(MortgageBillData);
        }
        public static string Policy(PolicyTerm term)
        {
            return term.ToString() + nameof(Policy);
        }
        public static string Policy(string term)
        {
            return term + nameof(Policy);
        }
    }
}
