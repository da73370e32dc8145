using System;

namespace GallaTor.DesignPatterns.Mvvm.ViewModel;

/// <summary>
/// A view model that can ask its view to let the application process its message queue
/// </summary>
public interface IRequestDoEvents
{
    /// <summary>
    /// Raised when the view should process its message queue
    /// </summary>
    event EventHandler RequestDoEvents;
}
