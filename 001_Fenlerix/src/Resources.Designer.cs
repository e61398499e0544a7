using System.Globalization;
using System.Resources;

[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
[System.Diagnostics.DebuggerNonUserCode]
internal sealed class Resources
{
	private static ResourceManager resourceMan;

	private static CultureInfo resourceCulture;

	internal Resources()
	{
	}

	internal static ResourceManager GetResourceManager()
	{
		if (resourceMan == null)
		{
			ResourceManager temp = new ResourceManager("Fenlerix.Properties.Resources", typeof(Resources).Assembly);
			resourceMan = temp;
		}
		return resourceMan;
	}

	internal static CultureInfo GetResourceCulture()
	{
		return resourceCulture;
	}

	internal static void SetResourceCulture(CultureInfo value)
	{
		resourceCulture = value;
	}
}
