/*
 * Collects the names of every assembly reachable through reference chains from a starting
 * assembly, walking depth first and sharing one dictionary across the recursion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MIRAVEL.Common.Tools
{
	static class AssemblyExtensions
	{
		internal static List<AssemblyName> GetRecursiveReferencedAssemblyNames(this Assembly assembly)
		{
			Dictionary<string, AssemblyName> instance = new Dictionary<string, AssemblyName>();

			return assembly.GetRecursiveReferencedAssemblyNames(instance).Values.ToList();
		}

		private static Dictionary<string, AssemblyName> GetRecursiveReferencedAssemblyNames(this Assembly assembly, Dictionary<string, AssemblyName> assemblyList)
		{
			if(assembly == null) return assemblyList;

			foreach(AssemblyName assemblyName in assembly.GetReferencedAssemblies())
			{
				// Keying by full name means each assembly is added and expanded only once, which
				// also stops reference cycles.
				if(!assemblyList.ContainsKey(assemblyName.FullName))
				{
					assemblyList.Add(assemblyName.FullName, assemblyName);

					try
					{
						// If loading fails, the name stays in the list but its own references are
						// not followed.
						GetRecursiveReferencedAssemblyNames(Assembly.Load(assemblyName), assemblyList);
					}
					catch(Exception)
					{
					}
				}
			}

			return assemblyList;
		}
	}
}
