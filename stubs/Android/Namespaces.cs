// Stand-in for Android namespaces that the program imports with `using` but takes no type from:
// each needs one type for the import to compile.
namespace Android.Text { internal static class Imported { } }
namespace Android.Text.Method { internal static class Imported { } }
namespace Android.Renderscripts { internal static class Imported { } }
namespace Android.Graphics.Drawables.Shapes { internal static class Imported { } }
namespace Android.Support.V4.Util { internal static class Imported { } }
namespace Android.Support.V4.Graphics.Drawable { internal static class Imported { } }
namespace Java.Net { internal static class Imported { } }
