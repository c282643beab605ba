/*
 * Holds optional anomaly rule settings; any of the four values may be null.
 */
namespace DataPulse.Models;

public record AnomalyRuleConfig(
    string? Operator,
    double? Value,
    double? RatePerSecond,
    TimeSpan? AbsenceWindow);
