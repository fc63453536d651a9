/*
 * Wraps synchronous script calls on the page's `PelreRelDatatableComponent` object for a table
 * identified by its element reference. Options and datasets are turned into JSON strings here,
 * using one shared set of serializer options, so the script receives text rather than structured
 * arguments. Row and column class changes, reloads and event hookups pass their arguments through
 * unchanged.
 */
using Gallelin.Components.Datatable.Abstracts;
using Gallelin.Components.Datatable.Options;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json;

namespace Gallelin.Components.Datatable.Interop
{

    internal sealed class DatatableInterop : IDatatableInterop
    {
        private readonly IJSInProcessRuntime _runtime;

        public DatatableInterop(IJSRuntime runtime)
        {
            // The cast throws InvalidCastException when the injected runtime does not support
            // in-process calls, so this class works only where synchronous interop is available.
            _runtime = (IJSInProcessRuntime)runtime;
        }

        public void Init(ElementReference tableReference, DataTableOptions options)
        {
            // The options are sent as a JSON string with camelCase names and null properties left
            // out. Union-typed values are flattened to their inner value by the converter.
            _runtime.InvokeVoid("PelreRelDatatableComponent.init", tableReference, JsonSerializer.Serialize(options, _serializerOptions));
        }

        public void Destroy(ElementReference tableReference)
        {
            _runtime.InvokeVoid("PelreRelDatatableComponent.destroy", tableReference);
        }

        public void Reload(ElementReference tableReference)
        {
            // With no dataset, the script is asked to refetch through its own ajax source. The
            // overload below instead sends the rows to show, untyped so each row is written whole.
            _runtime.InvokeVoid("PelreRelDatatableComponent.ajaxReloadDataTable", tableReference);
        }

        public void Reload(ElementReference tableReference, IDataset dataset)
        {
            _runtime.InvokeVoid("PelreRelDatatableComponent.reloadDataTable", tableReference, JsonSerializer.Serialize(dataset.GetData(), _serializerOptions));
        }

        public void AddRowClass(ElementReference tableReference, int rowIndex, string className)
        {
            _runtime.InvokeVoid("PelreRelDatatableComponent.addRowClass", tableReference, rowIndex, className);
        }

        public void RemoveRowClass(ElementReference tableReference, int rowIndex, string className)
        {
            _runtime.InvokeVoid("PelreRelDatatableComponent.removeRowClass", tableReference, rowIndex, className);
        }

        public void AddColumnClass(ElementReference tableReference, int columnIndex, string className, bool alsoAddToHeader = false)
        {
            _runtime.InvokeVoid("PelreRelDatatableComponent.addColumnClass", tableReference, columnIndex, className, alsoAddToHeader);
        }

        public void RemoveColumnClass(ElementReference tableReference, int columnIndex, string className, bool alsoRemoveFromHeader = false)
        {
            _runtime.InvokeVoid("PelreRelDatatableComponent.removeColumnClass", tableReference, columnIndex, className, alsoRemoveFromHeader);
        }

        public void AddEventListener(ElementReference tableReference, string eventName, object dotNetCallback)
        {
            // The callback is passed on as-is, so whatever object the caller gives, such as a .NET
            // object reference, is marshalled by the interop layer.
            _runtime.InvokeVoid("PelreRelDatatableComponent.addEventListener", tableReference, eventName, dotNetCallback);
        }

        /// <summary>
        /// Static and shared by every call. PropertyNameCaseInsensitive affects only reading, and
        /// this class only writes.
        /// </summary>
        private readonly static JsonSerializerOptions _serializerOptions = new()
        {
            DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            Converters = { new Abstracts.JsonConverters.DiscriminatedUnionJsonConverter() },
            PropertyNameCaseInsensitive = true,
            PropertyNamingPolicy = JsonNamingPolicy.CamelCase
        };
    }
}
