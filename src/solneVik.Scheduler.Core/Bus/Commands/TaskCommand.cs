/*
 * Defines three mutable message records for changing scheduled tasks: create-or-update with a cron
 * expression and date window, one-off scheduling at a date, and unscheduling. Each identifies its
 * task by client id, operation id and action type.
 */
namespace solneVik.Scheduler.Core.Bus.Commands;

public static class TaskCommand
{
    /// <summary>
    /// A CreateOrUpdate command
    /// </summary>
    public sealed record CreateOrUpdate
    {
        public Guid ClientId { get; set; }
        public Guid OperationId { get; set; }
        public bool IsEnabled { get; set; }
        /// <summary>
        /// StartDate may be null, but EndDate is never null and is DateTime.MinValue if unset.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Defaults to empty rather than null, like Options.
        /// </summary>
        public string CronExpression { get; set; } = string.Empty;
        public ActionType Type { get; set; }
        public string Options { get; set; } = string.Empty;
    }

    /// <summary>
    /// A Schedule command
    /// </summary>
    public sealed record Schedule
    {
        public Guid ClientId { get; set; }
        public Guid OperationId { get; set; }
        public ActionType Type { get; set; }
        public DateTime Date { get; set; }
    }

    /// <summary>
    /// A Unschedule command
    /// </summary>
    public sealed record Unschedule
    {
        public Guid ClientId { get; set; }
        public Guid OperationId { get; set; }
        public ActionType Type { get; set; }
    }
}
