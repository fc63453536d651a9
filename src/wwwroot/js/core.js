// The library's element helpers, block overlay and cookie, called from the C# through
// KTJSRuntime. Elements are found by id, or by a CSS selector where a function says so.
(function () {
    const byId = id => document.getElementById(id);

    window.ZalvatiaHtmlElementComponent = {
        focus: id => byId(id)?.focus(),
        blur: id => byId(id)?.blur(),
        // Sum of the outer heights (margins included) of every element the selectors match.
        getOuterHeight: (...selectors) => selectors
            .flatMap(s => [...document.querySelectorAll(s)])
            .reduce((sum, el) => {
                const style = getComputedStyle(el);
                return sum + el.offsetHeight + parseFloat(style.marginTop) + parseFloat(style.marginBottom);
            }, 0),
        show: id => byId(id)?.classList.remove('d-none'),
        hide: id => byId(id)?.classList.add('d-none'),
        getValue: id => byId(id)?.value ?? null,
        setValue: (id, value) => { const el = byId(id); if (el) el.value = value ?? ''; },
        checked: (id, value) => { const el = byId(id); if (el) el.checked = !!value; },
        // A selector in jQuery's syntax (":eq" and the like) is passed to jQuery where it is loaded.
        click: selector => (window.jQuery ? [...jQuery(selector)] : [...document.querySelectorAll(selector)])[0]?.click(),
        cssBySelector: (selector, property, value) =>
            document.querySelectorAll(selector).forEach(el => el.style.setProperty(property, value)),
        setIndeterminateState: id => { const el = byId(id); if (el) el.indeterminate = true; },
        removeIndeterminateState: id => { const el = byId(id); if (el) el.indeterminate = false; },
        // The mask comes from the element's data-inputmask attributes, which Inputmask reads.
        setInputmask: id => { const el = byId(id); if (el && window.Inputmask) Inputmask().mask(el); },
        togglePasswordVisibility: id => {
            const el = byId(id);
            if (el) el.type = el.type === 'password' ? 'text' : 'password';
        },
        initTooltips: () => {
            document.querySelectorAll('[data-bs-toggle="tooltip"]').forEach(el => bootstrap.Tooltip.getOrCreateInstance(el));
            document.querySelectorAll('[data-bs-toggle="popover"]').forEach(el => bootstrap.Popover.getOrCreateInstance(el));
        }
    };

    // Covers an element with an overlay and a spinner until it is released.
    window.EpsBlockUIComponent = {
        block: id => {
            const el = byId(id);
            if (!el || el.querySelector(':scope > .blockui-overlay')) return;
            el.classList.add('blockui');
            el.insertAdjacentHTML('beforeend', '<div class="blockui-overlay"><span class="spinner-border text-primary"></span></div>');
        },
        release: id => {
            const el = byId(id);
            el?.querySelector(':scope > .blockui-overlay')?.remove();
            el?.classList.remove('blockui');
        },
        isBlocked: id => !!byId(id)?.querySelector(':scope > .blockui-overlay')
    };

    window.ZalvatiaCookie = {
        get: name => {
            const pair = document.cookie.split('; ').find(c => c.startsWith(encodeURIComponent(name) + '='));
            return pair ? decodeURIComponent(pair.substring(pair.indexOf('=') + 1)) : null;
        },
        // Kept for a year, for the whole site.
        set: (name, value) => {
            document.cookie = `${encodeURIComponent(name)}=${encodeURIComponent(value)}; path=/; max-age=31536000; SameSite=Lax`;
        }
    };
})();
