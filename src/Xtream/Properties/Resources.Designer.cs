namespace Xtream.Properties
{
    /// <summary>
    /// The program's images (Resources.resx).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Xtream.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }
    }
}
