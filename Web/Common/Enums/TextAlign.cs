/*
 * Alignment CSS classes with a leading space, for appending to class strings.
 */
namespace BRARENEX.Web.Common.Enums
{
    public static class TextAlign
    {
        public const string Right = " text-right";
        public const string Center = " text-center";
    }
}
