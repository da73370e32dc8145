using System;

namespace GallaTor.UI.Core;

/// <summary>
/// Status and progress events that a view model sends to its window
/// </summary>
/// <typeparam name="T">EventArg of UIStatusSetInfo</typeparam>
public interface IUIEvents<T>
{
    /// <summary>
    /// EventHandler for ProgressBarInitialize
    /// </summary>
    event EventHandler<ProgressBarInitializeEventArgs> UIProgressBarInitialize;

    /// <summary>
    /// EventHandler for ProgressBarReset
    /// </summary>
    event EventHandler UIProgressBarReset;

    /// <summary>
    /// EventHandler for ProgressBarSetValue
    /// </summary>
    event EventHandler<ProgressBarSetValueEventArgs> UIProgressBarSetValue;

    /// <summary>
    /// EventHandler for ResetAllStatusInfo
    /// </summary>
    event EventHandler UIResetAllStatusInfo;

    /// <summary>
    /// EventHandler for StatusClearInfo
    /// </summary>
    event EventHandler UIStatusClearInfo;

    /// <summary>
    /// EventHandler for StatusSetInfo
    /// </summary>
    event EventHandler<T> UIStatusSetInfo;
}
