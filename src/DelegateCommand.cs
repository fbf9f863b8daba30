using System;
using System.Windows.Input;

/// <summary>
/// Provides an ICommand implementation to use to bind events to
/// Command handling methods in a view model. It is a command without a parameter.
/// </summary>
public sealed class DelegateCommand : ICommand
{
    /// <summary>
    /// A null handler is allowed; Execute then does nothing.
    /// </summary>
    private readonly Action handler;
    private readonly Func<bool> condition;

    /// <summary>
    /// Initializes a new instance of the <see cref="DelegateCommand"/> class.
    /// </summary>
    /// <param name="handler">The handler.</param>
    public DelegateCommand(Action handler)
        : this(handler, null)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DelegateCommand"/> class.
    /// </summary>
    /// <param name="handler">The handler.</param>
    /// <param name="condition">The condition.</param>
    public DelegateCommand(Action handler, Func<bool> condition = null)
    {
        this.handler = handler;
        this.condition = condition;
    }

    /// <summary>
    /// Determines whether the command can execute in its current state.
    /// </summary>
    /// <param name="parameter">Data used by the command.
    /// If the command does not require data to be passed, this object can be set to null.</param>
    /// <returns>True if this command can be executed; otherwise, false.</returns>
    public bool CanExecute(object parameter) => this.condition?.Invoke() ?? true;

    /// <summary>
    /// Defines the method to be called when the command is invoked.
    /// </summary>
    /// <param name="parameter">Data used by the command.
    /// If the command does not require data to be passed, this object can be set to null.</param>
    public void Execute(object parameter)
    {
        this.handler?.Invoke();
    }

    /// <summary>
    /// Occurs when changes occur that affect whether or not the command should execute.
    /// </summary>
    public event EventHandler CanExecuteChanged
    {
        add
        {
            // Subscribes only when there is a condition, since otherwise the answer from
            // CanExecute never changes.
            if (this.condition != null)
                CommandManager.RequerySuggested += value;
        }

        remove
        {
            // Matches the add accessor so removal only touches the RequerySuggested list when add
            // could have used it.
            if (this.condition != null)
                CommandManager.RequerySuggested -= value;
        }
    }
}
