// The e-mail template screen: the language list reloads the template grid.
var EmailTemplate = {
    Container: null,
    BindEmailTemplateGrid: function (container) {
        EmailTemplate.Container = container;
    },
    ChangeLanguage: function (sender) {
        EmailTemplate.Container.load(Common.MakeUrl("EmailTemplate/ListEmailTemplates?LanguageId=" + $(sender).val()));
    }
};
