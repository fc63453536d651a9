// Data tables on datatables.net 1.13 with its select, rowGroup and scroller extensions (jquery).
// ZalvatiaDatatableComponent serves Forms/Datatable, by table id: cells are rendered by the
// component (sync OnRenderColumn), its events come back through OnInvokeEvent(name, payload).
// PelreRelDatatableComponent serves Datatable/Interop, by element reference, options as JSON text.
(function ($) {
    const byId = id => document.getElementById(id);
    const api = el => el && $.fn.dataTable.isDataTable(el) ? $(el).DataTable() : null;
    // Throws while the table is not up yet, so the runtime's retry waits for it.
    const dt = id => api(byId(id)) ?? (() => { throw new Error(`No data table #${id}`); })();
    // Event arguments keyed by position (0 is the event): settings, APIs and other objects are
    // circular, so only plain values go to .NET.
    const plain = args => Object.fromEntries([...args].map((v, i) => [i, v !== null && typeof v === 'object' ? null : v]));
    // Unset options arrive as null; the extensions would take null for a value.
    const clean = o => Array.isArray(o) ? o.map(clean) : o && typeof o === 'object'
        ? Object.fromEntries(Object.entries(o).filter(([, v]) => v !== null).map(([k, v]) => [k, k === 'data' ? v : clean(v)])) : o;
    const events = ['init', 'draw', 'xhr', 'childRow', 'requestChild', 'preInit', 'preXhr', 'error', 'processing',
        'column-sizing', 'column-visibility', 'destroy', 'length', 'order', 'page', 'preDraw', 'search',
        'stateLoadParams', 'stateLoaded', 'stateSaveParams'].map(n => n + '.dt.zdt').join(' ');
    // Cells the column kinds mark with "<Kind>-<column id>" (lower-cased by the parser) and ktdata.
    const special = {
        linkdatacolumn: 'OnLinkButtonColumn', currencydatacolumn: 'OnCurrencyLinkButtonColumn',
        buttondatacolumn: 'OnClickButtonColumn', actiondatacolumn: 'OnClickActionColumn', actionmenudatacolumn: 'OnClickActionMenuColumn'
    };
    const checkbox = 'td:first-child input[type="checkbox"]';
    const classes = (nodes, cls, add) => $(nodes?.toArray ? nodes.toArray() : nodes).toggleClass(cls, add);

    window.ZalvatiaDatatableComponent = {
        init: (ref, id, options) => {
            const el = byId(id);
            if (!el) throw new Error(`No table #${id}`);
            api(el)?.destroy();
            options = clean(options);
            options.columns.forEach(c => {
                c.render = (data, type, row) => ref.invokeMethod('OnRenderColumn', data ?? null, row, type ?? null, c.id);
                c.createdCell = (td, data, row, rowIndex, colIndex) =>
                    ref.invokeMethodAsync('OnCreatedCell', data ?? null, row, rowIndex, colIndex, c.id);
            });
            options.rowId ??= row => ref.invokeMethod('OnGetRowId', row) ?? undefined;
            const send = (name, payload) => ref.invokeMethodAsync('OnInvokeEvent', name, payload);
            const $t = $(el).off('.zdt');
            $t.on(events, function (e) { send(e.type + '.dt', plain(arguments)); });
            $t.on('select.dt.zdt deselect.dt.zdt', (e, t, type, indexes) => {
                const rows = type === 'cell' ? indexes.map(i => i.row) : indexes;
                $(t.rows(rows).nodes()).find(checkbox).prop('checked', e.type === 'select');
                send(e.type + '.dt', { type, indexes: rows, data: type === 'column' ? [] : t.rows(rows).data().toArray() });
            });
            $t.on('click.zdt', 'tbody td', function () {
                const t = $t.DataTable(), cell = t.cell(this), idx = cell.index();
                if (!idx) return;
                const row = t.row(idx.row), rowId = row.id() || null, data = cell.data();
                send('onrowclick', { index: idx.row, id: rowId, data: row.data() });
                send('oncellclick', { columnIndex: idx.column, rowIndex: idx.row, rowId, data: data !== null && typeof data === 'object' ? JSON.stringify(data) : data });
            });
            $t.DataTable(options);
        },
        destroy: id => { const el = byId(id); api(el)?.destroy(); $(el).off('.zdt'); },
        ajaxReload: id => { dt(id).ajax.reload(null, false); },
        reload: (id, data) => { dt(id).clear().rows.add(data).draw(false); },
        // Renders the rows again, so cells follow the component's state (e.g. button indicators);
        // the checkboxes of selected rows stay checked.
        redraw: id => {
            const t = dt(id);
            t.rows().invalidate().draw(false);
            $(t.rows({ selected: true }).nodes()).find(checkbox).prop('checked', true);
        },
        // The global value, then pairs of column index and value (-1: no such column).
        search: (id, value, ...pairs) => {
            const t = dt(id).search(value);
            for (let i = 0; i + 1 < pairs.length; i += 2) if (pairs[i] >= 0) t.column(pairs[i]).search(pairs[i + 1] ?? '');
            t.draw();
        },
        selectRow: (id, rowId) => { dt(id).row('#' + rowId).select(); },
        scrollToPosition: (id, index) => {
            const t = dt(id);
            if (t.settings()[0].oScroller) t.scroller.toPosition(index);
            else t.row(index).node()?.scrollIntoView({ block: 'nearest' });
        },
        getSearch: id => { const t = dt(id); return { value: t.search(), regex: t.settings()[0].oPreviousSearch.bRegex }; },
        getOrder: id => dt(id).order().map(([columnIndex, dir]) => ({ columnIndex, direction: dir === 'desc' ? 1 : 0 })),
        getColumns: id => {
            const s = dt(id).settings()[0];
            return s.aoColumns.map((c, i) => ({
                data: typeof c.mData === 'string' ? c.mData : null, name: c.sName, searchable: c.bSearchable,
                orderable: c.bSortable, search: { value: s.aoPreSearchCols[i].sSearch, regex: s.aoPreSearchCols[i].bRegex }
            }));
        },
        getCount: id => dt(id).page.info().recordsDisplay,
        addTableHeaderClass: (id, cls) => classes(dt(id).table().header(), cls, true),
        removeTableHeaderClass: (id, cls) => classes(dt(id).table().header(), cls, false),
        addTableBodyClass: (id, cls) => classes(dt(id).table().body(), cls, true),
        removeTableBodyClass: (id, cls) => classes(dt(id).table().body(), cls, false),
        addColumnClass: (id, col, cls) => classes(dt(id).column(col).nodes(), cls, true),
        removeColumnClass: (id, col, cls) => classes(dt(id).column(col).nodes(), cls, false),
        // The dropdowns of action menu cells are the theme's menus.
        initColumnMenus: () => window.KTMenu?.init?.(),
        initColumnTooltips: () => document.querySelectorAll('.dataTable [data-bs-toggle="tooltip"]')
            .forEach(el => bootstrap.Tooltip.getOrCreateInstance(el)),
        setspecialcols: (id, ref, colId) => {
            const $t = $(byId(id));
            Object.entries(special).forEach(([kind, method]) => {
                $t.off(`click.${kind}${colId}`).on(`click.${kind}${colId}`, `[${kind}-${colId}]`, function (e) {
                    e.preventDefault();
                    const row = api(byId(id)).row($(this).closest('tr')).data(), data = this.getAttribute('ktdata');
                    if (kind === 'actionmenudatacolumn') ref.invokeMethodAsync(method, colId, data, this.getAttribute('data-kt-subscriptions-view-action'), row);
                    else ref.invokeMethodAsync(method, colId, data, row);
                });
            });
        }
    };

    const columnClass = (column, cls, header, add) => classes(column.nodes().toArray().concat(header ? [column.header()] : []), cls, add);

    window.PelreRelDatatableComponent = {
        init: (el, json) => { api(el)?.destroy(); $(el).DataTable(clean(JSON.parse(json))); },
        destroy: el => { api(el)?.destroy(); },
        ajaxReloadDataTable: el => { api(el).ajax.reload(); },
        reloadDataTable: (el, json) => { api(el).clear().rows.add(JSON.parse(json)).draw(); },
        addRowClass: (el, row, cls) => classes(api(el).row(row).node(), cls, true),
        removeRowClass: (el, row, cls) => classes(api(el).row(row).node(), cls, false),
        addColumnClass: (el, col, cls, header) => columnClass(api(el).column(col), cls, header, true),
        removeColumnClass: (el, col, cls, header) => columnClass(api(el).column(col), cls, header, false),
        // DataTables events (e.g. "draw.dt") go to the callback's OnInvokeEvent(name, payload).
        addEventListener: (el, name, callback) => {
            $(el).on(name, function () { callback.invokeMethodAsync('OnInvokeEvent', name, plain(arguments)); });
        }
    };
})(jQuery);
