using SyleVel.LorsaRio.Models.BusinessEntity.AppUtility;
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.Login
{
    /// <summary>
    /// Defines a set of presentation logic for handling login requests
    /// </summary>
    public interface ILoginViewModel : IBaseViewModel
    {
        LoginRequestModel RequestModel { get; set; }
        ObservableCollection<AppPlatformUrl> RelatedApps { get; set; }

        Task InitializeAsync();

        /// <summary>
        /// Performs login functionality on a login request model
        /// </summary>
        /// <returns>true if login is successful, false if login failed</returns>
        Task<bool> LoginAsync(string appName = "");
    }
}
