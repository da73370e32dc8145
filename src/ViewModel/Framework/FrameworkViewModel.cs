using GallaTor.Annotations;
using GallaTor.DesignPatterns.Mvvm.Model;
using GallaTor.DesignPatterns.Mvvm.ViewModel;

namespace GallaTor.UI.Wpf.ViewModel.Framework;

/// <summary>
/// MapML base ViewModel
/// </summary>
public abstract class FrameworkViewModel : ViewModelBase
{
    /// <summary>
    /// Constructor
    /// </summary>
    protected FrameworkViewModel() : base(null)
    {
    }
}
