/*
 * Carries the input for creating a dashboard: a required name and optional description.
 */
using System.ComponentModel.DataAnnotations;

namespace DataPulse.Models;

public record CreateDashboardRequest(
    [Required] [MaxLength(200)] string Name,
    [MaxLength(2000)] string? Description
);
