/*
 * Verifies that a user control view model's progress events reach subscribers in the order they
 * are raised, with their maximum and value intact.
 */
using System.Collections.Generic;
using GallaTor.UI.Core;
using GallaTor.UI.Wpf.ViewModel;
using Xunit;

namespace GallaTor.Wpf.Tests;

public class UserControlViewModelTests
{
    /// <summary>
    /// Exposes the protected raisers so the test can fire initialize, set value and reset in
    /// sequence.
    /// </summary>
    private sealed class ProgressViewModel : UserControlViewModel
    {
        public void Run(int maximum, int valeur)
        {
            OnUIProgressBarInitialize(new ProgressBarInitializeEventArgs(maximum));
            OnUIProgressBarSetValue(new ProgressBarSetValueEventArgs(valeur));
            OnUIProgressBarReset(System.EventArgs.Empty);
        }
    }

    [Fact]
    public void ProgressReachesTheSubscribedWindowInOrder()
    {
        var vm = new ProgressViewModel();
        var received = new List<string>();
        vm.UIProgressBarInitialize += (s, e) => received.Add("max " + e.Maximum);
        vm.UIProgressBarSetValue += (s, e) => received.Add("valeur " + e.Valeur);
        vm.UIProgressBarReset += (s, e) => received.Add("reset");

        // Maximum 10 and value 3 differ, so a swap between them would show.
        vm.Run(10, 3);

        Assert.Equal(new[] { "max 10", "valeur 3", "reset" }, received);
    }
}
