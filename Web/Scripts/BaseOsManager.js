// The base OS types screen: keeps the container of its grid.
var BaseOsManager = {
    Container: null,
    BindTypesGrid: function (container) {
        BaseOsManager.Container = container;
    }
};
