namespace dabirkhaneh.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Strongly typed access to Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("dabirkhaneh.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap bg
        {
            get { return (Bitmap)ResourceManager.GetObject("bg"); }
        }

        internal static Bitmap Main
        {
            get { return (Bitmap)ResourceManager.GetObject("Main"); }
        }
    }
}
