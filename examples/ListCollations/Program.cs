using System;
using ZalriLio.SQLPackager.UI;

namespace ListCollations
{
	/// <summary>
	/// Prints the collations offered for a server version, one a line: ListCollations 10
	/// </summary>
	class Program
	{
		static void Main(string[] args)
		{
			// The version is the first argument; int.Parse throws when it is missing or not a
			// number.
			foreach(string name in PackagerCollations.GetCollations(int.Parse(args[0]))) {
				Console.WriteLine(name);
			}
		}
	}
}
