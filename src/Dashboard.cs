/*
 * Immutable record holding a dashboard's identity, sharing and default flags, grid column count
 * and timestamps.
 */
namespace DataPulse.Models;

public record Dashboard(
    Guid Id,
    string Name,
    string Description,
    string CreatedBy,
    bool IsShared,
    bool IsDefault,
    int GridColumns,
    DateTime CreatedAt,
    DateTime UpdatedAt);
