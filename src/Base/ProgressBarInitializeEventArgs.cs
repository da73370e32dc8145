using System;

namespace GallaTor.UI.Core;

/// <summary>
/// EventArg of UIProgressBarInitialize
/// </summary>
public sealed class ProgressBarInitializeEventArgs : EventArgs
{
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="maximum">Maximum value (with the minimum at 0) of the progress bar</param>
    public ProgressBarInitializeEventArgs(int maximum)
    {
        Maximum = maximum;
    }

    /// <summary>
    /// Maximum value of the progress bar
    /// </summary>
    public int Maximum { get; }
}
