/*
 * Entry point that hands the command-line arguments to ApplicationEngine.
 */
using System;
using System.Windows.Forms;

namespace GTimeSync
{
	/// <summary>
	/// Entry point
	/// </summary>
	static class Program
	{
		[MTAThread]
		static void Main(string[] args)
		{
			ApplicationEngine.Run(args);
		}
	}
}
