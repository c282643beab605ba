// The library's example: an ASP.NET Core API that binds the create requests, lets MVC check them,
// and answers with the records they describe. Nothing is stored.
using System.Text.Json.Serialization;
using DataPulse.Models;
using Microsoft.AspNetCore.Mvc;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllers()
    .AddJsonOptions(options => options.JsonSerializerOptions.Converters.Add(new JsonStringEnumConverter()));
var app = builder.Build();
app.MapControllers();
app.Run();

/// <summary>
/// ApiController makes MVC answer 400 with a validation problem before an action runs if a request
/// breaks its attributes, so each action sees only requests that passed them.
/// </summary>
[ApiController]
[Route("api")]
public class ExampleController : ControllerBase
{
    private const string CreatedBy = "example";

    [HttpPost("datasources")]
    public DataSource CreateDataSource(CreateDataSourceRequest request)
    {
        // One clock read feeds both trailing timestamps, so a new record's two times are equal.
        var now = DateTime.UtcNow;
        return new DataSource(Guid.NewGuid(), request.Name, request.TopicPattern, request.Description ?? "", CreatedBy, now, now);
    }

    [HttpPost("dashboards")]
    public Dashboard CreateDashboard(CreateDashboardRequest request)
    {
        var now = DateTime.UtcNow;
        return new Dashboard(Guid.NewGuid(), request.Name, request.Description ?? "", CreatedBy, false, false, 12, now, now);
    }

    [HttpPost("dashboards/{dashboardId}/widgets")]
    public Widget CreateWidget(Guid dashboardId, CreateWidgetRequest request)
    {
        var now = DateTime.UtcNow;
        // Parse gets only words that the WidgetType pattern let through, and the tests tie that
        // pattern to exactly the enum's names.
        return new Widget(Guid.NewGuid(), dashboardId, request.DataSourceId, Enum.Parse<WidgetType>(request.WidgetType),
            request.Title, request.GridX, request.GridY, request.GridW, request.GridH, request.TimeRangePreset,
            request.TimeRangeStart, request.TimeRangeEnd, request.Configuration, now, now);
    }

    [HttpPost("alert-rules")]
    public AlertRule CreateAlertRule(CreateAlertRuleRequest request)
    {
        var now = DateTime.UtcNow;
        // A missing Enabled means the rule starts enabled, and a missing NotificationTarget
        // becomes an empty string.
        return new AlertRule(Guid.NewGuid(), request.DataSourceId, request.Name, request.TriggerCondition,
            Enum.Parse<AlertSeverity>(request.Severity), request.NotificationType, request.NotificationTarget ?? "",
            request.Enabled ?? true, CreatedBy, now, now);
    }

    [HttpPost("anomaly-rules")]
    public ActionResult<AnomalyRule> CreateAnomalyRule(CreateAnomalyRuleRequest request)
    {
        // The request checks only RuleType's length, so a word that names no rule type is refused here.
        if (!Enum.IsDefined(typeof(AnomalyRuleType), request.RuleType))
        {
            // Keying the error by "RuleType" files it under that field, like attribute errors, so
            // a client gets "RuleType must be one of: Threshold, RateOfChange, Absence."
            ModelState.AddModelError(nameof(request.RuleType),
                $"RuleType must be one of: {string.Join(", ", Enum.GetNames<AnomalyRuleType>())}.");
            // IsDefined with a string matches names case-sensitively, so "threshold" or "0" ends
            // up here as a 400 with the same problem shape MVC sends itself.
            return ValidationProblem(ModelState);
        }
        var now = DateTime.UtcNow;
        return new AnomalyRule(Guid.NewGuid(), request.DataSourceId, request.Name, Enum.Parse<AnomalyRuleType>(request.RuleType),
            request.Configuration, request.Enabled ?? true, CreatedBy, now, now);
    }
}
