/*
 * Window code-behind linking the Selection element to Liste: its events select or clear every list
 * item.
 */
using System;
using GallaTor.UI.Wpf.Core;

namespace GallaTor.Wpf.Example;

/// <summary>
/// The example's window
/// </summary>
public partial class MainWindow : BaseWindow
{
    /// <summary>
    /// Constructor
    /// </summary>
    public MainWindow()
    {
        InitializeComponent();
        // Named elements exist only after InitializeComponent, so the item count is read here.
        Selection.LinkedElementsCount = Liste.Items.Count;
    }

    private void Selection_SelectAll(object sender, EventArgs e)
    {
        Liste.SelectAll();
    }

    private void Selection_SelectNone(object sender, EventArgs e)
    {
        Liste.UnselectAll();
    }
}
