using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using GallaTor.DesignPatterns.Mvvm.ViewModel;

namespace GallaTor.UI.Wpf.Core;

/// <summary>
/// Common features of GallaTor UserControl
/// </summary>
public class BaseUserControl : UserControl
{
    /// <summary>
    /// Constructor, listens to data context changes
    /// </summary>
    public BaseUserControl()
    {
        // Subscribed in the constructor so a DataContext set from XAML or later is still seen.
        DataContextChanged += OnDataContextChanged;
    }

    /// <summary>
    /// hack to let application process its message queue
    /// You should only use this method when you have no other options ( it is generally a member of <see cref="BaseWindow"/>)
    /// </summary>
    protected void DoEvents()
    {
        // Background priority makes the queue run pending input and rendering before returning;
        // calling it off the UI thread blocks until the dispatcher runs the empty delegate.
        if (Dispatcher is null)
        {
            return;
        }

        // Background priority: pending input and rendering are processed first
        Dispatcher.Invoke(DispatcherPriority.Background, new Action(delegate { }));
    }

    /// <summary>
    /// Subscribes to the DoEvents requests of the new data context
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected virtual void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        if (e.OldValue is IRequestDoEvents oldVmRde)
        {
            oldVmRde.RequestDoEvents -= OnViewModelRequestDoEvents;
        }
        if (e.NewValue is IRequestDoEvents iVmRde)
        {
            iVmRde.RequestDoEvents += OnViewModelRequestDoEvents;
        }
    }

    private void OnViewModelRequestDoEvents(object sender, EventArgs e)
    {
        DoEvents();
    }
}
