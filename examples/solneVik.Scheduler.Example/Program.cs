/*
 * Parses an action type and a schedule name from the command line, then prints three commands as
 * JSON: a task create-or-update with that cron and type, and start and finish commands sharing one
 * new job id. Arguments after the second become the options.
 */
using System.Text.Json;
using solneVik.Scheduler.Core;
using solneVik.Scheduler.Core.Bus.Commands;
using solneVik.Scheduler.Core.Helpers;

var cron = args.ElementAtOrDefault(1) switch { "Hourly" => TriggerHelpers.Cron.Hourly, "Daily" => TriggerHelpers.Cron.Daily, _ => null };
// Cron is checked first, and with fewer than two arguments it is null, so the short-circuit keeps
// args[0] from being read on an empty array.
if (cron is null || !Enum.TryParse<ActionType>(args[0], out var type))
{
    Console.WriteLine("usage: <ActionType name> <Hourly|Daily> [options]");
    return 1;
}

var options = string.Join(' ', args[2..]);
Console.WriteLine(JsonSerializer.Serialize(new TaskCommand.CreateOrUpdate { ClientId = Guid.NewGuid(), OperationId = Guid.NewGuid(), IsEnabled = true, CronExpression = cron, Type = type, Options = options }));

var jobId = Guid.NewGuid();
Console.WriteLine(JsonSerializer.Serialize(new StartCommand(jobId) { Options = options }));
Console.WriteLine(JsonSerializer.Serialize(new FinishCommand(jobId, "Done")));
return 0;

/// <summary>
/// A service's own command that starts a job
/// </summary>
record StartCommand(Guid JobId) : IStartCommand
{
    public string Options { get; set; } = string.Empty;
}

/// <summary>
/// A service's own command that finishes a job
/// </summary>
record FinishCommand(Guid JobId, string Reason) : IFinishCommand;
