using GallaTor.DesignPatterns.Mvvm.Model;

namespace GallaTor.DesignPatterns.Mvvm.ViewModel;

/// <summary>
/// Base ViewModel of a user control
/// </summary>
public abstract class SecureViewModel : ViewModelBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="model">Model binding to this ViewModel</param>
    protected SecureViewModel(ModelBase model) : base(model)
    {
    }
}
