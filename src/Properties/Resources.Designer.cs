namespace J2534_1Tool_0500.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Typed access to Properties/Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceManager == null)
                {
                    resourceManager = new ResourceManager("J2534_1Tool_0500.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceManager;
            }
        }

        internal static Icon _in
        {
            get { return (Icon)ResourceManager.GetObject("_in"); }
        }

        internal static Icon _out
        {
            get { return (Icon)ResourceManager.GetObject("_out"); }
        }
    }
}
