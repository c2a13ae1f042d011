using SyleVel.LorsaRio.Models.BusinessEntity.AppUtility;
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace SyleVel.LorsaRio.Shared.Client.Features.Account.QuickPay
{
    /// <summary>
    /// Defines a set of presentation logic for handling quick pay login requests
    /// </summary>
    public interface IQuickPayLoginViewModel : IBaseViewModel
    {
        QuickPayLoginRequestModel RequestModel { get; set; }
        ObservableCollection<AppPlatformUrl> RelatedApps { get; set; }
        bool IsHOSite { get; set; }
        bool NeedsToRegister { get; set; }

        void Initialize();

        /// <summary>
        /// Performs login functionality on a login request model
        /// </summary>
        /// <returns>true if login is successful, false if login failed</returns>
        Task<bool> LoginAsync(string appName = "");
        Task<bool> LoginDocsAsync(string appName = "");
    }
}
