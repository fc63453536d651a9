/*
 * The DataTables server-side request and answer, as the data table reads them back from the page
 * and posts them to its DataUrl.
 */
namespace Common.Libs.Models
{
    public class DataTablePostDto
    {
        public int Draw { get; set; }
        public int Start { get; set; }
        public int Length { get; set; }
        public List<Column> Columns { get; set; } = [];
        public Search? Search { get; set; }
        public List<Order> Order { get; set; } = [];
    }

    public class Column
    {
        public string? Data { get; set; }
        public string? Name { get; set; }
        public bool Searchable { get; set; }
        public bool Orderable { get; set; }
        public Search? Search { get; set; }
    }

    public class Order
    {
        public int Column { get; set; }
        public string? Dir { get; set; }
    }

    public class Search
    {
        public string? Value { get; set; }
        public bool Regex { get; set; }
    }

    public class DatatableBaseResult
    {
        public int Draw { get; set; }
        public int RecordsTotal { get; set; }
        public int RecordsFiltered { get; set; }
        public string? Error { get; set; }
    }
}
