// Stand-in for the client's plug-in contract (PluginInterface), which cannot be had here.
using System;
using System.Windows.Forms;

namespace PluginInterface
{
	public interface IPlugin : IDisposable
	{
		string Description { get; }
		string Author { get; }
		IPluginHost Host { get; set; }
		int PluginNO { get; }
		string Name { get; }
		string ConfigFileName { get; }
		string Version { get; }
		string Text { get; }
		bool IsEnable { get; }
		bool IsNeedLoad { get; }
		DisplayTypes DisplayType { get; }
		string IpAddress { get; }
		int Port { get; }
		string CommunicationUrl { get; }
		void Initialize();
		bool Logon(ref string info);
		bool chgPWD(string newPWD, string oldPWD, ref string info);
		Form GetForm(bool isLoad, ref string info);
		void AcceptInfo(PluginCommunicateInfo pluginCommunicateInfo, IPlugin Plugin);
	}

	public interface IPluginHost
	{
	}

	public enum DisplayTypes
	{
		Form
	}

	public class PluginCommunicateInfo
	{
	}
}
