/*
 * Creates one ResourceManager over the assembly's "Ping200X.Properties.Resources" resources on
 * first use, then serves two bitmaps from it by name.
 */
namespace Ping200X.Properties
{
    /// <summary>
    /// Typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Built only on the first access; every later access reuses the same manager.
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("Ping200X.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap pelviVel
        {
            // Each get looks the name up again, and a name missing from the resources gives null.
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pelviVel"); }
        }

        internal static System.Drawing.Bitmap icon_test
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icon_test"); }
        }
    }
}
