/*
 * Immutable record of one detected anomaly; the detected value and expected range may be null.
 */
namespace DataPulse.Models;

public record AnomalyEvent(
    Guid Id,
    Guid AnomalyRuleId,
    Guid DataSourceId,
    double? DetectedValue,
    string? ExpectedRange,
    DateTime Timestamp,
    string Topic,
    string RuleName);
