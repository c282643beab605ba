/*
 * Carries the input for placing a new widget on a grid, with attributes bounding its type,
 * position, size and time preset.
 */
using System.ComponentModel.DataAnnotations;

namespace DataPulse.Models;

/// <summary>
/// Each grid range is checked alone, so GridX 11 with GridW 12 still passes validation.
/// </summary>
public record CreateWidgetRequest(
    [Required] Guid DataSourceId,
    [Required] [RegularExpression("^(TimeSeries|Chart|NumberCard|DataTable|ThresholdAlert|AnomalyCard)$")] string WidgetType,
    [Required] [MaxLength(200)] string Title,
    [Range(0, 11)] int GridX,
    [Range(0, int.MaxValue)] int GridY,
    [Range(1, 12)] int GridW,
    [Range(1, 30)] int GridH,
    [RegularExpression("^(Last1h|Last6h|Last24h|Last7d|Last30d|Custom)$")] string? TimeRangePreset,
    DateTime? TimeRangeStart,
    DateTime? TimeRangeEnd,
    WidgetConfiguration Configuration
);
