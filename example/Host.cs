// Does the client's part: loads the plug-in assembly given as the first argument and calls each plug-in in it.
using System;
using System.Reflection;
using PluginInterface;

namespace Host
{
	public class Host : IPluginHost
	{
		public static void Main(string[] args)
		{
			// args[0] is the plug-in assembly path; only its public types are searched.
			foreach(Type type in Assembly.LoadFrom(args[0]).GetExportedTypes())
			{
				if(!typeof(IPlugin).IsAssignableFrom(type))
				{
					continue;
				}
				// CreateInstance needs a public parameterless constructor on the plug-in type.
				IPlugin plugin=(IPlugin)Activator.CreateInstance(type);
				plugin.Host=new Host();
				Console.WriteLine("{0} {1} {2} {3}", plugin.PluginNO, plugin.Name, plugin.Text, plugin.Version);
				// Plug-ins failing either flag are only listed and then disposed.
				if(plugin.IsEnable && plugin.IsNeedLoad)
				{
					// One info variable is passed by ref to every call, so each call may replace
					// the previous message.
					string info=string.Empty;
					plugin.Initialize();
					Console.WriteLine("GetForm(false): {0} {1}", plugin.GetForm(false, ref info), info);
					Console.WriteLine("Logon: {0} {1}", plugin.Logon(ref info), info);
					// chgPWD takes the new password first, so args[2] is the new one and args[1]
					// the old.
					Console.WriteLine("chgPWD: {0} {1}", plugin.chgPWD(args[2], args[1], ref info), info);
					Console.WriteLine("GetForm(true): {0} {1}", plugin.GetForm(true, ref info), info);
				}
				plugin.Dispose();
			}
		}
	}
}
