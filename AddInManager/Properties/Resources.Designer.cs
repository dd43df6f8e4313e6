namespace AddInManager.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Les images de Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("AddInManager.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap ms_word_2007
        {
            get { return (Bitmap)ResourceManager.GetObject("ms_word_2007", Culture); }
        }

        internal static Bitmap ms_excel_2007
        {
            get { return (Bitmap)ResourceManager.GetObject("ms_excel_2007", Culture); }
        }

        internal static Bitmap ms_powerpoint_2007
        {
            get { return (Bitmap)ResourceManager.GetObject("ms_powerpoint_2007", Culture); }
        }

        internal static Bitmap ms_outlook_2007
        {
            get { return (Bitmap)ResourceManager.GetObject("ms_outlook_2007", Culture); }
        }
    }
}
