// Form scripts called from the C# through KTJSRuntime: select boxes on select2 (jQuery), tag
// inputs on @yaireo/tagify, and the culture the app starts in. Elements are found by id.
(function () {
    const byId = id => document.getElementById(id);

    // Select2 is created on first use. It reads the select's data-* attributes itself
    // (placeholder, allow-clear, close-on-select, dropdown-css-class); data-hide-search hides the
    // search box. Options given rebuild it with them.
    const selects = new Map();
    const select2 = (id, options) => {
        const $el = jQuery(byId(id) ?? selects.get(id));
        if (options && $el.data('select2')) $el.select2('destroy');
        if (!$el.data('select2')) {
            $el.select2({ minimumResultsForSearch: $el.data('hide-search') ? Infinity : 0, ...options });
            selects.set(id, $el[0]);
        }
        return $el;
    };
    // The key of the item picked or dropped: a string for a single select, in an array for a
    // multiple one.
    const picked = e => e.target.multiple ? [e.params.data.id] : e.params.data.id;
    const escape = s => jQuery('<i>').text(s ?? '').html();

    window.EpsSelect2Component = {
        onSelect: (id, ref, callback) => select2(id).on('select2:select.eps', e => ref.invokeMethodAsync(callback, picked(e))),
        onUnSelect: (id, ref, callback) => select2(id).on('select2:unselect.eps', e => ref.invokeMethodAsync(callback, picked(e))),
        // The whole value: a string, or an array for a multiple select.
        onChange: (id, ref, callback) => select2(id).on('change.eps', e => ref.invokeMethodAsync(callback, jQuery(e.target).val())),
        // Options and the selection are drawn from an HTML template: @disabledClass becomes a
        // muted class for disabled options; the first other @field the option's text, the next
        // its data-kt-rich-content-subcontent.
        setOptions: (id, template) => {
            const render = item => {
                if (!item.element) return item.text;
                const fields = [];
                return jQuery(template.replace(/@(\w+)/g, (_, name) => {
                    if (name === 'disabledClass') return item.element.disabled ? 'text-muted' : 'text-gray-600';
                    if (!fields.includes(name)) fields.push(name);
                    return escape(fields.indexOf(name) === 0 ? item.text : item.element.getAttribute('data-kt-rich-content-subcontent'));
                }).trim());
            };
            select2(id, { templateResult: render, templateSelection: render });
        },
        // keys: an array of option values, or null to clear.
        setvalue: (id, keys) => select2(id).val(keys).trigger('change'),
        selected: id => select2(id).select2('data').map(d => ({ id: d.id, text: d.text })),
        dispose: id => {
            const $el = jQuery(selects.get(id));
            if ($el.data('select2')) $el.off('.eps').select2('destroy');
            selects.delete(id);
        }
    };

    // One Tagify per input id. The C# settings name Tagify's own, but for allowDuplicates; the
    // pattern comes as a string and Tagify applies only a RegExp.
    const tagifies = new Map();
    window.ZalvatiaTagifyComponent = {
        init: (id, { allowDuplicates, ...settings }) => {
            settings.duplicates = allowDuplicates;
            Object.keys(settings).forEach(k => settings[k] == null && delete settings[k]);
            if (settings.pattern) settings.pattern = new RegExp(settings.pattern);
            tagifies.set(id, new Tagify(byId(id), settings));
        },
        // Sends the input's value: a JSON array of {value} objects, or "" when no tag is left.
        onChange: (id, ref, callback) => tagifies.get(id).on('change', e => ref.invokeMethodAsync(callback, e.detail.value)),
        // Sends the value of a tag kept or removed. Tagify raises add for refused tags too (flagged
        // invalid), and one remove without data when all tags are removed: those send nothing.
        onAdd: (id, ref, callback) => tagifies.get(id).on('add', e => e.detail.data.__isValid === true && ref.invokeMethodAsync(callback, e.detail.data.value)),
        onRemove: (id, ref, callback) => tagifies.get(id).on('remove', e => e.detail.data && ref.invokeMethodAsync(callback, e.detail.data.value)),
        addTags: (id, tags, clearInput, skipInvalid) => { tagifies.get(id).addTags(tags, clearInput, skipInvalid); },
        removeAllTags: id => { tagifies.get(id).removeAllTags(); },
        getAllTags: id => tagifies.get(id).value.map(t => t.value),
        destroy: id => { tagifies.get(id)?.destroy(); tagifies.delete(id); }
    };

    // The culture the user chose (a name such as en-US), kept for the app to read at start.
    window.applicationCulture = {
        get: () => localStorage.getItem('applicationCulture'),
        set: code => localStorage.setItem('applicationCulture', code)
    };
})();
