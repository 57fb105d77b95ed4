using System;
using PluginInterface;
using System.Windows.Forms;

namespace TestPlugin
{
	public class TestPlugin : IPlugin
	{
		public string Description
		{
			get
			{
				return myDescription;
			}
		}

		public string Author
		{
			get
			{
				return myAuthor;
			}
		}

		public IPluginHost Host
		{
			get
			{
				return myHost;
			}

			set 
			{
				myHost=value;
			}
		}
		public int PluginNO
		{
			get
			{
				return myPluginNO;
			}
		}
		public string Name
		{
			get
			{
				return myName;
			}
		}

		public string ConfigFileName
		{
			get
			{
				return myConfigFileName;
			}
		}

		public string Version
		{
			get
			{
				// Read from this assembly's metadata on every call, so it follows the built
				// assembly version rather than a fixed string.
				return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
			}
		}


		public string Text
		{
			get
			{
				return myText;
			}
		}

		public bool IsEnable
		{
			get
			{
				return myIsEnable;
			}
		}

		public bool IsNeedLoad
		{
			get
			{
				return myIsNeedLoad;
			}
		}

		public DisplayTypes DisplayType
		{
			get
			{
				return myDisplayType;
			}
		}


		public string IpAddress
		{
			get
			{
				return myIpAddress;
			}
		}

		public int Port
		{
			get
			{
				return myPort;
			}
		}

		public string CommunicationUrl
		{
			get
			{
				return myCommunicationUrl;
			}
		}

		private int myPluginNO=100;
		private string myName = "TestPlugin";
		private string myConfigFileName="TestPlugin.xml";
		private string myDescription = "A Simple Text Editor. Very Simple!";
		private string myAuthor = "Alex Sample";
		private string myText="插件测试";
		private bool myIsEnable=true;
		private bool myIsNeedLoad=true;
		private DisplayTypes myDisplayType=DisplayTypes.Form;

		private Form myPreLoginForm=null;
		private Form myLoginedForm=null;

		/// <summary>
		/// Empty address, port 0 and empty URL are the defaults; nothing shown here changes them.
		/// </summary>
		private string myIpAddress=string.Empty;
		private int myPort=0;
		private string myCommunicationUrl=string.Empty;
		private IPluginHost myHost=null;

		public void Initialize()
		{
		}
		/// <summary>
		/// Always succeeds and sets info, so the host gets a message on every logon.
		/// </summary>
		public bool Logon(ref string info)
		{
			info="登录成功！";
			return true;
		}
		
		/// <summary>
		/// Always returns false and leaves both passwords unused; info explains the refusal.
		/// </summary>
		public bool chgPWD(string newPWD, string oldPWD,ref string info)
		{
			info="此插件不支持修改密码！";
			return false;
		}

		/// <summary>
		/// True picks the form for after logon, false the one before it; info gets the same text
		/// either way.
		/// </summary>
		public Form GetForm(bool isLoad,ref string info)
		{
			if(isLoad)
			{
				info="测试插件没有初始化主窗体";
				return myLoginedForm;
			}
			else
			{
				info="测试插件没有初始化主窗体";
				return myPreLoginForm;	
			}
		}

		public void AcceptInfo(PluginCommunicateInfo pluginCommunicateInfo,IPlugin Plugin)
		{
		}



		public void Dispose()
		{

		}
	
		
	}
}
