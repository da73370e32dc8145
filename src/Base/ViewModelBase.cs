using System;
using System.ComponentModel;
using GallaTor.DesignPatterns.Mvvm.Model;

namespace GallaTor.DesignPatterns.Mvvm.ViewModel;

/// <summary>
/// Base of every view model: property change notification and DoEvents requests
/// </summary>
public abstract class ViewModelBase : INotifyPropertyChanged, IRequestDoEvents
{
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="model">Model binding to this ViewModel</param>
    protected ViewModelBase(ModelBase model)
    {
    }

    /// <inheritdoc />
    public event PropertyChangedEventHandler PropertyChanged;

    /// <inheritdoc />
    public event EventHandler RequestDoEvents;

    /// <summary>
    /// Unique identifier of this instance
    /// </summary>
    public Guid VMUid { get; } = Guid.NewGuid();

    /// <summary>
    /// Raise PropertyChanged so that bindings update
    /// </summary>
    /// <param name="propertyName">Name of the changed property</param>
    protected void RaisePropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Raise RequestDoEvents so that the view processes its message queue
    /// </summary>
    protected void OnRequestDoEvents()
    {
        RequestDoEvents?.Invoke(this, EventArgs.Empty);
    }
}
