using System;
using System.Windows.Input;

/// <summary>
/// Provides an ICommand implementation to use to bind events to
/// Command handling methods in a view model. It is a command with a parameter.
/// </summary>
/// <typeparam name="T">Type of the parameter used by the command.</typeparam>
public sealed class RelayCommand<T> : ICommand
{
    /// <summary>
    /// The handler may be null; Execute then does nothing.
    /// </summary>
    private readonly Action<T> m_handler;
    private readonly Func<T, bool> m_condition;

    /// <summary>
    /// Initializes a new instance of the <see cref="RelayCommand{T}"/> class.
    /// </summary>
    /// <param name="handler">The handler.</param>
    public RelayCommand(Action<T> handler)
        : this(handler, null)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="RelayCommand{T}"/> class.
    /// </summary>
    /// <param name="handler">The handler.</param>
    /// <param name="condition">The condition.</param>
    public RelayCommand(Action<T> handler, Func<T, bool> condition)
    {
        this.m_handler = handler;
        this.m_condition = condition;
    }

    /// <summary>
    /// Occurs when changes occur that affect whether or not the command should execute.
    /// </summary>
    public event EventHandler CanExecuteChanged
    {
        add
        {
            // Without a condition CanExecute is always true, so handlers are never subscribed and
            // the command never asks to be requeried.
            if (this.m_condition != null)
                CommandManager.RequerySuggested += value;
        }
        remove
        {
            // Mirrors the add accessor so a handler is only removed when it could have been added.
            if (this.m_condition != null)
                CommandManager.RequerySuggested -= value;
        }
    }

    /// <summary>
    /// Defines the method that determines whether the command can execute in its current state.
    /// </summary>
    /// <param name="parameter">Data used by the command.
    /// If the command does not require data to be passed, this object can be set to null.</param>
    /// <returns>True if this command can be executed; otherwise, false.</returns>
    public bool CanExecute(object parameter)
    {
        if (this.m_condition == null)
        {
            return true;
        }

        // The cast throws InvalidCastException when the parameter is not a T, and a null parameter
        // throws for a non-nullable value type T.
        return this.m_condition((T)parameter);
    }

    /// <summary>
    /// Defines the method to be called when the command is invoked.
    /// </summary>
    /// <param name="parameter">Data used by the command.
    /// If the command does not require data to be passed, this object can be set to null.</param>
    public void Execute(object parameter)
    {
        // Same cast rule as CanExecute; a null handler makes this a no-op.
        this.m_handler?.Invoke((T)parameter);
    }
}
