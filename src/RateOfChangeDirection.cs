namespace DataPulse.Models;

/// <summary>
/// Which way a widget's readings are moving.
/// </summary>
public enum RateOfChangeDirection
{
    Rising,
    Falling,
    Stable
}
