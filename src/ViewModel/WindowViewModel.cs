using System;
using System.Windows;
using System.Windows.Media;
using GallaTor.Annotations;
using GallaTor.DesignPatterns.Mvvm.Model;
using GallaTor.DesignPatterns.Mvvm.ViewModel;
using GallaTor.UI.Wpf.ViewModel.Framework;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using GallaTor.UI.Core;
using GallaTor.UI.Wpf.Core;

namespace GallaTor.UI.Wpf.ViewModel;

/// <summary>
/// Base ViewModel of a window, with its banner, status bar and menu
/// </summary>
public abstract class WindowViewModel : ClosableViewModel
{
    /// <summary>
    /// Keyed by VMUid so the same view model cannot be attached twice.
    /// </summary>
    private readonly Dictionary<Guid, UserControlViewModel> _dicRegistredViewModels;
    private WindowBannerViewModel _banniere;
    private ImageSource _displayImage;
    private string _displayName;
    private WindowStatusBarViewModel _status;

    /// <summary>
    ///<inheritdoc/>
    /// </summary>
    /// <param name="model">Model binding to this ViewModel</param>
    /// <param name="displayName">Name of this viewmodel</param>
    /// <param name="displayImage">ImageSource of this viewmodel</param>
    protected WindowViewModel([CanBeNull] ModelBase model, string displayName, ImageSource displayImage) : base(model)
    {
        // Banner and status bar are created here so they are never null unless a derived class
        // assigns null.
        _dicRegistredViewModels = new Dictionary<Guid, UserControlViewModel>();

        _banniere = new WindowBannerViewModel();
        _displayImage = displayImage;
        _displayName = displayName;
        _status = new WindowStatusBarViewModel();

        Menu = new List<MenuItemViewModel>();
    }

    /// <summary>
    /// Current banner
    /// </summary>
    public WindowBannerViewModel Banniere
    {
        get => _banniere;
        protected set
        {
            if (!Equals(value, _banniere))
            {
                _banniere = value;
                RaisePropertyChanged(nameof(Banniere));
            }
        }
    }

    /// <summary>
    /// Information about the <see cref="DisplayName"/>
    /// </summary>
    public virtual ImageSource DisplayImage
    {
        get => _displayImage;
        protected set
        {
            if (!Equals(value, _displayImage))
            {
                _displayImage = value;
                RaisePropertyChanged(nameof(DisplayImage));
            }
        }
    }

    /// <summary>
    /// Title of the window associated with this ViewModel
    /// </summary>
    public virtual string DisplayName
    {
        get => _displayName;
        protected set
        {
            if (!Equals(value, _displayName))
            {
                _displayName = value;
                RaisePropertyChanged(nameof(DisplayName));
            }
        }
    }

    /// <summary>
    /// Collection of <see cref="MenuItemViewModel"/>
    /// </summary>
    public IList<MenuItemViewModel> Menu { get; }

    /// <summary>
    /// Current status bar
    /// </summary>
    public WindowStatusBarViewModel Status
    {
        get => _status;
        protected set
        {
            if (!Equals(value, _status))
            {
                _status = value;
                RaisePropertyChanged(nameof(Status));
            }
        }
    }

    /// <summary>
    /// Attach a UserControlViewModel to take account of some status and progress change
    /// </summary>
    /// <param name="vm"></param>
    public void AttachViewModel(UserControlViewModel vm)
    {
        if (vm is null)
        {
            return;
        }
        // Attaching an already registered view model is ignored, which prevents double
        // subscription and duplicated status updates.
        if (_dicRegistredViewModels.ContainsKey(vm.VMUid))
        {
            return;
        }
        _dicRegistredViewModels.Add(vm.VMUid, vm);

        // Event : progressBar
        _dicRegistredViewModels[vm.VMUid].UIProgressBarInitialize += HandleUIProgressBarInitialize;
        _dicRegistredViewModels[vm.VMUid].UIProgressBarReset += HandleUIProgressBarReset;
        _dicRegistredViewModels[vm.VMUid].UIProgressBarSetValue += HandleUIProgressBarSetValue;

        // Event : status bar
        _dicRegistredViewModels[vm.VMUid].UIResetAllStatusInfo += HandleUIResetAllStatusInfo;
        _dicRegistredViewModels[vm.VMUid].UIStatusClearInfo += HandleUIStatusClearInfo;
        _dicRegistredViewModels[vm.VMUid].UIStatusSetInfo += HandleUIStatusSetInfo;
    }

    /// <summary>
    /// Detach all attached <see cref="UserControlViewModel"/>
    /// </summary>
    public void DetachAllViewModel()
    {
        if (_dicRegistredViewModels.Count == 0)
        {
            return;
        }
        // Keys are copied first because DetachViewModel removes entries, and removing while
        // enumerating the dictionary would throw.
        var iQueue = new Queue<Guid>();
        foreach (var uid in _dicRegistredViewModels.Keys)
        {
            iQueue.Enqueue(uid);
        }
        // The do-while is safe because an empty dictionary returned above, so the queue holds at
        // least one key.
        do
        {
            var uid = iQueue.Dequeue();
            DetachViewModel(_dicRegistredViewModels[uid]);
        }
        while (iQueue.Count != 0);
    }

    /// <summary>
    /// Detach one attached <see cref="UserControlViewModel"/>
    /// </summary>
    /// <param name="vm"></param>
    public void DetachViewModel(ViewModelBase vm)
    {
        if (vm is null)
        {
            return;
        }
        // Unknown view models are ignored, so detaching twice is harmless.
        if (!_dicRegistredViewModels.TryGetValue(vm.VMUid, out var value))
        {
            return;
        }
        // Event : progressBar
        value.UIProgressBarInitialize -= HandleUIProgressBarInitialize;
        value.UIProgressBarReset -= HandleUIProgressBarReset;
        value.UIProgressBarSetValue -= HandleUIProgressBarSetValue;

        // Event : status bar
        value.UIResetAllStatusInfo -= HandleUIResetAllStatusInfo;
        value.UIStatusClearInfo -= HandleUIStatusClearInfo;
        value.UIStatusSetInfo -= HandleUIStatusSetInfo;

        // The entry is removed only after every handler is unsubscribed.
        _dicRegistredViewModels.Remove(vm.VMUid);
    }

    /// <summary>
    /// raise UIProgressBarInitialize events 
    /// </summary>
    /// <param name="e"></param>
    protected virtual void OnUIProgressBarInitialize(ProgressBarInitializeEventArgs e)
    {
        ArgumentNullException.ThrowIfNull(e, nameof(e));

        // Value is reset before the maximum changes so the bar never shows an old value above the
        // new maximum.
        _status.ProgressValue = 0;
        _status.ProgressMax = e.Maximum;
        _status.ProgressShow = true;
        // Status itself is unchanged; this also notifies bindings that read through the Status
        // object.
        RaisePropertyChanged(nameof(Status));
    }

    /// <summary>
    /// raise UIProgressBarReset events 
    /// </summary>
    /// <param name="e"></param>
    protected virtual void OnUIProgressBarReset(EventArgs e)
    {
        _status.ProgressValue = 0;
        // 100 restores the status bar's initial maximum.
        _status.ProgressMax = 100;
        _status.ProgressShow = false;
        RaisePropertyChanged(nameof(Status));
    }

    /// <summary>
    /// raise UIProgressBarSetValue events 
    /// </summary>
    /// <param name="e"></param>
    protected virtual void OnUIProgressBarSetValue(ProgressBarSetValueEventArgs e)
    {
        ArgumentNullException.ThrowIfNull(e, nameof(e));
        // Values sent while the bar is hidden are dropped, so ProgressBarInitialize must run
        // first.
        if (!_status.ProgressShow)
        {
            return;
        }
        // Values above the maximum are dropped, not clamped; with max 50, a value of 60 leaves the
        // bar where it was. Negative values are not checked.
        if (e.Valeur > _status.ProgressMax)
        {
            return;
        }
        _status.ProgressValue = e.Valeur;
        RaisePropertyChanged(nameof(Status));
    }

    /// <summary>
    /// Manage UIResetAllStatusInfo event message
    /// </summary>
    /// <param name="e"></param>
    protected virtual void OnUIResetAllStatusInfo(EventArgs e)
    {
        // Message is cleared first, then progress is reset; derived overrides of either step still
        // run.
        OnUIStatusClearInfo(e);
        OnUIProgressBarReset(e);
    }

    /// <summary>
    /// Manage ClearInfo event message
    /// </summary>
    /// <param name="e"></param>
    protected virtual void OnUIStatusClearInfo(EventArgs e)
    {
        _status.Message = string.Empty;
        _status.MessageIcon = null;
        RaisePropertyChanged(nameof(Status));
    }

    /// <summary>
    /// Manage StatusSetInfo event message
    /// </summary>
    /// <param name="e"></param>
    protected virtual void OnUIStatusSetInfo(WpfStatusSetInfoEventArgs e)
    {
        ArgumentNullException.ThrowIfNull(e, nameof(e));
        _status.Message = e.Message;
        // NonDefini means the caller supplied an image; any other index is looked up in the shared
        // Icons table, and an unregistered index gives a null icon.
        if (e.IconIndex == IconsEnum.NonDefini)
        {
            _status.MessageIcon = e.Image;
        }
        else
        {
            _status.MessageIcon = Icons.NewInstance().GetImageSource(e.IconIndex);
        }
        RaisePropertyChanged(nameof(Status));
        if (e.DoEvents)
        {
            OnRequestDoEvents();
        }
    }

    /// <summary>
    /// Initialize the current progress bar : sets the minimum and maximum values and makes it visible
    /// </summary>
    /// <param name="iMax">Maximum value (with the minimum at 0) of the progress bar</param>
    protected void ProgressBarInitialize(int iMax)
    {
        OnUIProgressBarInitialize(new ProgressBarInitializeEventArgs(iMax));
    }

    /// <summary>
    /// Reset the current progress bar : Makes it invisible. The "reset" method is useful in "finally" statements so you can 
    /// ensure that the progress bar is always properly reset.
    /// </summary>
    protected void ProgressBarReset()
    {
        OnUIProgressBarReset(EventArgs.Empty);
    }

    /// <summary>
    /// Sets the value of the current progress bar
    /// </summary>
    /// <param name="iValue">Value</param>
    protected void ProgressBarSetValue(int iValue)
    {
        OnUIProgressBarSetValue(new ProgressBarSetValueEventArgs(iValue));
    }

    /// <summary>
    /// Reset any engaged statements. Is the equivalent of calling both "StatusClearInfo" and "ProgressBarReset"
    /// </summary>
    protected void ResetAllStatusInfo()
    {
        OnUIResetAllStatusInfo(EventArgs.Empty);
    }

    /// <summary>
    /// Clean Up message in the bottom left corner of the window . This method should be placed in the « Finally » statement of any « Try » statement
    /// </summary>
    protected void StatusClearInfo()
    {
        OnUIStatusClearInfo(EventArgs.Empty);
    }

    /// <summary>
    /// Display message in the bottom left corner of the window and let the application work for a small period of time in order to let the user read it. 
    /// Accepts formatting characters.
    /// </summary>
    /// <param name="iconIndex"></param>
    /// <param name="texte"></param>
    /// <param name="args"></param>
    protected void StatusSetInfo(IconsEnum iconIndex, string texte, params object[] args)
    {
        // This overload always requests DoEvents.
        OnUIStatusSetInfo(new WpfStatusSetInfoEventArgs(iconIndex, texte, true, args));
    }

    /// <summary>
    /// Display message in the bottom left corner of the window and let the application work for a small period of time in order to let the user read it. 
    /// Accepts formatting characters.
    /// </summary>
    /// <param name="iconIndex"></param>
    /// <param name="texte"></param>
    /// <param name="bDoEvents"></param>
    /// <param name="args"></param>
    protected void StatusSetInfo(IconsEnum iconIndex, string texte, bool bDoEvents, params object[] args)
    {
        OnUIStatusSetInfo(new WpfStatusSetInfoEventArgs(iconIndex, texte, bDoEvents, args));
    }

    /// <summary>
    /// Display message in the bottom left corner of the window and let the application work for a small period of time in order to let the user read it. 
    /// Accepts formatting characters.
    /// </summary>
    /// <param name="image"></param>
    /// <param name="texte"></param>
    /// <param name="args"></param>
    protected void StatusSetInfo(ImageSource image, string texte, params object[] args)
    {
        OnUIStatusSetInfo(new WpfStatusSetInfoEventArgs(image, texte, true, args));
    }

    /// <summary>
    /// Display message in the bottom left corner of the window and let the application work for a small period of time in order to let the user read it. 
    /// Accepts formatting characters.
    /// </summary>
    /// <param name="image"></param>
    /// <param name="texte"></param>
    /// <param name="bDoEvents"></param>
    /// <param name="args"></param>
    protected void StatusSetInfo(ImageSource image, string texte, bool bDoEvents, params object[] args)
    {
        OnUIStatusSetInfo(new WpfStatusSetInfoEventArgs(image, texte, bDoEvents, args));
    }

    /// <summary>
    /// Handle UIProgressBarInitialize
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void HandleUIProgressBarInitialize(object sender, ProgressBarInitializeEventArgs e)
    {
        OnUIProgressBarInitialize(e);
    }

    /// <summary>
    /// Handle UIProgressBarReset
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void HandleUIProgressBarReset(object sender, EventArgs e)
    {
        OnUIProgressBarReset(e);
    }

    /// <summary>
    /// Handle UIProgressBarSetValue
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void HandleUIProgressBarSetValue(object sender, ProgressBarSetValueEventArgs e)
    {
        OnUIProgressBarSetValue(e);
    }

    /// <summary>
    /// Handle UIResetAllStatusInfo
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void HandleUIResetAllStatusInfo(object sender, EventArgs e)
    {
        OnUIResetAllStatusInfo(e);
    }

    /// <summary>
    /// Handle UIStatusClearInfo
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void HandleUIStatusClearInfo(object sender, EventArgs e)
    {
        OnUIStatusClearInfo(e);
    }

    /// <summary>
    /// Handle UIStatusSetInfo
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void HandleUIStatusSetInfo(object sender, WpfStatusSetInfoEventArgs e)
    {
        OnUIStatusSetInfo(e);
    }
}
