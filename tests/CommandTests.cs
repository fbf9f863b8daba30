/*
 * Exercises the two command types only through Execute and CanExecute, reading their effects from
 * captured locals. Each test builds its own command, so no state is shared between tests.
 */
using System;
using Xunit;

/// <summary>
/// Tests of <see cref="DelegateCommand"/> and <see cref="RelayCommand{T}"/>.
/// </summary>
public sealed class CommandTests
{
    [Fact]
    public void DelegateCommandExecutesItsHandlerAndCanAlwaysExecuteWithoutCondition()
    {
        var calls = 0;
        // Counting through the captured local shows that the handler ran exactly once.
        var command = new DelegateCommand(() => calls++);

        command.Execute(null);

        Assert.Equal(1, calls);
        Assert.True(command.CanExecute(null));
    }

    [Fact]
    public void DelegateCommandCanExecuteFollowsItsCondition()
    {
        var allowed = false;
        // The condition reads allowed on each call, so flipping it changes CanExecute without
        // building a new command.
        var command = new DelegateCommand(() => { }, () => allowed);

        Assert.False(command.CanExecute(null));
        allowed = true;
        Assert.True(command.CanExecute(null));
    }

    [Fact]
    public void DelegateCommandWithNullHandlerDoesNothing()
    {
        // Passes only if Execute returns without throwing.
        new DelegateCommand(null).Execute(null);
    }

    [Fact]
    public void RelayCommandHandsTheParameterToHandlerAndCondition()
    {
        string executed = null;
        var command = new RelayCommand<string>(p => executed = p, p => p == "play");

        command.Execute("play");

        Assert.Equal("play", executed);
        Assert.True(command.CanExecute("play"));
        Assert.False(command.CanExecute("stop"));
    }

    [Fact]
    public void RelayCommandThrowsForAParameterThatIsNotT()
    {
        var command = new RelayCommand<string>(p => { }, p => true);

        // 42 is not a string, so both calls must throw even though the condition accepts anything.
        Assert.Throws<InvalidCastException>(() => command.Execute(42));
        Assert.Throws<InvalidCastException>(() => command.CanExecute(42));
    }
}
