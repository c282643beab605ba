/*
 * Immutable records bundling data points, summary statistics, a moving-average series, an optional
 * rate-of-change direction and a downsampling flag.
 */
namespace DataPulse.Models;

public record WidgetDataResponse(
    List<DataPoint> DataPoints,
    AggregateStatistics Aggregates,
    List<DataPoint> MovingAverage,
    RateOfChangeDirection? RateOfChange,
    bool IsDownsampled);

/// <summary>
/// Count is an int, unlike the double-valued Min, Max and Average.
/// </summary>
public record AggregateStatistics(double Min, double Max, double Average, int Count);
