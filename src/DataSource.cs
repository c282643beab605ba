/*
 * Immutable record describing a named data source with its topic pattern, creator and timestamps.
 */
namespace DataPulse.Models;

public record DataSource(
    Guid Id,
    string Name,
    string TopicPattern,
    string Description,
    string CreatedBy,
    DateTime CreatedAt,
    DateTime UpdatedAt);
