// Texts of the authentication settings screen's domain controller rows (its script adds the rows and confirms their removal).
var _dns_Edit = 'Edit', _dns_Delete = 'Delete';
var _authSettings_delete = 'Remove this domain controller?';
