namespace BRARENEX.Web.Common.Enums
{
    /// <summary>Column classes that hide a grid column below a screen size.</summary>
    public static class ScreenResolution
    {
        public const string ExtraSmall = " hidden-xs";
        public const string Small = " hidden-xs hidden-sm";
        public const string Medium = " hidden-xs hidden-sm hidden-md";
    }
}
