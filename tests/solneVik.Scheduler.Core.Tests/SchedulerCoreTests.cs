/*
 * Checks that task commands survive a JSON round trip with the action type written as a number,
 * that the hourly and daily cron helpers fire at the next hour or midnight, and that scheduler
 * settings bind from configuration with a five-minute default timeout.
 */
using System.Text.Json;
using Cronos;
using Microsoft.Extensions.Configuration;
using solneVik.Scheduler.Core.Bus.Commands;
using Xunit;

namespace solneVik.Scheduler.Core.Tests;

/// <summary>
/// The library's jobs
/// </summary>
public class SchedulerCoreTests
{
    [Fact]
    public void TaskCommandsRoundTripWithActionTypeAsNumber()
    {
        Guid client = Guid.NewGuid(), operation = Guid.NewGuid();
        var type = ActionType.RegisterAgency;
        object[] commands =
        [
            new TaskCommand.CreateOrUpdate { ClientId = client, OperationId = operation, IsEnabled = true, StartDate = DateTime.Today, EndDate = DateTime.MaxValue, CronExpression = "0 30 6 * * *", Type = type, Options = "full" },
            new TaskCommand.Schedule { ClientId = client, OperationId = operation, Type = type, Date = DateTime.Today },
            new TaskCommand.Unschedule { ClientId = client, OperationId = operation, Type = type }
        ];
        foreach (var command in commands)
        {
            var json = JsonSerializer.Serialize(command, command.GetType());
            // The action type must be written as its numeric value 100, not as its name.
            Assert.Contains("\"Type\":100", json);
            // Assert.Equal compares with Equals, so each command type needs value equality for
            // this to pass.
            Assert.Equal(command, JsonSerializer.Deserialize(json, command.GetType()));
        }
    }

    [Theory]
    [InlineData(Helpers.TriggerHelpers.Cron.Hourly, "2026-12-11T08:00:00")]
    [InlineData(Helpers.TriggerHelpers.Cron.Daily, "2026-12-12T00:00:00")]
    public void CronFiresAtTheNextTopOfItsPeriod(string cron, string expected)
    {
        // From 07:43:14 UTC, the hourly cron next fires at 08:00:00 and the daily one at midnight
        // of the following day.
        var next = CronExpression.Parse(cron, CronFormat.IncludeSeconds).GetNextOccurrence(new DateTime(2026, 12, 11, 7, 43, 14, DateTimeKind.Utc));
        Assert.Equal(expected, next?.ToString("s"));
    }

    [Theory]
    [InlineData("Timeout", 10)]
    [InlineData("Other", 5)]
    public void SettingsBindTypeAndTimeoutWithFiveMinutesByDefault(string key, int minutes)
    {
        // With key "Other" no timeout is set, so the five-minute default is expected; with
        // "Timeout" the ten-minute value binds.
        var settings = new Dictionary<string, string?> { ["Type"] = "RegisterAgency", [key] = "00:10:00" };
        var bound = new ConfigurationBuilder().AddInMemoryCollection(settings).Build().Get<Configurations.SchedulerConfiguration>()!;
        Assert.Equal("RegisterAgency", bound.Type);
        Assert.Equal(TimeSpan.FromMinutes(minutes), bound.Timeout);
    }
}
