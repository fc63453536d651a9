// The content components' scripts: tabs (on bootstrap's Tab), the vertical scroller and anchor
// navigation, called from the C# through KTJSRuntime. Elements are found by id.
(function () {
    const byId = id => document.getElementById(id);
    const tabEvents = ['show.bs.tab', 'shown.bs.tab', 'hide.bs.tab', 'hidden.bs.tab'];
    const tabListeners = {};

    window.ZalvatiaTabs = {
        // Bootstrap fires the tab events on the links, which bubble to the list. The C# gets the
        // event name and the hrefs ("#paneId") of the event's tab and of the related one.
        setEvents: (ulId, dotNetRef) => {
            const ul = byId(ulId);
            if (!ul) return;
            ZalvatiaTabs.removeEvents(ulId);
            const listener = e => dotNetRef.invokeMethodAsync('OnEventFired', e.type,
                e.target?.getAttribute('href') ?? null, e.relatedTarget?.getAttribute('href') ?? null);
            tabEvents.forEach(name => ul.addEventListener(name, listener));
            tabListeners[ulId] = { ul, listener };
        },
        removeEvents: ulId => {
            const entry = tabListeners[ulId];
            if (!entry) return;
            tabEvents.forEach(name => entry.ul.removeEventListener(name, entry.listener));
            delete tabListeners[ulId];
        },
        // Shows the tab whose link points at the pane.
        show: paneId => {
            const link = document.querySelector(`[data-bs-toggle="tab"][href="#${CSS.escape(paneId)}"]`);
            if (link) bootstrap.Tab.getOrCreateInstance(link).show();
        },
        // The navigation to "#paneId" that follows scrolls the pane into view: keep the page where
        // the user clicked instead.
        onBeforeNavigateToTab: paneId => {
            const x = window.scrollX, y = window.scrollY;
            setTimeout(() => window.scrollTo(x, y));
        }
    };

    window.ZalvatiaVerticalScroller = {
        scrollToTop: id => { const el = byId(id); if (el) el.scrollTop = 0; },
        scrollToBottom: id => { const el = byId(id); if (el) el.scrollTop = el.scrollHeight; }
    };

    window.EpsAnchorNavigation = {
        // Scrolls the element with the URL fragment's id into view; an element the page renders
        // a little later is waited for (every 100 ms, up to 10 s).
        init: id => {
            let tries = 0;
            const scroll = () => {
                const el = byId(id);
                if (el) el.scrollIntoView();
                else if (++tries <= 100) setTimeout(scroll, 100);
            };
            scroll();
        }
    };
})();
