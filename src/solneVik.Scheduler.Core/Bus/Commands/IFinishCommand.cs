namespace solneVik.Scheduler.Core.Bus.Commands;

/// <summary>
/// Command used to finish a task
/// </summary>
public interface IFinishCommand : ISchedulerCommand
{
    /// <summary>
    /// Why this task has finished (success AND fail)
    /// </summary>
    string Reason { get; init; }
}
