/*
 * Immutable record pairing a timestamp and numeric value with an optional topic.
 */
namespace DataPulse.Models;

public record DataPoint(
    DateTime Timestamp,
    double Value,
    string? Topic);
