/*
 * Carries the validated input for creating an anomaly rule.
 */
using System.ComponentModel.DataAnnotations;

namespace DataPulse.Models;

/// <summary>
/// RuleType is only length-limited, not matched against fixed names.
/// </summary>
public record CreateAnomalyRuleRequest(
    [Required] Guid DataSourceId,
    [Required] [MaxLength(200)] string Name,
    [Required] [MaxLength(30)] string RuleType,
    [Required] AnomalyRuleConfig Configuration,
    bool? Enabled
);
