using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;

namespace pelvilin.cracker
{
	class Program
	{
		public static void Main(string[] args)
		{		
			// query registry for R installation

			Console.WriteLine("Lookup R installation...");
			RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\R-core\\R");
			
			if(key == null) {
				Console.WriteLine("R could not be found in the registry. Did you install R?");
				Console.WriteLine("Press any key to continue...");
				Console.ReadKey(true);
                return;
			}		
			
			object installPath = key.GetValue("InstallPath");
			
			if(installPath == null) {
				Console.WriteLine("InstallPath property could not be found in registry.");
				Console.WriteLine("Press any key to continue...");
				Console.ReadKey(true);
				return;
			}		

			
			// assemble paths
				
			string rscript = installPath.ToString() + @"\bin\Rscript.exe";
		    string startR = Environment.CurrentDirectory + @"\start-win.R";
			string wd = Environment.CurrentDirectory;
			
			
			// check paths
			
			if(!System.IO.File.Exists(rscript)) {
				Console.WriteLine("Path to RScript found in Registry (" + rscript + ") is not valid. File not found.");
				Console.WriteLine("Press any key to continue...");
				Console.ReadKey(true);
				return;				
			}
			
			if(!System.IO.File.Exists(startR)) {
				Console.WriteLine("File start-win.R could not be found in current directory (" + Environment.CurrentDirectory + ").");
				Console.WriteLine("Press any key to continue...");
				Console.ReadKey(true);
				return;				
			}
			
			// configure RScript process
			
			ProcessStartInfo proc = new ProcessStartInfo(rscript);
			proc.Arguments = "\"" + startR + "\" \"" + wd + "\"";			
			
			
			// if debug
			if(args.Length > 0 && args[0] == "-debug") {
				proc.UseShellExecute = false;
		        proc.RedirectStandardOutput = true;
			}
			
			// start R
			Console.WriteLine("Start cracker: " + rscript + " \"" + startR + "\" \"" + wd + "\"");
			Process.Start(proc);

		}
	}
}
