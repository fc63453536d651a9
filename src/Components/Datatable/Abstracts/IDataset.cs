/*
 * Abstracts a source that hands out its rows as plain objects.
 */
namespace Gallelin.Components.Datatable.Abstracts
{

    public interface IDataset
    {
        IEnumerable<object> GetData();
    }
}
