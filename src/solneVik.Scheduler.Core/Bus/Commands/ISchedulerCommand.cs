namespace solneVik.Scheduler.Core.Bus.Commands;

/// <summary>
/// Base interface for commands used to centralize our scheduler task-logic across different services
/// </summary>
public interface ISchedulerCommand
{
    /// <summary>
    /// The id of the instantiated job
    /// </summary>
    Guid JobId { get; init; }
}
