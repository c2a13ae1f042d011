/*
 * Marks a BindableObject as changed on any PropertyChanged event, until AcceptChanges clears the
 * flag. The constructor subscribes and Dispose unsubscribes, so dispose the tracker to detach it
 * from the target.
 */
using System.ComponentModel;
using SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;

namespace SyleVel.LorsaRio.Shared.Client.Core.ComponentModel;

public class SimpleChangeTracker<T>:IChangeTracking,IDisposable where T:BindableObject
{
    
    
    public bool IsChanged { get; set; }
    public void AcceptChanges()
    {
        IsChanged = false;
    }

    private T Target { get; set; }
    
    public SimpleChangeTracker(T target)
    {
        Target = target;
        Target.PropertyChanged += Target_PropertyChanged;
    }

    public void Dispose()
    {
        Target.PropertyChanged -= Target_PropertyChanged;
    }

    private void Target_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        IsChanged = true;
    }

    public T Get()
    {
        return Target;
    }
}
