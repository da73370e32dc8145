using GallaTor.DesignPatterns.Mvvm.ViewModel;

namespace GallaTor.UI.Wpf.ViewModel;

/// <summary>
/// ViewModel of <see cref="LabeledComboBoxControl"/>
/// </summary>
internal class AnneeSelectorViewModel : ViewModelBase
{
    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    public AnneeSelectorViewModel() : base(null)
    {
    }
}
