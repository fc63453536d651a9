// Rows the data table pages show (the stand-in server makes rows of the same shape).
using System.ComponentModel;

namespace Gallelin.TestHost;

public enum Status { Active, [Description("On hold")] Pending, Closed }

public class Row
{
    public int Id { get; set; }
    public string Name { get; set; } = "";
    public string City { get; set; } = "";
    public decimal Amount { get; set; }
    public DateTime Created { get; set; }
    public Status Status { get; set; }

    public static List<Row> Make(int count) => Enumerable.Range(1, count).Select(i => new Row
    {
        Id = i, Name = $"Customer {i:00}", City = new[] { "Athens", "Patras", "Volos" }[i % 3], Amount = i * 37.255m,
        Created = new DateTime(2024, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddDays(i), Status = (Status)(i % 3)
    }).ToList();
}
