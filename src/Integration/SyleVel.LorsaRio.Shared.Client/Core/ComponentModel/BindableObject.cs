/*
 * Base class for change-notifying models. SetProperty stores a value and raises PropertyChanged
 * under the caller's member name.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;

public class BindableObject : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler? PropertyChanged;

    protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string? propertyName = null)
    {
        // An equal value, judged by the type's default comparer, returns false and raises nothing.
        // Callers such as LoginRequestModel rely on this bool to skip revalidation.
        if (EqualityComparer<T>.Default.Equals(field, value))
            return false;

        field = value;
        RaisePropertyChanged(propertyName);
        return true;
    }

    protected void RaisePropertyChanged([CallerMemberName] string? propertyName = null)
    {
        OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// A virtual hook that subclasses can override. The event is invoked only when there is at
    /// least one subscriber.
    /// </summary>
    protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
    {
        PropertyChanged?.Invoke(this, e);
    }
}
