/*
 * Reads an embedded resource from an assembly file and parses it as XML.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml.Linq;

namespace MIRAVEL.Common.Tools
{
	public class RessourceHelper
	{
		public static XDocument LoadXmlFromResource(string aAssemblyName, string aResourceName)
		{
			// The reflection-only context lets resources be read without running the assembly's
			// code; the argument is a file path.
			Assembly currentAssembly = Assembly.ReflectionOnlyLoadFrom(aAssemblyName);

			using(Stream stream = currentAssembly.GetManifestResourceStream(aResourceName))
			{
				if(stream == null) throw new ArgumentException("Resource '" + aResourceName + "' not found in assembly.");

				return XDocument.Load(stream);
			}
		}
	}
}
