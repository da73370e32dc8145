using System;

namespace GallaTor.DesignPatterns.Mvvm.ViewModel;

/// <summary>
/// A view model that can ask its view to close
/// </summary>
public interface IRequestClose
{
    /// <summary>
    /// Raised when the view should close
    /// </summary>
    event EventHandler RequestClose;
}
