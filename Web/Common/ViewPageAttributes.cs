// Marker attributes some precompiled view classes carry; the framework this runs on has neither.
namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class TildeUrlsInAttributesAttribute : Attribute
    {
        public TildeUrlsInAttributesAttribute(bool enabled)
        {
            Enabled = enabled;
        }

        public bool Enabled { get; private set; }
    }
}

namespace System.Web.Mvc
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ProvideTemplatePropertyAttribute : Attribute
    {
    }
}
