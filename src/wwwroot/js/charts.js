// The chart components' script on apexcharts, called from the C# through KTJSRuntime. Each chart
// is kept by its element id with the component's reference, so the component can init again on
// every render (the previous chart for that id is destroyed first) and is told when the theme
// mode (the data-bs-theme attribute on <html>) changes, to render again with the theme's colours.
(function () {
    const charts = {};

    // Options carry each "formatter" as a [prefix, suffix] array: make it a function of the value.
    const withFormatters = options => {
        if (options && typeof options === 'object') {
            for (const key of Object.keys(options)) {
                const value = options[key];
                options[key] = key === 'formatter' && Array.isArray(value)
                    ? (v => `${value[0] ?? ''}${v}${value[1] ?? ''}`)
                    : withFormatters(value);
            }
        }
        return options;
    };

    const destroy = id => {
        charts[id]?.chart.destroy();
        delete charts[id];
    };

    new MutationObserver(() => Object.values(charts).forEach(c => c.ref?.invokeMethodAsync('OnThememodeChanged')))
        .observe(document.documentElement, { attributes: true, attributeFilter: ['data-bs-theme'] });

    window.ZalvatiaApexChartComponent = {
        init: (id, options, dotnetRef) => {
            const el = document.getElementById(id);
            // Thrown so that KTJSRuntime tries again until the element is on the page.
            if (!el) throw new Error(`No chart element #${id}`);
            destroy(id);
            const chart = new ApexCharts(el, withFormatters(options));
            charts[id] = { chart, ref: dotnetRef };
            chart.render();
        },
        destroy
    };
})();
