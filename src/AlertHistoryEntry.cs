/*
 * Holds one alert history entry as an immutable record: rule, severity, trigger, detected value,
 * notification outcome, source and topic.
 */
namespace DataPulse.Models;

/// <summary>
/// Records compare by value, and DetectedValue and DataSourceId are the only fields that may be
/// null.
/// </summary>
public record AlertHistoryEntry(
    Guid Id,
    Guid AlertRuleId,
    string RuleName,
    AlertSeverity Severity,
    string TriggerCondition,
    double? DetectedValue,
    string NotificationStatus,
    int RetryCount,
    string ErrorMessage,
    DateTime Timestamp,
    Guid? DataSourceId,
    string Topic);
