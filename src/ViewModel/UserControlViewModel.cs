using System;
using GallaTor.Annotations;
using GallaTor.DesignPatterns.Mvvm.ViewModel;
using GallaTor.UI.Core;

namespace GallaTor.UI.Wpf.ViewModel;

/// <summary>
/// <inheritdoc cref="SecureViewModel"/>
/// </summary>
public abstract class UserControlViewModel : SecureViewModel , IUIEvents<WpfStatusSetInfoEventArgs>
{
    /// <summary>
    /// <inheritdoc cref="SecureViewModel"/>
    /// </summary>
    protected UserControlViewModel() : base(null)
    {
    }

    /// <summary>
    /// EventHandler for ProgressBarInitialize
    /// </summary>
    public event EventHandler<ProgressBarInitializeEventArgs> UIProgressBarInitialize;

    /// <summary>
    /// EventHandler for ProgressBarReset
    /// </summary>
    public event EventHandler UIProgressBarReset;

    /// <summary>
    /// EventHandler for ProgressBarSetValue
    /// </summary>
    public event EventHandler<ProgressBarSetValueEventArgs> UIProgressBarSetValue;

    /// <summary>
    /// EventHandler for ResetAllStatusInfo
    /// </summary>
    public event EventHandler UIResetAllStatusInfo;

    /// <summary>
    /// EventHandler for StatusClearInfo
    /// </summary>
    public event EventHandler UIStatusClearInfo;

    /// <summary>
    /// EventHandler for StatusSetInfo
    /// </summary>
    public event EventHandler<WpfStatusSetInfoEventArgs> UIStatusSetInfo;

    /// <summary>
    /// raise event
    /// </summary>
    /// <param name="e"></param>
    protected virtual void OnUIProgressBarInitialize(ProgressBarInitializeEventArgs e)
    {
        // The null-conditional invoke makes raising with no subscriber a no-op; the hosting window
        // subscribes through AttachViewModel.
        UIProgressBarInitialize?.Invoke(this, e);
    }

    /// <summary>
    /// raise event
    /// </summary>
    /// <param name="e"></param>
    protected virtual void OnUIProgressBarReset(EventArgs e)
    {
        UIProgressBarReset?.Invoke(this, e);
    }

    /// <summary>
    /// raise event
    /// </summary>
    /// <param name="e"></param>
    protected virtual void OnUIProgressBarSetValue(ProgressBarSetValueEventArgs e)
    {
        UIProgressBarSetValue?.Invoke(this, e);
    }

    /// <summary>
    /// raise event
    /// </summary>
    /// <param name="e"></param>
    protected virtual void OnUIResetAllStatusInfo(EventArgs e)
    {
        UIResetAllStatusInfo?.Invoke(this, e);
    }

    /// <summary>
    /// raise event
    /// </summary>
    /// <param name="e"></param>
    protected virtual void OnUIStatusClearInfo(EventArgs e)
    {
        UIStatusClearInfo?.Invoke(this, e);
    }

    /// <summary>
    /// raise event
    /// </summary>
    /// <param name="e"></param>
    protected virtual void OnUIStatusSetInfo(WpfStatusSetInfoEventArgs e)
    {
        // The args carry the formatted message and either an icon index or an image for the host's
        // status bar.
        UIStatusSetInfo?.Invoke(this, e);
    }
}
