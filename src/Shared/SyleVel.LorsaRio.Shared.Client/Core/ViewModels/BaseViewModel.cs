/*
 * Base for view models: a busy flag, a message list, and a helper that gives an alternate brand
 * name for one app.
 */
using System.Collections.ObjectModel;
using SyleVel.LorsaRio.Models.BusinessEntity.AppUtility;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;

namespace SyleVel.LorsaRio.Shared.Client.Core.ViewModels
{
    public abstract class BaseViewModel : BindableObject, IBaseViewModel
    {
        public bool IsBusy
        {
            get;
            set;
        }

        public string GetAltBrandNameForThisApp(ObservableCollection<AppPlatformUrl> relatedApps, string appName = "")
        {
            // The app name must be "NGIC", ignoring case, and the list must be non-empty. Only the
            // first related app is checked, so "Custom360" is returned only when that entry
            // carries the name; every other case returns an empty string.
            if (string.Equals(appName, "NGIC", StringComparison.OrdinalIgnoreCase)
                && relatedApps != null
                && relatedApps.Any())
            {
                string brandName = "Custom360";
                if (string.Equals(relatedApps[0].ApplicationName, brandName, StringComparison.OrdinalIgnoreCase))
                    return brandName;
            }
            return string.Empty;
        }
        public ObservableCollection<string> Messages { get; set; } = new ObservableCollection<string>();
    }
}
