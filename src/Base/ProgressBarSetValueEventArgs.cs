using System;

namespace GallaTor.UI.Core;

/// <summary>
/// EventArg of UIProgressBarSetValue
/// </summary>
public sealed class ProgressBarSetValueEventArgs : EventArgs
{
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="valeur">Value of the progress bar</param>
    public ProgressBarSetValueEventArgs(int valeur)
    {
        Valeur = valeur;
    }

    /// <summary>
    /// Value of the progress bar
    /// </summary>
    public int Valeur { get; }
}
