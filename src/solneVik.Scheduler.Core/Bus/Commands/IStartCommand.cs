namespace solneVik.Scheduler.Core.Bus.Commands;

/// <summary>
/// Command that start a task
/// </summary>
public interface IStartCommand : ISchedulerCommand
{
    /// <summary>
    /// Options that are used to pass service-specific task settings
    /// </summary>
    string Options { get; set; }
}
