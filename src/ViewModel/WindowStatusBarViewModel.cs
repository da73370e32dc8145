using System;
using System.Windows.Media;
using GallaTor.DesignPatterns.Mvvm.ViewModel;

namespace GallaTor.UI.Wpf.ViewModel;

/// <summary>
/// ViewModel of <see cref="WindowStatusBar"/>
/// </summary>
public sealed class WindowStatusBarViewModel : ViewModelBase
{
    private string      _message = "N/A";
    private ImageSource _messageIcon;
    /// <summary>
    /// Default maximum of 100 matches the value restored by a progress reset in WindowViewModel.
    /// </summary>
    private int         _progressMax = 100;
    private bool        _progressShow;
    private int         _progressValue;
    private string      _rightMessage = "N/A";
    private bool        _show = true;

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    public WindowStatusBarViewModel() : base(null)
    {
    }

    /// <summary>
    /// Text of the main status message
    /// </summary>
    public string Message
    {
        get => _message;
        set
        {
            if (value == _message)
            {
                return;
            }
            _message = value;
            RaisePropertyChanged(nameof(Message));
        }
    }

    /// <summary>
    /// To change or clear icon about status <see cref="Message"/>
    /// </summary>
    public ImageSource MessageIcon
    {
        get => _messageIcon;
        set
        {
            // Null always passes, so clearing the icon always raises a notification.
            if (value is not null && value.Equals(_messageIcon))
            {
                return;
            }
            _messageIcon = value;
            RaisePropertyChanged(nameof(MessageIcon));
        }
    }

    /// <summary>
    /// Maximum value corresponding to the application end of treatment.
    /// </summary>
    public int ProgressMax
    {
        get => _progressMax;
        set
        {
            if (value == _progressMax)
            {
                return;
            }
            _progressMax = value;
            RaisePropertyChanged(nameof(ProgressMax));
        }
    }

    /// <summary>
    /// To show timedepending progress for this window.      
    /// </summary>
    public bool ProgressShow
    {
        get => _progressShow;
        set
        {
            if (value == _progressShow)
            {
                return;
            }
            _progressShow = value;
            RaisePropertyChanged(nameof(ProgressShow));
        }
    }

    /// <summary>
    /// Indicate current value of progress between 0 and <see cref="ProgressMax"/>        
    /// </summary>
    public int ProgressValue
    {
        get => _progressValue;
        set
        {
            if (value == _progressValue)
            {
                return;
            }
            // No range check is made here; WindowViewModel drops values above ProgressMax before
            // setting this.
            _progressValue = value;
            RaisePropertyChanged(nameof(ProgressValue));
        }
    }

    /// <summary>
    /// Text of the secondary status message
    /// </summary>
    public string RightMessage
    {
        get => _rightMessage;
        set
        {
            if (value == _rightMessage)
            {
                return;
            }
            _rightMessage = value;
            RaisePropertyChanged(nameof(RightMessage));
        }
    }

    /// <summary>
    /// Determine if the status bar is visible
    /// </summary>
    public bool Show
    {
        get => _show;
        set
        {
            if (value == _show)
            {
                return;
            }
            _show = value;
            RaisePropertyChanged(nameof(Show));
        }
    }
}
