/*
 * Shared cron expressions in six fields, seconds first.
 */
namespace solneVik.Scheduler.Core.Helpers;

public static class TriggerHelpers
{
    public static class Cron
    {
        /// <summary>
        /// Second 0, minute 0 of every hour; Daily adds hour 0, so midnight.
        /// </summary>
        public const string Hourly = "0 0 * * * *";
        public const string Daily = "0 0 0 * * *";
    }
}
