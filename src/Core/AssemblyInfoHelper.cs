using System;
using System.Resources;
using System.Reflection;

namespace GTimeSync.Core
{
	/// <summary>
	/// A helper for the assembly infomation
	/// </summary>
	public class AssemblyInfoHelper
	{
		private Assembly assembly;


		/// <summary>
		/// Constructor
		/// </summary>
		public AssemblyInfoHelper()
		{			
			assembly = Assembly.GetExecutingAssembly();
		}


		/// <summary>
		/// Copyright
		/// </summary>
		public string Copyright
		{
			get
			{
				// Indexing [0] throws if the attribute is absent from the assembly.
				AssemblyCopyrightAttribute    aAttrib = (AssemblyCopyrightAttribute) assembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false)[0];
				return aAttrib.Copyright;
			}
		}


		/// <summary>
		/// Title
		/// </summary>
		public string Title
		{
			get
			{
				// Title also names the silent-mode log file, so changing it moves the log.
				AssemblyTitleAttribute    aAttrib = (AssemblyTitleAttribute) assembly.GetCustomAttributes(typeof(AssemblyTitleAttribute), false)[0];
				return aAttrib.Title;
			}
		}


		/// <summary>
		/// Version
		/// </summary>
		public string Version
		{
			get
			{
				return assembly.GetName().Version.ToString();
			}
		}
	}
}
