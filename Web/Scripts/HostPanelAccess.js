// Confirmation texts of the host panel access screens (allowed and white-listed IP addresses).
var _hostPanelAccess_JS1 = 'Remove the panel access of this IP address?';
var _hostPanelAccess_JS2 = 'Remove the panel access of all IP addresses?';
var _hostPanelAccess_JS3 = 'Permit panel access from this IP address?';
