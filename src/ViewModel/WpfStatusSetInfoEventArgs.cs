using System;
using System.Windows.Media;
using GallaTor.Extensions;
using GallaTor.UI.Wpf.Core;

namespace GallaTor.UI.Wpf.ViewModel;

/// <summary>
/// EventArg of <see cref="BaseWindow"/> UIStatusSetInfo
/// </summary>
public sealed class WpfStatusSetInfoEventArgs : EventArgs
{
    /// <summary>
    /// Constructor
    /// </summary>
    public WpfStatusSetInfoEventArgs(IconsEnum iconIndex, string sMessage, params object[] args)
    {
        IconIndex = iconIndex;
        Image = null;
        // The message is formatted with invariant culture and then trimmed, so leading and
        // trailing spaces never reach the status bar.
        Message = sMessage.ToFormatInvariant(args).Trim();
        DoEvents = true;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public WpfStatusSetInfoEventArgs(IconsEnum iconIndex, string sMessage, bool bDoEvents, params object[] args)
    {
        IconIndex = iconIndex;
        Image = null;
        Message = sMessage.ToFormatInvariant(args).Trim();
        DoEvents = bDoEvents;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public WpfStatusSetInfoEventArgs(ImageSource image, string sMessage, params object[] args)
    {
        // Image constructors set NonDefini so WindowViewModel uses Image instead of the icon
        // table.
        IconIndex = IconsEnum.NonDefini;
        Image = image;
        Message = sMessage.ToFormatInvariant(args).Trim();
        DoEvents = true;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public WpfStatusSetInfoEventArgs(ImageSource image, string sMessage, bool bDoEvents, params object[] args)
    {
        IconIndex = IconsEnum.NonDefini;
        Image = image;
        Message = sMessage.ToFormatInvariant(args).Trim();
        DoEvents = bDoEvents;
    }

    /// <summary>
    /// IconIndex value to reference in <see cref="Icons"/>
    /// </summary>
    public IconsEnum IconIndex { get; }

    /// <summary>
    /// ImageSource to show
    /// </summary>
    public ImageSource Image { get; }

    /// <summary>
    /// Message to show
    /// </summary>
    public string Message { get; }

    /// <summary>
    /// Determine if message need Event.DoEvents
    /// </summary>
    public bool DoEvents { get; }
}
