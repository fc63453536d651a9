/*
 * DataTables' language option: the texts the table shows, sent as its "language" setting.
 */
namespace Gallelin.Components.Datatable.Options
{
    /// <summary>
    /// Each property is one DataTables language key once camel-cased, so EmptyTable becomes
    /// emptyTable and InfoFiltered becomes infoFiltered.
    /// </summary>
    public class LanguageOptions
    {
        /// <summary>
        /// Decimal and Thousands are separator characters for numbers rather than captions shown as
        /// text.
        /// </summary>
        public string? Decimal { get; set; }
        public string? Thousands { get; set; }
        public string? EmptyTable { get; set; }
        public string? Info { get; set; }
        public string? InfoEmpty { get; set; }
        public string? InfoFiltered { get; set; }
        public string? LengthMenu { get; set; }
        public string? LoadingRecords { get; set; }
        public string? Processing { get; set; }
        public string? Search { get; set; }
        public string? ZeroRecords { get; set; }
        public string? SearchPlaceholder { get; set; }
        public AriaOptions? Aria { get; set; }
    }

    /// <summary>
    /// Sent nested as the language's aria object: the labels screen readers get for sortable column
    /// headers.
    /// </summary>
    public class AriaOptions
    {
        public string? SortAscending { get; set; }
        public string? SortDescending { get; set; }
    }
}
