using System;
using System.Windows;
using System.Windows.Threading;
using GallaTor.DesignPatterns.Mvvm.ViewModel;

namespace GallaTor.UI.Wpf.Core;

/// <summary>
/// Common features of GallaTor Window
/// </summary>
public class BaseWindow : Window
{
    /// <summary>
    /// Constructor, listens to data context changes
    /// </summary>
    public BaseWindow()
    {
        DataContextChanged += OnDataContextChanged;
    }

    /// <summary>
    /// hack to let application process its message queue
    /// You should only use this method when you have no other options
    /// </summary>
    protected void DoEvents()
    {
        if (Dispatcher is null)
        {
            return;
        }

        // Background priority: pending input and rendering are processed first
        Dispatcher.Invoke(DispatcherPriority.Background, new Action(delegate { }));
    }

    /// <summary>
    /// Subscribes to the close and DoEvents requests of the new data context
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected virtual void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        if (e.OldValue is IRequestClose oldVmRc)
        {
            oldVmRc.RequestClose -= OnViewModelRequestClose;
        }
        if (e.OldValue is IRequestDoEvents oldVmRde)
        {
            oldVmRde.RequestDoEvents -= OnViewModelRequestDoEvents;
        }
        if (e.NewValue is IRequestClose iVmRc)
        {
            iVmRc.RequestClose += OnViewModelRequestClose;
        }
        if (e.NewValue is IRequestDoEvents iVmRde)
        {
            iVmRde.RequestDoEvents += OnViewModelRequestDoEvents;
        }
    }

    private void OnViewModelRequestClose(object sender, EventArgs e)
    {
        Close();
    }

    private void OnViewModelRequestDoEvents(object sender, EventArgs e)
    {
        DoEvents();
    }
}
