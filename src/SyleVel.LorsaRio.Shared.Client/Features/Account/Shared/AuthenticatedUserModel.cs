/*
 * Plain settable user data; BridgeService reads UserName and EmployeeNumber from it to fill bridge
 * and requote requests.
 */
using System.Text.Json;
namespace SyleVel.LorsaRio.Shared.Client.Features.Account.Shared
{
    public class AuthenticatedUserModel
    {

        public string UserName { get; set; }
        public string PolicyNumber { get; set; }
        public int EmployeeNumber { get; set; }
        public string EmailAddress { get; set; }
        public UserClaim Claims { get; set; }
        public bool PaperlessBillingOptOut { get; set; }
    }
}
