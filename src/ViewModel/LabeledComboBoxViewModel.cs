using System.Collections;
using GallaTor.DesignPatterns.Mvvm.ViewModel;

namespace GallaTor.UI.Wpf.ViewModel;

/// <summary>
/// ViewModel of <see cref="LabeledComboBoxControl"/>
/// </summary>
public class LabeledComboBoxViewModel : ViewModelBase
{
    /// <summary>
    /// Defaults keep the list enabled and the label shown until a caller changes them.
    /// </summary>
    private string _displayMemberPath;
    private bool   _listEnabled = true;
    private string _labelText;
    private bool   _showLabel = true;
    private object _selectedValue;
    private string _selectedValuePath;

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    public LabeledComboBoxViewModel() : base(null)
    {
    }

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    /// <param name="itemsSource">collection property</param>
    public LabeledComboBoxViewModel(ICollection itemsSource) : base(null)
    {
        // ItemsSource has no setter, so the parameterless constructor leaves it null and IsEnabled
        // then stays false.
        ItemsSource = itemsSource;
    }

    /// <summary>
    /// Path to property in <see cref="ItemsSource"/> for display
    /// </summary>
    public string DisplayMemberPath
    {
        get => _displayMemberPath;
        set
        {
            // Equal values return early so bindings see no change notification.
            if (Equals(value, _displayMemberPath))
            {
                return;
            }
            _displayMemberPath = value;
            RaisePropertyChanged(nameof(DisplayMemberPath));
        }
    }

    /// <summary>
    /// <value>True</value> if the control is enabled
    /// </summary>
    public bool IsEnabled => ItemsSource is { Count: > 1 } && _listEnabled;

    /// <summary>
    /// Value of the list
    /// </summary>
    public ICollection ItemsSource { get; }

    /// <summary>
    /// Initial prompt, leave empty to hide label
    /// </summary>
    public string LabelText
    {
        get => _labelText;
        set
        {
            if (Equals(value, _labelText))
            {
                return;
            }
            _labelText = value;
            RaisePropertyChanged(nameof(LabelText));
        }
    }

    /// <summary>
    /// <value>True</value> if selection property is active
    /// </summary>
    public bool ListEnabled
    {
        get => _listEnabled;
        set
        {
            if (Equals(value, _listEnabled))
            {
                return;
            }
            _listEnabled = value;
            RaisePropertyChanged(nameof(ListEnabled));
            // IsEnabled is computed from ListEnabled, so its change must be announced here too or
            // bound controls keep the old state.
            RaisePropertyChanged(nameof(IsEnabled));
        }
    }

    /// <summary>
    /// Value of currently selected element
    /// </summary>
    public object SelectedValue
    {
        get => _selectedValue;
        set
        {
            if (Equals(value, _selectedValue))
            {
                return;
            }
            _selectedValue = value;
            RaisePropertyChanged(nameof(SelectedValue));
        }
    }

    /// <summary>
    /// Property of object used as identifier
    /// </summary>
    public string SelectedValuePath
    {
        get => _selectedValuePath;
        set
        {
            if (Equals(value, _selectedValuePath))
            {
                return;
            }
            _selectedValuePath = value;
            RaisePropertyChanged(nameof(SelectedValuePath));
        }
    }

    /// <summary>
    /// <value>False</value> to hide label
    /// </summary>
    public bool ShowLabel
    {
        get => _showLabel;
        set
        {
            if (Equals(value, _showLabel))
            {
                return;
            }
            _showLabel = value;
            RaisePropertyChanged(nameof(ShowLabel));
        }
    }
}
