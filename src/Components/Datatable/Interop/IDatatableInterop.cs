/*
 * Contract for driving a client-side data table, where every call names the table by its
 * ElementReference. It covers setup with DataTableOptions, reloading, teardown, CSS classes on a
 * row or column chosen by index, and event hooks.
 */
using Gallelin.Components.Datatable.Abstracts;
using Gallelin.Components.Datatable.Options;
using Microsoft.AspNetCore.Components;

namespace Gallelin.Components.Datatable.Interop
{

    public interface IDatatableInterop
    {
        void Init(ElementReference tableReference, DataTableOptions options);

        void Destroy(ElementReference tableReference);

        void Reload(ElementReference tableReference);
        /// <summary>
        /// This overload passes an IDataset along with the table.
        /// </summary>
        void Reload(ElementReference tableReference, IDataset dataset);

        void AddRowClass(ElementReference tableReference, int rowIndex, string className);

        void RemoveRowClass(ElementReference tableReference, int rowIndex, string className);

        /// <summary>
        /// The header flag defaults to false when omitted.
        /// </summary>
        void AddColumnClass(ElementReference tableReference, int columnIndex, string className, bool alsoAddToHeader = false);

        void RemoveColumnClass(ElementReference tableReference, int columnIndex, string className, bool alsoRemoveFromHeader = false);

        void AddEventListener(ElementReference tableReference, string eventName, object dotNetCallback);
    }
}
