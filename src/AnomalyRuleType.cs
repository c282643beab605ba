namespace DataPulse.Models;

/// <summary>
/// Threshold reads Operator and Value, RateOfChange RatePerSecond, Absence AbsenceWindow.
/// </summary>
public enum AnomalyRuleType
{
    Threshold,
    RateOfChange,
    Absence
}
