using System.Windows.Input;
using GallaTor.UI.Wpf.Core;
using GallaTor.UI.Wpf.ViewModel;

namespace GallaTor.Wpf.Example;

/// <summary>
/// ViewModel of the example's user control: its button reports to the window's status bar
/// </summary>
public sealed class SampleViewModel : UserControlViewModel
{
    /// <summary>
    /// Constructor
    /// </summary>
    public SampleViewModel()
    {
        Annoncer = new RelayCommand<object>(_ => OnUIStatusSetInfo(new WpfStatusSetInfoEventArgs(IconsEnum.Information, "Message du contrôle utilisateur")));
    }

    /// <summary>
    /// Sends a status message to the window
    /// </summary>
    public ICommand Annoncer { get; }
}
