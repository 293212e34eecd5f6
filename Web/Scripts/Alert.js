// Message boxes the views call (sweetalert2).
var Alert = {
    Error: function (msg, callback) {
        Swal.fire({ icon: 'error', text: msg }).then(function () {
            if (typeof callback === 'function') { callback(); }
        });
    },

    // type "del": a delete confirmation (red OK button).
    Confirm: function (msg, onOk, type) {
        Swal.fire({
            icon: 'warning', text: msg, showCancelButton: true,
            confirmButtonColor: type === 'del' ? '#ed5565' : '#1ab394'
        }).then(function (r) {
            if (r.isConfirmed && typeof onOk === 'function') { onOk(); }
        });
    }
};
