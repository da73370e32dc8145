using System;
using System.Windows;

namespace GallaTor.Wpf.Example;

/// <summary>
/// Start of the example: one window and its view model
/// </summary>
public static class Program
{
    /// <summary>
    /// Shows the main window until it closes
    /// </summary>
    [STAThread]
    public static void Main()
    {
        new Application().Run(new MainWindow { DataContext = new MainViewModel() });
    }
}
