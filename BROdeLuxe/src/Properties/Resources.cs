using System.Drawing;

namespace BROdeLuxe.Properties
{
    /// <summary>
    /// The images the program names in code. They are blank placeholders: each call gives a new,
    /// empty (transparent) 16x16 bitmap.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap attachment_red
        {
            get { return Placeholder(); }
        }

        internal static Bitmap BRO
        {
            get { return Placeholder(); }
        }

        internal static Bitmap Iconshock_Real_Vista_Food_Beer
        {
            get { return Placeholder(); }
        }

        internal static Bitmap RecipeType1
        {
            get { return Placeholder(); }
        }

        internal static Bitmap RecipeType2
        {
            get { return Placeholder(); }
        }

        internal static Bitmap RecipeType3
        {
            get { return Placeholder(); }
        }

        internal static Bitmap RecipeType4
        {
            get { return Placeholder(); }
        }

        private static Bitmap Placeholder()
        {
            return new Bitmap(16, 16);
        }
    }
}
