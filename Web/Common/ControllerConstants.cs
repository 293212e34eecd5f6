namespace ASP
{
    /// <summary>View names the views refer to by constant.</summary>
    public static class ControllerConstants
    {
        public static class Rds
        {
            public const string LIST_ORGANIZATIONS = "~/Views/RdsOrganization/ListOrganizations.cshtml";
        }
    }
}
