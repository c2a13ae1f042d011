using System.Collections.ObjectModel;
using System.ComponentModel;

namespace SyleVel.LorsaRio.Shared.Client.Core.ViewModels
{
    /// <summary>
    /// Defines the common presentation state shared by view models
    /// </summary>
    public interface IBaseViewModel : INotifyPropertyChanged
    {
        bool IsBusy { get; set; }

        ObservableCollection<string> Messages { get; set; }
    }
}
