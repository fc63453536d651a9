// Menus and dialogs, called from the C# through KTJSRuntime. EpsMenu hands a dropdown's
// kt.menu.dropdown.* events (fired by KTMenu) to its component, EpsDialog does the same for
// bootstrap's modal and its *.bs.modal events; both call the component's OnEventFired(name).
(function () {
    const byId = id => document.getElementById(id);
    const menus = new Map(), dialogs = new Map();

    // Listens for the named events on the element itself (not those bubbling up from inside it).
    const hook = (el, names, ref) => {
        const fire = e => { if (e.target === el) ref.invokeMethodAsync('OnEventFired', e.type); };
        names.forEach(n => el.addEventListener(n, fire));
        return { el, off: () => names.forEach(n => el.removeEventListener(n, fire)) };
    };
    // init is called after every render: it hooks an element once.
    const init = (store, id, names, ref) => {
        const el = byId(id);
        if (!el || store.get(id)?.el === el) return null;
        store.get(id)?.off();
        store.set(id, hook(el, names, ref));
        return el;
    };

    window.EpsMenu = {
        init: (id, ref) => init(menus, id, ['show', 'shown', 'hide', 'hidden'].map(n => 'kt.menu.dropdown.' + n), ref),
        show: id => { const el = byId(id); if (el) KTMenu.show(el); },
        hide: id => { const el = byId(id); if (el) KTMenu.hide(el); },
        dispose: id => { menus.get(id)?.off(); menus.delete(id); }
    };

    const modal = id => dialogs.has(id) ? bootstrap.Modal.getInstance(dialogs.get(id).el) : null;
    window.EpsDialog = {
        // options: bootstrap's Modal options (backdrop, keyboard, focus); show is not one of them.
        init: (id, options, ref) => {
            const el = init(dialogs, id, ['show', 'shown', 'hide', 'hidden', 'hidePrevented'].map(n => n + '.bs.modal'), ref);
            if (el) bootstrap.Modal.getOrCreateInstance(el, options);
        },
        show: id => modal(id)?.show(),
        hide: id => modal(id)?.hide(),
        toggle: id => modal(id)?.toggle(),
        // A dialog removed while open is hidden first, so its backdrop goes with it.
        dispose: id => {
            const m = modal(id), el = dialogs.get(id)?.el;
            dialogs.get(id)?.off();
            dialogs.delete(id);
            if (!m) return;
            if (!el.classList.contains('show')) return m.dispose();
            el.addEventListener('hidden.bs.modal', () => m.dispose(), { once: true });
            m.hide();
        }
    };

    // The links of a select-mode menu carry their mode in data-kt-value; the active one is the mode.
    const modeLinks = id => byId(id)?.querySelectorAll('[data-kt-element="select-mode"]') ?? [];
    window.ZalvatiaSelectModeMenuComponent = {
        setMode: (id, mode) => modeLinks(id).forEach(a => a.classList.toggle('active', a.dataset.ktValue === mode)),
        getMode: id => [...modeLinks(id)].find(a => a.classList.contains('active'))?.dataset.ktValue ?? null
    };
})();
