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

        // Placeholder images (blank PNGs in Xtream/Resources).
        internal static global::System.Drawing.Bitmap _2rightarrow { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_2rightarrow"); } }
        internal static global::System.Drawing.Bitmap apply { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("apply"); } }
        internal static global::System.Drawing.Bitmap bottom { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("bottom"); } }
        internal static global::System.Drawing.Bitmap button_cancel { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("button_cancel"); } }
        internal static global::System.Drawing.Bitmap cache { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cache"); } }
        internal static global::System.Drawing.Bitmap clock { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("clock"); } }
        internal static global::System.Drawing.Bitmap fileclose { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("fileclose"); } }
        internal static global::System.Drawing.Bitmap fuoco__Custom_1 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("fuoco__Custom_1"); } }
        internal static global::System.Drawing.Bitmap iconfinder_Body_organ_eye_optical_view_visual_4801304 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("iconfinder_Body_organ_eye_optical_view_visual_4801304"); } }
        internal static global::System.Drawing.Bitmap img_dom_dimmer { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_dom_dimmer"); } }
        internal static global::System.Drawing.Bitmap img_dom_rele1 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_dom_rele1"); } }
        internal static global::System.Drawing.Bitmap img_dom_rele2 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_dom_rele2"); } }
        internal static global::System.Drawing.Bitmap img_dom_tapp { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("img_dom_tapp"); } }
        internal static global::System.Drawing.Bitmap kgpg_import { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("kgpg_import"); } }
        internal static global::System.Drawing.Bitmap khotkeys { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("khotkeys"); } }
        internal static global::System.Drawing.Bitmap kmixdocked_mute { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("kmixdocked_mute"); } }
        internal static global::System.Drawing.Bitmap krec_record { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("krec_record"); } }
        internal static global::System.Drawing.Bitmap ledgreen { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ledgreen"); } }
        internal static global::System.Drawing.Bitmap print_printer { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("print_printer"); } }
        internal static global::System.Drawing.Bitmap redo { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("redo"); } }
        internal static global::System.Drawing.Bitmap rotate_cw { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("rotate_cw"); } }
    }
}
