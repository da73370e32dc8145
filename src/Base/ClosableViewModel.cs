using System;
using GallaTor.DesignPatterns.Mvvm.Model;

namespace GallaTor.DesignPatterns.Mvvm.ViewModel;

/// <summary>
/// A view model that can close its view
/// </summary>
public abstract class ClosableViewModel : ViewModelBase, IRequestClose
{
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="model">Model binding to this ViewModel</param>
    protected ClosableViewModel(ModelBase model) : base(model)
    {
    }

    /// <inheritdoc />
    public event EventHandler RequestClose;

    /// <summary>
    /// Raise RequestClose so that the view closes
    /// </summary>
    protected void OnRequestClose()
    {
        RequestClose?.Invoke(this, EventArgs.Empty);
    }
}
