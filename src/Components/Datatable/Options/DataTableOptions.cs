/*
 * The DataTables options a table is started with, under DataTables' own names once camel-cased.
 * An option that takes values of several types is a union of them. Data holds the rows as
 * objects (a Dataset<T> of classes fits), so each row is written with its own properties.
 */
using Gallelin.Components.Datatable.Abstracts;

namespace Gallelin.Components.Datatable.Options
{
    public class DataTableOptions
    {
        public DiscriminatedUnion<string, AjaxOptions>? Ajax { get; set; }
        public IEnumerable<object>? Data { get; set; }
        public List<ColumnOptions>? Columns { get; set; }
        public bool? Paging { get; set; }
        public bool? Ordering { get; set; }
        public bool? Searching { get; set; }
        public bool? Info { get; set; }
        public bool? LengthChange { get; set; }
        public int? PageLength { get; set; }
        public List<object[]>? Order { get; set; }
        public bool? ServerSide { get; set; }
        public bool? Processing { get; set; }
        public DiscriminatedUnion<bool, string>? ScrollX { get; set; }
        public DiscriminatedUnion<int, string>? ScrollY { get; set; }
        public DiscriminatedUnion<bool, string>? Select { get; set; }
        public string? RowId { get; set; }
        public string? Dom { get; set; }
        public LanguageOptions? Language { get; set; }
    }

    public class AjaxOptions
    {
        public string? Url { get; set; }
        public string? Type { get; set; }
        public string? DataSrc { get; set; }
    }

    public class ColumnOptions
    {
        public string? Data { get; set; }
        public string? Name { get; set; }
        public string? Title { get; set; }
        public bool? Orderable { get; set; }
        public bool? Searchable { get; set; }
        public bool? Visible { get; set; }
        public string? ClassName { get; set; }
        public string? Width { get; set; }
        public string? DefaultContent { get; set; }
    }
}
