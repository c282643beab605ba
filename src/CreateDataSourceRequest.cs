/*
 * Carries the input for creating a data source, with TopicPattern required and capped at 400
 * characters.
 */
using System.ComponentModel.DataAnnotations;

namespace DataPulse.Models;

public record CreateDataSourceRequest(
    [Required] [MaxLength(200)] string Name,
    [Required] [MaxLength(400)] string TopicPattern,
    [MaxLength(2000)] string? Description
);
