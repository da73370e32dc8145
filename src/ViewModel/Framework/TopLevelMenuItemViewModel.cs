namespace GallaTor.UI.Wpf.ViewModel.Framework;

/// <summary>
/// MapML TopLevel MenuItem Viewmodel
/// </summary>
public class TopLevelMenuItemViewModel : MenuItemViewModel
{
    /// <summary>
    /// Constructor of a TopLevel MenuItem with no Command
    /// </summary>
    /// <param name="menuText"></param>
    public TopLevelMenuItemViewModel(string menuText) : base(menuText, null, null, false, string.Empty, true)
    {
    }
}
