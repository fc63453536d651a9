/*
 * Holds an ordered list of rows of one type and exposes them both typed, by enumeration, and
 * untyped through GetData for the IDataset contract.
 */
using System.Collections;

namespace Gallelin.Components.Datatable.Abstracts
{
    public class Dataset<T> : IDataset, IEnumerable<T>
    {
        private readonly List<T> _data;

        public Dataset()
        {
            _data = new List<T>();
        }

        public Dataset(IEnumerable<T> data)
        {
            // ToList copies the source, so later changes to it are not seen here. A null source
            // throws ArgumentNullException.
            _data = data.ToList();
        }

        public void Add(T item)
        {
            _data.Add(item);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _data.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _data.GetEnumerator();
        }

        public IEnumerable<object> GetData()
        {
            return _data.Cast<object>();
        }
    }
}
