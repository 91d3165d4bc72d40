/*
 * Hands the first argument to clsTalriRia.setWallpaper and turns its result into an exit code: 0
 * when nonzero, 1 otherwise.
 */
using System;
using System.Runtime.InteropServices;

namespace TalriRia
{
	internal static class Program
	{
		static unsafe int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: TalriRia.exe picture");
				return 1;
			}
			// setWallpaper takes an sbyte pointer, so the path is copied to unmanaged memory as an
			// ANSI string.
			clsTalriRia.setWallpaper((sbyte *)Marshal.StringToHGlobalAnsi(args[0]));
			if (clsTalriRia.result != 0)
			{
				return 0;
			}
			Console.Error.WriteLine("The wallpaper was not set: " + args[0]);
			return 1;
		}
	}
}
