/*
 * Carries the index, id and optional data of a clicked table row.
 */
namespace Gallelin.Components.Datatable.Events
{
    public class RowClickEventArgs : EventArgs
    {
        public int Index { get; set; }

        public string Id { get; set; }

        public object? Data { get; set; }
    }
}
