/*
 * Runs MVC's object-model validator over request records, as model binding does after reading a
 * body, and compares the sorted names of the fields that failed. Each fact pairs a passing request
 * with a copy, made with `with`, that breaks several rules at once, so one assertion checks every
 * expected failure. The theory reads the regular expression on a constructor parameter and
 * compares its alternatives with an enum's names, keeping the accepted words and the enum in step.
 */
using System.ComponentModel.DataAnnotations;
using DataPulse.Models;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Abstractions;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DataPulse.Models.Tests;

/// <summary>
/// Checks the requests with ASP.NET Core MVC's own validator, as the API that binds them does.
/// </summary>
public class RequestValidationTests
{
    /// <summary>
    /// AddControllers registers the validator and the metadata that reads validation attributes
    /// from the records' constructor parameters.
    /// </summary>
    private static readonly IServiceProvider Services =
        new ServiceCollection().AddLogging().AddControllers().Services.BuildServiceProvider();

    private static string[] FailingFields(object request)
    {
        var actionContext = new ActionContext(
            new DefaultHttpContext { RequestServices = Services }, new RouteData(), new ActionDescriptor());
        // An empty prefix keeps ModelState keys as bare property names such as "Name".
        Services.GetRequiredService<IObjectModelValidator>().Validate(actionContext, null, "", request);
        // Sorting makes the result independent of the order in which the validator visits
        // properties.
        return actionContext.ModelState.Where(e => e.Value!.Errors.Count > 0).Select(e => e.Key).Order().ToArray();
    }

    [Fact]
    public void CreateDataSourceRequestNeedsNameAndShortTopicPattern()
    {
        Assert.Empty(FailingFields(new CreateDataSourceRequest("Plant", "plant/+/temp", null)));
        Assert.Equal(["Name", "TopicPattern"], FailingFields(new CreateDataSourceRequest(null!, new string('t', 401), null)));
    }

    [Fact]
    public void CreateDashboardRequestNeedsOnlyName()
    {
        Assert.Empty(FailingFields(new CreateDashboardRequest("Main", null)));
        // Description is optional, but 2001 characters still fails, so it has a length cap.
        Assert.Equal(["Description", "Name"], FailingFields(new CreateDashboardRequest(null!, new string('d', 2001))));
    }

    [Fact]
    public void CreateWidgetRequestChecksGridWordsAndConfiguration()
    {
        var good = new CreateWidgetRequest(Guid.NewGuid(), "Chart", "Temp", 11, 0, 12, 30, null, null, null, new WidgetConfiguration());
        Assert.Empty(FailingFields(good));
        // Against the good request, GridX 11 passes but 12 fails, GridH 30 passes but 31 fails,
        // and the words are case-sensitive, so "chart" fails.
        var bad = good with { WidgetType = "chart", GridX = 12, GridW = 0, GridH = 31, TimeRangePreset = "last1h", Configuration = null! };
        Assert.Equal(["Configuration", "GridH", "GridW", "GridX", "TimeRangePreset", "WidgetType"], FailingFields(bad));
    }

    [Fact]
    public void CreateAlertRuleRequestChecksWordsAndTargetLength()
    {
        var good = new CreateAlertRuleRequest(Guid.NewGuid(), "Hot", "value > 80", "Critical", "Email", null, null);
        Assert.Empty(FailingFields(good));
        var bad = good with { Severity = "critical", NotificationType = "Sms", NotificationTarget = new string('t', 2001) };
        Assert.Equal(["NotificationTarget", "NotificationType", "Severity"], FailingFields(bad));
    }

    [Fact]
    public void CreateAnomalyRuleRequestChecksOnlyRuleTypeLength()
    {
        // Any 30-character RuleType passes, which is why the controller checks the name itself.
        var good = new CreateAnomalyRuleRequest(Guid.NewGuid(), "Silent", new string('r', 30), new AnomalyRuleConfig(null, null, null, null), null);
        Assert.Empty(FailingFields(good));
        Assert.Equal(["Configuration", "RuleType"], FailingFields(good with { RuleType = new string('r', 31), Configuration = null! }));
    }

    [Theory]
    [InlineData(typeof(CreateAlertRuleRequest), "Severity", typeof(AlertSeverity))]
    [InlineData(typeof(CreateWidgetRequest), "WidgetType", typeof(WidgetType))]
    public void RequestWordsAreTheEnumMembers(Type request, string parameter, Type enumType)
    {
        var pattern = request.GetConstructors().Single().GetParameters().Single(p => p.Name == parameter)
            .GetCustomAttributes(typeof(RegularExpressionAttribute), false).Cast<RegularExpressionAttribute>().Single().Pattern;
        // Trimming and splitting turns a pattern such as "^(A|B)$" into A and B, and ordering both
        // sides ignores listing order.
        Assert.Equal(Enum.GetNames(enumType).Order(), pattern.TrimStart('^', '(').TrimEnd('$', ')').Split('|').Order());
    }
}
