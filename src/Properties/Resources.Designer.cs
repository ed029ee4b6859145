namespace ZALROTO.Properties
{
	/// <summary>
	/// Strongly typed access to Resources.resx: the cabinet names, label texts and images.
	/// </summary>
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if(resourceMan == null)
					resourceMan = new global::System.Resources.ResourceManager("ZALROTO.Properties.Resources", typeof(Resources).Assembly);
				return resourceMan;
			}
		}

		internal static string StrArFr { get { return ResourceManager.GetString("StrArFr"); } }
		internal static string StrDeg { get { return ResourceManager.GetString("StrDeg"); } }
		internal static string Str932LAP { get { return ResourceManager.GetString("Str932LAP"); } }
		internal static string Str932LA_1 { get { return ResourceManager.GetString("Str932LA_1"); } }
		internal static string Str928LA { get { return ResourceManager.GetString("Str928LA"); } }
		internal static string Str918SP { get { return ResourceManager.GetString("Str918SP"); } }
		internal static string Str918S { get { return ResourceManager.GetString("Str918S"); } }
		internal static string Str915S { get { return ResourceManager.GetString("Str915S"); } }

		internal static global::System.Drawing.Bitmap JBLlogo { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("JBLlogo"); } }
		internal static global::System.Drawing.Bitmap JBLlogoPrint { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("JBLlogoPrint"); } }
		internal static global::System.Drawing.Bitmap F10000Hz { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("F10000Hz"); } }
	}
}
