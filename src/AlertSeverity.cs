namespace DataPulse.Models;

/// <summary>
/// The words CreateAlertRuleRequest.Severity accepts.
/// </summary>
public enum AlertSeverity
{
    Info,
    Warning,
    Critical
}
