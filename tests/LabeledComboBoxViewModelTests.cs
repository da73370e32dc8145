/*
 * Checks that LabeledComboBoxViewModel enables itself only with two or more items and ListEnabled
 * true, and that it notifies both properties when ListEnabled changes.
 */
using System.Collections.Generic;
using GallaTor.UI.Wpf.ViewModel;
using Xunit;

namespace GallaTor.Wpf.Tests;

public class LabeledComboBoxViewModelTests
{
    [Fact]
    public void IsEnabled_NeedsMoreThanOneItemAndTheListEnabled()
    {
        Assert.False(new LabeledComboBoxViewModel().IsEnabled);
        Assert.False(new LabeledComboBoxViewModel(new[] { "2025" }).IsEnabled);

        var vm = new LabeledComboBoxViewModel(new[] { "2025", "2026" });
        Assert.True(vm.IsEnabled);

        var changed = new List<string>();
        vm.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
        vm.ListEnabled = false;

        Assert.False(vm.IsEnabled);
        // The order matters: ListEnabled is reported before the derived IsEnabled.
        Assert.Equal(new[] { nameof(vm.ListEnabled), nameof(vm.IsEnabled) }, changed);
    }
}
