// Pop-up alerts and toasts on sweetalert2, and notification toasts on toastr, called from the
// services through KTJSRuntime.
(function () {
    // The C# sends unset options as null; sweetalert2 would take a null caption as an empty
    // button, so they are left out to keep its defaults.
    const set = options => Object.fromEntries(Object.entries(options ?? {}).filter(([, v]) => v != null));

    window.ZalvatiaSweetAlert2Component = {
        fireAlert: options => { Swal.fire(set(options)); },
        // Resolves when the user answers, with the fields SweetAlertDto reads.
        confirmAlert: options => Swal.fire(set(options)).then(r => ({
            isConfirmed: r.isConfirmed, isDenied: r.isDenied, isDismissed: r.isDismissed, value: !!r.value
        })),
        fireToast: options => { Swal.fire({ toast: true, showConfirmButton: false, ...set(options) }); }
    };

    window.ZalvatiaToastComponent = {
        // The durations arrive as strings of milliseconds.
        showToast: (type, message, title, progressBar, showDuration, hideDuration, timeOut, closeButton) =>
            toastr[type](message, title ?? undefined, {
                progressBar, closeButton,
                showDuration: +showDuration, hideDuration: +hideDuration, timeOut: +timeOut
            })
    };
})();
