// Stand-in for the app's own endpoint behind a data table's DataUrl (the library ships none):
// it answers DataTables 1.x requests from rows it makes. Without "draw" (client-side tables) it
// sends all rows; otherwise it searches (global value over every field, column values over their
// field), orders and pages them from the posted draw/start/length/search/order/columns fields.
// draw=-100 is the data table's GetRowIndexById lookup: the one column search value is the key,
// and "draw" answers that row's index in the searched, ordered rows.
// Hosted by the browser tests' fixture, and for the example by Program.cs beside it.
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Gallelin.Stubs;

public static class DataTableServer
{
    public record Row(int Id, string Name, string City, decimal Amount, DateTime Created, int Status);

    static readonly string[] Cities = ["Athens", "Patras", "Larissa", "Volos", "Chania"];

    public static readonly List<Row> Rows = Enumerable.Range(1, 57).Select(i => new Row(i, $"Customer {i:00}",
        Cities[i % 5], i * 37.25m % 1000, new DateTime(2024, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddDays(i * 3), i % 3)).ToList();

    public static IEndpointConventionBuilder MapDataTableServer(this IEndpointRouteBuilder app, string pattern) =>
        app.MapMethods(pattern, ["GET", "POST"], async (HttpRequest request) =>
            Results.Json(Answer(request.HasFormContentType ? await request.ReadFormAsync() : FormCollection.Empty)));

    static object? Field(Row row, string name) =>
        typeof(Row).GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)?.GetValue(row);

    static bool Has(object? value, string text) =>
        Convert.ToString(value, CultureInfo.InvariantCulture)!.Contains(text, StringComparison.OrdinalIgnoreCase);

    static object Answer(IFormCollection form)
    {
        string F(string key) => form[key].FirstOrDefault() ?? "";
        if (!form.ContainsKey("draw")) return new { data = Rows };
        var draw = int.Parse(F("draw"));
        var columns = form.Keys.Select(k => Regex.Match(k, @"^columns\[(\d+)\]\[data\]$")).Where(m => m.Success)
            .ToDictionary(m => int.Parse(m.Groups[1].Value), m => F(m.Value));
        IEnumerable<Row> rows = Rows;
        var global = F("search[value]");
        if (global != "") rows = rows.Where(r => typeof(Row).GetProperties().Any(p => Has(p.GetValue(r), global)));
        (string Field, string Value)? key = null;
        foreach (var (i, data) in columns)
        {
            var value = F($"columns[{i}][search][value]");
            if (value == "") continue;
            if (draw == -100) key = (data, value);
            else if (F($"columns[{i}][searchable]") == "true") rows = rows.Where(r => Has(Field(r, data), value));
        }
        IOrderedEnumerable<Row>? ordered = null;
        for (var j = 0; form.ContainsKey($"order[{j}][column]"); j++)
        {
            var field = columns.GetValueOrDefault(int.Parse(F($"order[{j}][column]")), "");
            Func<Row, object?> by = r => Field(r, field);
            var desc = F($"order[{j}][dir]") == "desc";
            ordered = ordered == null ? (desc ? rows.OrderByDescending(by) : rows.OrderBy(by))
                : (desc ? ordered.ThenByDescending(by) : ordered.ThenBy(by));
        }
        var list = (ordered ?? rows).ToList();
        if (key is (string keyField, string id))
            return new { draw = list.FindIndex(r => Convert.ToString(Field(r, keyField), CultureInfo.InvariantCulture) == id) };
        var length = int.TryParse(F("length"), out var l) && l >= 0 ? l : list.Count;
        return new { draw, recordsTotal = Rows.Count, recordsFiltered = list.Count,
            data = list.Skip(int.TryParse(F("start"), out var s) ? s : 0).Take(length) };
    }
}
