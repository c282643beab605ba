/*
 * Holds optional widget display settings; every parameter defaults, so callers pass only what they
 * need.
 */
namespace DataPulse.Models;

/// <summary>
/// Record equality compares the list by reference, not contents.
/// </summary>
public record WidgetConfiguration(
    double? MinValue = null,
    double? MaxValue = null,
    string? ThresholdLowColor = null,
    string? ThresholdHighColor = null,
    double? ThresholdLow = null,
    double? ThresholdHigh = null,
    bool ShowTrendLine = false,
    int? MovingAverageWindow = null,
    string? JsonPath = null,
    List<string>? AdditionalDataSourceIds = null);
