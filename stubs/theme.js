// Stand-in for the theme's global scripts (KTUtil, KTMenu, KTComponents, the theme-mode switch),
// which are not published anywhere this project can install from. Only what the library calls or
// its markup relies on is here; where the real theme is loaded it defines these globals itself,
// so they are kept.
(function (w) {
    w.KTUtil = w.KTUtil || {
        getCssVariableValue: function (name) {
            return getComputedStyle(document.documentElement).getPropertyValue(name).trim();
        }
    };

    // Dropdown menus (with the few style rules they need to open and lay out). A click on a [data-kt-menu-trigger] toggles its dropdown: a .menu-sub inside
    // the trigger (a menu item), else the .menu-sub right after it. The dropdown floats by the
    // trigger at its data-kt-menu-placement (default bottom-start). Each change fires
    // kt.menu.dropdown.show/shown/hide/hidden on the dropdown; show and hide can be prevented.
    // Clicks outside open dropdowns, on a menu link or on [data-kt-menu-dismiss] close them.
    if (!w.KTMenu) {
        var css = document.createElement('style');
        css.textContent = '.menu-sub-dropdown:not(.show){display:none}' +
            '.menu-sub-dropdown.show{display:block;position:fixed;z-index:105;background:var(--bs-body-bg);' +
            'border-radius:.475rem;box-shadow:0 0 50px 0 rgba(82,63,105,.15)}' +
            '.menu-link{display:flex;align-items:center;cursor:pointer}.menu-title{flex-grow:1}';
        document.head.appendChild(css);

        var fire = function (el, name) {
            return el.dispatchEvent(new CustomEvent('kt.menu.dropdown.' + name, { cancelable: true }));
        };
        var dropdownOf = function (trigger) {
            var next = trigger.nextElementSibling;
            return trigger.querySelector(':scope > .menu-sub') || (next && next.matches('.menu-sub') ? next : null);
        };
        var triggerOf = function (el) {
            var t = el.parentElement && el.parentElement.matches('[data-kt-menu-trigger]') ? el.parentElement : el.previousElementSibling;
            return t && t.matches('[data-kt-menu-trigger]') ? t : null;
        };
        var place = function (el, trigger) {
            var r = trigger.getBoundingClientRect(), w = el.offsetWidth, h = el.offsetHeight;
            var p = (trigger.getAttribute('data-kt-menu-placement') || 'bottom-start').split('-');
            var top, left;
            if (p[0] === 'top' || p[0] === 'bottom') {
                top = p[0] === 'bottom' ? r.bottom : r.top - h;
                left = p[1] === 'end' ? r.right - w : r.left;
            } else {
                left = p[0] === 'right' ? r.right : r.left - w;
                top = p[1] === 'end' ? r.bottom - h : r.top;
            }
            el.style.top = Math.max(0, Math.min(top, innerHeight - h)) + 'px';
            el.style.left = Math.max(0, Math.min(left, innerWidth - w)) + 'px';
        };
        var shown = function () { return document.querySelectorAll('.menu-sub-dropdown.show'); };

        w.KTMenu = {
            show: function (el) {
                if (el.classList.contains('show') || !fire(el, 'show')) return;
                shown().forEach(function (open) { if (!open.contains(el)) w.KTMenu.hide(open); });
                el.classList.add('show');
                var trigger = triggerOf(el);
                if (trigger) place(el, trigger);
                fire(el, 'shown');
            },
            hide: function (el) {
                if (!el.classList.contains('show') || !fire(el, 'hide')) return;
                el.querySelectorAll('.menu-sub-dropdown.show').forEach(w.KTMenu.hide);
                el.classList.remove('show');
                fire(el, 'hidden');
            },
            hideDropdowns: function () {
                shown().forEach(w.KTMenu.hide);
            }
        };

        document.addEventListener('click', function (e) {
            // Select2's dropdown (its search field), which it attaches to the body, counts as inside,
            // and so does what a handler took out of the page (a chosen item Select2 removed by its x).
            if (e.target.closest('.select2-container') || !e.target.isConnected) return;
            var trigger = e.target.closest('[data-kt-menu-trigger]');
            var el = trigger && dropdownOf(trigger);
            if (el && !el.contains(e.target)) {
                e.preventDefault();
                return el.classList.contains('show') ? w.KTMenu.hide(el) : w.KTMenu.show(el);
            }
            if (!e.target.closest('.menu-sub-dropdown.show') || e.target.closest('[data-kt-menu-dismiss], .menu-link'))
                w.KTMenu.hideDropdowns();
        });
    }

    // Theme-mode switch: a [data-kt-element="mode"] link of a theme-mode menu sets data-bs-theme on
    // <html> to its data-kt-value (light, dark, or for system the browser's preference) and is
    // marked active.
    document.addEventListener('click', function (e) {
        var link = e.target.closest('[data-kt-element="theme-mode-menu"] [data-kt-element="mode"]');
        if (!link) return;
        e.preventDefault();
        var mode = link.getAttribute('data-kt-value');
        if (mode === 'system') mode = matchMedia('(prefers-color-scheme: dark)').matches ? 'dark' : 'light';
        document.documentElement.setAttribute('data-bs-theme', mode);
        link.closest('[data-kt-element="theme-mode-menu"]').querySelectorAll('[data-kt-element="mode"]').forEach(function (a) {
            a.classList.toggle('active', a === link);
        });
    });

    // Scrolltop: a click on [data-kt-scrolltop] scrolls the page to the top.
    document.addEventListener('click', function (e) {
        if (e.target.closest('[data-kt-scrolltop]')) w.scrollTo({ top: 0, behavior: 'smooth' });
    });

    // Re-init hook the library calls after rendering: (re)initializes menus when KTMenu can.
    w.KTComponents = w.KTComponents || {
        init: function () {
            if (w.KTMenu && typeof w.KTMenu.init === 'function') w.KTMenu.init();
        }
    };
})(window);
