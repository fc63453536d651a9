// Stand-in for the theme's global scripts (KTUtil, KTMenu, KTComponents), which are not
// published anywhere this project can install from. Only what the library calls is here;
// where the real theme is loaded it defines these globals itself, so they are kept.
(function (w) {
    w.KTUtil = w.KTUtil || {
        getCssVariableValue: function (name) {
            return getComputedStyle(document.documentElement).getPropertyValue(name).trim();
        }
    };
    w.KTMenu = w.KTMenu || {
        hideDropdowns: function () {
            document.querySelectorAll('.menu-sub-dropdown.show').forEach(function (el) {
                el.classList.remove('show');
            });
        }
    };
    // Re-init hook the library calls after rendering: (re)initializes menus when KTMenu can.
    w.KTComponents = w.KTComponents || {
        init: function () {
            if (w.KTMenu && typeof w.KTMenu.init === 'function') w.KTMenu.init();
        }
    };
})(window);
