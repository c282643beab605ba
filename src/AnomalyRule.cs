/*
 * Immutable anomaly rule for a data source, pairing a rule type with its configuration record.
 */
namespace DataPulse.Models;

public record AnomalyRule(
    Guid Id,
    Guid DataSourceId,
    string Name,
    AnomalyRuleType RuleType,
    AnomalyRuleConfig Configuration,
    bool Enabled,
    string CreatedBy,
    DateTime CreatedAt,
    DateTime UpdatedAt);
