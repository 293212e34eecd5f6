// Base64 of a text, as the mailbox dashboard's photo window takes its query (_qv1).
var Base64 = {
    Encode: function (text) {
        return btoa(unescape(encodeURIComponent(text)));
    }
};
