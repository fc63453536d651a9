/*
 * Contract for attaching typed callbacks to named DOM events on an element and removing them by
 * event name; it is also disposable.
 */
using Microsoft.AspNetCore.Components;

namespace Gallelin.Components.Datatable.Interop
{
    public interface IDatatableDomEventListener : IDisposable
    {
        void Add<T>(ElementReference dom, string eventName, Action<T> callback);
        void Remove(object dom, string eventName);
    }
}
