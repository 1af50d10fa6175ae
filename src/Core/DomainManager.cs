using System;
using System.Collections.Generic;
using System.Reflection;

namespace Pellelix.QuickIntegrationKit.Framework.Core
{
	/// <summary>
	/// Loads an author's library and finds and creates its object types.
	/// </summary>
	public static class DomainManager
	{
		/// <summary>
		/// A PellelixObjectType for each public class with PellelixObjectAttribute in the library.
		/// </summary>
		public static IEnumerable<PellelixObjectType> FindObjectTypes(string assemblyPath)
		{
			foreach (Type type in Assembly.LoadFrom(assemblyPath).GetExportedTypes())
			{
				if (type.IsClass && Attribute.IsDefined(type, typeof(PellelixObjectAttribute)))
					yield return new PellelixObjectType(type, assemblyPath);
			}
		}

		/// <summary>
		/// Throws TypeLoadException for a class name the library does not hold.
		/// </summary>
		public static Type GetType(string assemblyFile, string className)
		{
			return Assembly.LoadFrom(assemblyFile).GetType(className, true);
		}

		public static PellelixObjectType GetPellelixObjectType(string assemblyFile, string className)
		{
			return new PellelixObjectType(GetType(assemblyFile, className), assemblyFile);
		}

		/// <summary>
		/// A new PellelixObject around a new instance of the type.
		/// </summary>
		public static PellelixObject MakePellelixObject(Type type)
		{
			return new PellelixObject((IPellelixObject)Activator.CreateInstance(type));
		}

		public static PellelixObject MakePellelixObject(string assemblyFile, string className)
		{
			return MakePellelixObject(GetType(assemblyFile, className));
		}
	}
}
