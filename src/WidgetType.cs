namespace DataPulse.Models;

/// <summary>
/// The words CreateWidgetRequest.WidgetType accepts.
/// </summary>
public enum WidgetType
{
    TimeSeries,
    Chart,
    NumberCard,
    DataTable,
    ThresholdAlert,
    AnomalyCard
}
