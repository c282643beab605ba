/*
 * Declares two immutable records: a stored dashboard widget and a request carrying its editable
 * fields.
 */
namespace DataPulse.Models;

/// <summary>
/// Unlike Widget, type is a nullable string, configuration is optional, and there are no ids or
/// timestamps.
/// </summary>
public record UpdateWidgetRequest(
    Guid DataSourceId,
    string? WidgetType,
    string? Title,
    int GridX,
    int GridY,
    int GridW,
    int GridH,
    string? TimeRangePreset,
    DateTime? TimeRangeStart,
    DateTime? TimeRangeEnd,
    WidgetConfiguration? Configuration);

/// <summary>
/// Layout uses four grid integers; all three time-range fields are nullable.
/// </summary>
public record Widget(
    Guid Id,
    Guid DashboardId,
    Guid DataSourceId,
    WidgetType WidgetType,
    string Title,
    int GridX,
    int GridY,
    int GridW,
    int GridH,
    string? TimeRangePreset,
    DateTime? TimeRangeStart,
    DateTime? TimeRangeEnd,
    WidgetConfiguration Configuration,
    DateTime CreatedAt,
    DateTime UpdatedAt);
