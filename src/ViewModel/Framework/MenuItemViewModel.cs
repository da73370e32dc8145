using System;
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows.Media;
using GallaTor.Annotations;

namespace GallaTor.UI.Wpf.ViewModel.Framework;

/// <summary>
/// MapML MenuItem ViewModel
/// </summary>
public class MenuItemViewModel : FrameworkViewModel
{
    private ICommand     _command;
    private ImageSource  _icone;
    private bool         _isCheckable;
    private string       _menuText;
    private string       _shortcutText;
    private bool         _isEnabled;

    /// <summary>
    /// Constructor using a Command, this is the most common scenario in MVVM.
    /// The menu text gets defined via the RoutedUICommand.Text property.
    /// </summary>
    public MenuItemViewModel([NotNull] RoutedUICommand command, ImageSource icone, bool isCheckable) 
        : this(CommandGiveText(command), command, icone, isCheckable, string.Empty, false)
    {
    }

    /// <summary>
    /// Constructor using a Command, this is the most common scenario in MVVM.
    /// The menu text gets defined via the RoutedUICommand.Text property.
    /// </summary>
    public MenuItemViewModel([NotNull] RoutedUICommand command, ImageSource icone, bool isCheckable, string shortcutText) 
        : this(CommandGiveText(command),command, icone, isCheckable, shortcutText, false)
    {
    }

    /// <summary>
    /// Constructor using a Command and an explicit menu text.
    /// </summary>
    public MenuItemViewModel(string menuText, [NotNull] ICommand command, ImageSource icone, bool isCheckable) 
        : this(menuText, command, icone, isCheckable, string.Empty, false)
    {
    }

    /// <summary>
    /// Constructor using a Command, an explicit menu text and a shortcut text.
    /// </summary>
    public MenuItemViewModel(string menuText, [NotNull] ICommand command, ImageSource icone, bool isCheckable, string shortcutText) 
        : this(menuText, command, icone, isCheckable, shortcutText, false)
    {
    }

    /// <summary>
    /// Base constructor, used by derived menu items
    /// </summary>
    /// <param name="menuText"></param>
    /// <param name="command"></param>
    /// <param name="icone"></param>
    /// <param name="isCheckable"></param>
    /// <param name="isTopLevel"></param>
    /// <param name="shortcutText"></param>
    protected MenuItemViewModel(string menuText, ICommand command, ImageSource icone, bool isCheckable, string shortcutText, bool isTopLevel)
    {
        // Null guarding of the command happens in the public constructors that take a
        // RoutedUICommand; this one stores whatever it is given.
        _menuText = menuText;
        _command = command;
        _icone = icone;
        _isCheckable = isCheckable;
        _shortcutText = shortcutText;
        IsTopLevel = isTopLevel;
        // Every menu item starts enabled.
        _isEnabled = true;

        // Child list is created empty and never replaced; callers add to it in place.
        MenuItems = new List<MenuItemViewModel>();
    }

    /// <summary>
    /// Text of the menu item, including keyboard access key, which consists of the character following the "_" character in its text.
    /// Example: e_Xit means the menu item shows "eXit", and "X" is the keyboard access key for that menu item. 
    /// <para>Important: make sure that sibling menu items have different access keys, otherwise multiple menus will reopen in cascade when
    /// one special character is pressed.</para>
    /// </summary>
    public string MenuText
    {
        get => _menuText;
        set
        {
            // Equal values are ignored so no redundant change notification is raised.
            if (!Equals(value, _menuText))
            {
                _menuText = value;
                RaisePropertyChanged(nameof(MenuText));
            }
        }
    }

    /// <summary>
    /// Command to execute when the menu item is clicked
    /// </summary>
    public ICommand Commande
    {
        get => _command;
        set
        {
            if (!Equals(value, _command))
            {
                _command = value;
                RaisePropertyChanged(nameof(Commande));
            }
        }
    }

    /// <summary>
    /// Icon that is displayed with the text.
    /// </summary>
    public ImageSource Icone
    {
        get => _icone;
        set
        {
            if (!Equals(value, _icone))
            {
                _icone = value;
                RaisePropertyChanged(nameof(Icone));
            }
        }
    }

    /// <summary>
    /// Determines if this menu item has a check box. false by default.
    /// </summary>
    public bool IsCheckable
    {
        get => _isCheckable;
        set
        {
            if (value != _isCheckable)
            {
                _isCheckable = value;
                RaisePropertyChanged(nameof(IsCheckable));
            }
        }
    }

    /// <summary>
    /// Test displayed next to the menu text (e.g. Ctrl+S). You'll never need to set this property 
    /// if you use InputBindings to handle keyboard shortcuts. Just don't do it. 
    /// </summary>
    public string ShortcutText
    {
        get => _shortcutText;
        set
        {
            if (value != _shortcutText)
            {
                _shortcutText = value;
                RaisePropertyChanged(nameof(ShortcutText));
            }
        }
    }

    /// <summary>
    /// Get if it's a top level menu
    /// </summary>
    public bool IsTopLevel { get; }

    /// <summary>
    /// MenuItems ViewModels attached
    /// </summary>
    public IList<MenuItemViewModel> MenuItems { get; }

    /// <summary>
    /// Determines whether a menu item is available for user selection.
    /// </summary>
    public bool IsEnabled
    {
        get => _isEnabled;
        set
        {
            if (value != _isEnabled)
            {
                _isEnabled = value;
                RaisePropertyChanged(nameof(IsEnabled));
            }
        }
    }

    /// <summary>
    /// Extract the text from a RoutedUICommand
    /// </summary>
    /// <param name="command"></param>
    /// <returns></returns>
    private static string CommandGiveText([NotNull] RoutedUICommand command)
    {
        // Runs inside the constructor chain, so a null RoutedUICommand fails before any field is
        // set.
        ArgumentNullException.ThrowIfNull(command, nameof(command));

        return command.Text;
    }
}
