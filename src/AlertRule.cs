/*
 * Immutable record of one alert rule for a data source, with severity, notification target and
 * audit timestamps.
 */
namespace DataPulse.Models;

public record AlertRule(
    Guid Id,
    Guid DataSourceId,
    string Name,
    string TriggerCondition,
    AlertSeverity Severity,
    string NotificationType,
    string NotificationTarget,
    bool Enabled,
    string CreatedBy,
    DateTime CreatedAt,
    DateTime UpdatedAt);
