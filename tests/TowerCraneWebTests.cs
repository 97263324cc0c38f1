/*
 * Integration tests run the whole web app against a fresh SQLite file per test and check the
 * rendered HTML and the object mapping. The constructor points the host's Default connection
 * string at a unique temp file, and Dispose removes that file afterwards. Page tests fetch HTML
 * through the test server and pull select options out with regular expressions. The mapping test
 * round-trips DTOs through the view models to show that no field is lost.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Zalvotia.Ics.TowerCrane.Clients.Dtos;
using Zalvotia.Ics.TowerCrane.Records.Dtos;
using Zalvotia.Ics.TowerCrane.Web.Pages.Records.TowerCraneRecord.ViewModels;
using Zalvotia.Ics.TowerCrane.Web.Pages.TowerCrane.Clients.TowerCraneClient.ViewModels;

namespace Zalvotia.Ics.TowerCrane.Web.Tests;

public class TowerCraneWebTests : IDisposable
{
    /// <summary>
    /// Expected alarm reason option values, in page order; -1 is expected to show as "All" and each
    /// other code as "Alarm " followed by the code.
    /// </summary>
    private static readonly int[] AlarmReasonValues =
        { -1, 111, 112, 113, 114, 12, 13, 14, 15, 211, 212, 213, 214, 22, 23, 24, 25, 201, 202, 203, 101, 102, 103 };

    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own database file name.
    /// </summary>
    private readonly string _databasePath = Path.Combine(Path.GetTempPath(), $"{Guid.NewGuid()}.db");
    private readonly WebApplicationFactory<Program> _factory;

    public TowerCraneWebTests()
    {
        _factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder =>
            builder.UseSetting("ConnectionStrings:Default", $"Data Source={_databasePath}"));
    }

    /// <summary>
    /// Disposing the factory alone doesn't release pooled SQLite connections that keep the file
    /// open, so the pools are cleared before the delete.
    /// </summary>
    public void Dispose()
    {
        _factory.Dispose();
        SqliteConnection.ClearAllPools();
        File.Delete(_databasePath);
    }

    [Fact]
    public async Task RecordsPage_ListsStoredClientsFirstSelected_AndAlarmReasonsInOrder()
    {
        // Creating the client starts the host, which runs EnsureCreated, so the Clients table
        // exists before the raw inserts below.
        var client = _factory.CreateClient();
        var clients = new[] { ("9f1c2b7e-4d3a-4e5f-8a6b-1c2d3e4f5a6b", "North Yard"), ("0b5e6a3c-2f1d-4c8e-9a7b-5d3e1f2a4c6b", "Harbour Site") };
        using (var connection = new SqliteConnection($"Data Source={_databasePath}"))
        {
            connection.Open();
            foreach (var (id, name) in clients)
            {
                var command = connection.CreateCommand();
                command.CommandText = "INSERT INTO Clients (Id, Name) VALUES ($id, $name)";
                // Ids go in as text, so the option values expected later are these exact strings.
                command.Parameters.AddWithValue("$id", id);
                command.Parameters.AddWithValue("$name", name);
                command.ExecuteNonQuery();
            }
        }

        var html = await client.GetStringAsync("/Records/TowerCraneRecord");

        // Both clients must appear in insertion order, with only the first selected.
        Assert.Equal(
            new[] { (clients[0].Item1, "North Yard", true), (clients[1].Item1, "Harbour Site", false) },
            Options(html, "Filter_ClientId"));
        AssertAlarmReasons(html);
        Assert.Contains(">Client</label>", html);
    }

    [Fact]
    public async Task RecordsPage_WithoutClients_ShowsOnlyTheAlarmReasons()
    {
        // With an empty Clients table the client select must be absent entirely, yet the page must
        // still render with status OK.
        var response = await _factory.CreateClient().GetAsync("/Records/TowerCraneRecord");
        var html = await response.Content.ReadAsStringAsync();

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.DoesNotContain("Filter_ClientId", html);
        AssertAlarmReasons(html);
    }

    [Fact]
    public async Task MobileHome_RendersItsHeading()
    {
        // The mobile home page must carry a viewport meta tag and its heading.
        var html = await _factory.CreateClient().GetStringAsync("/Weixin/TowerCrane/Home");

        Assert.Contains("<meta name=\"viewport\"", html);
        Assert.Contains("<h1>Tower crane</h1>", html);
    }

    [Fact]
    public void Mapper_CarriesEveryFormValueBothWays()
    {
        var mapper = _factory.Services.GetRequiredService<IMapper>();
        // Throws if any mapped destination member has no source, before the value checks run.
        mapper.ConfigurationProvider.AssertConfigurationIsValid();
        var record = new TowerCraneRecordDto
        {
            Id = Guid.NewGuid(), CloseTime = new DateTime(2026, 12, 1, 8, 30, 0), CloserId = Guid.NewGuid(),
            CloserName = "Li Wei", Department = "Safety", ProblemReason = "Overload",
            TreatmentMethod = "Load reduced", ProcessingResults = "Resolved"
        };
        var clientDto = new TowerCraneClientDto { Id = Guid.NewGuid(), Name = "North Yard" };

        // Strict equivalence compares every public property, so a field dropped on either hop
        // through the view model makes the test fail.
        Assert.Equivalent(record, mapper.Map<CloseTowerCraneRecordDto>(mapper.Map<CloseTowerCraneRecordViewModel>(record)), strict: true);
        Assert.Equal("North Yard", mapper.Map<CreateUpdateTowerCraneClientDto>(mapper.Map<CreateEditTowerCraneClientViewModel>(clientDto)).Name);
    }

    /// <summary>
    /// Checks the alarm reason options and label, and that the literal text TowerCraneRecord
    /// appears nowhere in the page.
    /// </summary>
    private static void AssertAlarmReasons(string html)
    {
        Assert.Equal(
            AlarmReasonValues.Select(code => (code.ToString(), code == -1 ? "All" : $"Alarm {code}", false)),
            Options(html, "Filter_AlarmReason"));
        Assert.Contains(">Alarm reason</label>", html);
        Assert.DoesNotContain("TowerCraneRecord", html);
    }

    /// <summary>
    /// Returns (value, text, selected) for each option of the select with the given id; if that
    /// select is missing, the match is empty and no options come back.
    /// </summary>
    private static (string Value, string Text, bool Selected)[] Options(string html, string selectId)
    {
        var select = Regex.Match(html, $"<select[^>]* id=\"{selectId}\".*?</select>", RegexOptions.Singleline).Value;
        // An option is matched only when a selected attribute, if present, comes directly before
        // value; group 1 succeeding marks it as selected.
        return Regex.Matches(select, "<option( selected=\"selected\")? value=\"(.*?)\">(.*?)</option>")
            .Select(match => (match.Groups[2].Value, match.Groups[3].Value, match.Groups[1].Success))
            .ToArray();
    }
}
