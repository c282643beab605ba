/*
 * Immutable positional record carrying a username and password pair.
 */
namespace DataPulse.Models;

public record LoginRequest(string Username, string Password);
