/*
 * Carries the input for creating an alert rule, validated through DataAnnotations length and
 * pattern attributes.
 */
using System.ComponentModel.DataAnnotations;

namespace DataPulse.Models;

/// <summary>
/// Severity and NotificationType must match one listed name exactly, case included.
/// </summary>
public record CreateAlertRuleRequest(
    [Required] Guid DataSourceId,
    [Required] [MaxLength(200)] string Name,
    [Required] [MaxLength(20000)] string TriggerCondition,
    [Required] [RegularExpression("^(Info|Warning|Critical)$")] string Severity,
    [Required] [RegularExpression("^(InApp|Email|Webhook)$")] string NotificationType,
    [MaxLength(2000)] string? NotificationTarget,
    bool? Enabled
);
