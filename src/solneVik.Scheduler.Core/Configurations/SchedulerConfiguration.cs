/*
 * Scheduler settings: Type defaults to empty, Timeout to five minutes.
 */
namespace solneVik.Scheduler.Core.Configurations;

public class SchedulerConfiguration
{
    public virtual string Type { get; set; } = string.Empty;

    public virtual TimeSpan Timeout { get; set; } = TimeSpan.FromMinutes(5);
}
