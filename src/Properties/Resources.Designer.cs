namespace Loop_Calculator.Properties
{
    /// <summary>The images of Properties/Resources.resx (blank placeholders).</summary>
    internal class Resources
    {
        private static readonly global::System.Resources.ResourceManager resourceMan =
            new global::System.Resources.ResourceManager("Loop_Calculator.Properties.Resources", typeof(Resources).Assembly);

        internal static global::System.Drawing.Bitmap Null { get { return (global::System.Drawing.Bitmap)resourceMan.GetObject("Null"); } }

        internal static global::System.Drawing.Bitmap warning { get { return (global::System.Drawing.Bitmap)resourceMan.GetObject("warning"); } }

        internal static global::System.Drawing.Bitmap quanomex { get { return (global::System.Drawing.Bitmap)resourceMan.GetObject("quanomex"); } }
    }
}
