namespace ALVITIA.Native.Android
{
    /// <summary>
    /// This library's resource ids. The app sets each to its own id at start
    /// (ResourceIdManager.UpdateIdValues), as for every library resource.
    /// </summary>
    public partial class Resource
    {
        public partial class Attribute
        {
            public static int actionBarSize = 0;
        }

        public partial class Color
        {
            public static int transparentColor = 0;
        }

        public partial class Drawable
        {
            public static int CustomCursor = 0;
        }

        public partial class Id
        {
            public static int toolbar = 0;
        }
    }
}
