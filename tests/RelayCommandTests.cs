/*
 * Unit tests of RelayCommand<T>: the parameter reaches the execute delegate, CanExecute follows
 * the optional predicate, and a null delegate is refused at construction.
 */
using System;
using GallaTor.UI.Wpf.ViewModel;
using Xunit;

namespace GallaTor.Wpf.Tests;

public class RelayCommandTests
{
    [Fact]
    public void Execute_HandsItsParameterToTheDelegate()
    {
        string received = null;
        var command = new RelayCommand<string>(p => received = p);

        // With no predicate given, CanExecute returns true.
        Assert.True(command.CanExecute("x"));
        command.Execute("Valeur");

        Assert.Equal("Valeur", received);
    }

    [Fact]
    public void CanExecute_FollowsThePredicate()
    {
        var command = new RelayCommand<int>(p => { }, p => p > 0);

        Assert.True(command.CanExecute(1));
        // 0 fails p > 0, so the command cannot run.
        Assert.False(command.CanExecute(0));
    }

    [Fact]
    public void Constructor_RejectsANullExecute()
    {
        Assert.Throws<ArgumentNullException>(() => new RelayCommand<string>(null));
    }
}
