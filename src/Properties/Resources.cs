/*
 * Gives the program's bitmaps by name from the assembly's embedded resources. All the getters
 * share one ResourceManager, which is made on first use. Each getter asks it for its named object
 * in Culture and casts the result to Bitmap.
 */
namespace quaravio.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Reads the images kept in Properties/Resources.resx.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Stays null until the ResourceManager property is first read.
        /// </summary>
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("quaravio.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Null unless set. With null, GetObject uses the current UI culture. Setting it changes
        /// the lookup for every getter below.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        internal static Bitmap CreatePassword_503x401
        {
            get { return (Bitmap)ResourceManager.GetObject("CreatePassword_503x401", Culture); }
        }

        internal static Bitmap importThis_169x334
        {
            get { return (Bitmap)ResourceManager.GetObject("importThis_169x334", Culture); }
        }

        internal static Bitmap TrashEmpty_133x160
        {
            get { return (Bitmap)ResourceManager.GetObject("TrashEmpty_133x160", Culture); }
        }

        internal static Bitmap TrashFull_133x160
        {
            get { return (Bitmap)ResourceManager.GetObject("TrashFull_133x160", Culture); }
        }
    }
}
