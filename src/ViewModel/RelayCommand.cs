using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;

namespace GallaTor.UI.Wpf.ViewModel;

/// <summary>
/// A command handler that invokes its delegate when executed
/// </summary>
/// <typeparam name="T"></typeparam>
[ExcludeFromCodeCoverage]
public class RelayCommand<T> : ICommand
{
    private readonly Predicate<T> _canExecute;
    private readonly Action<T>    _execute;

    /// <summary>
    /// Creates a new command that can always execute.
    /// </summary>
    /// <param name="execute">The execution logic</param>
    public RelayCommand(Action<T> execute) : this(execute, null)
    {
    }

    /// <summary>
    /// Creates a new command
    /// </summary>
    /// <param name="execute"></param>
    /// <param name="canExecute"></param>
    public RelayCommand(Action<T> execute, Predicate<T> canExecute)
    {
        // A null execute delegate is rejected at construction rather than failing later on the
        // first click.
        _execute = execute ?? throw new ArgumentNullException(nameof(execute));
        _canExecute = canExecute;
    }

    /// <inheritdoc />
    public event EventHandler CanExecuteChanged
    {
        // Subscribers are handed to CommandManager.RequerySuggested, so WPF itself decides when
        // CanExecute is queried again.
        add => CommandManager.RequerySuggested += value;
        remove => CommandManager.RequerySuggested -= value;
    }

    /// <inheritdoc />
    [DebuggerStepThrough]
    public bool CanExecute(object parameter)
    {
        if (_canExecute == null)
        {
            return true;
        }
        // The cast throws if the parameter is not a T; a null parameter with a value-type T also
        // throws.
        return _canExecute((T)parameter);
    }

    /// <inheritdoc />
    public void Execute(object parameter)
    {
        // Same cast rule as CanExecute applies to the execute parameter.
        _execute((T)parameter);
    }
}
