/*
 * Tests the TestPlugin through the IPlugin contract: one test repeats the host's reflection
 * lookup, and the others call Logon, chgPWD and GetForm and check both the result and the message
 * written into the ref argument. xUnit builds a new class instance for each test, so every test
 * gets a fresh myPlugin.
 */
using System;
using System.Linq;
using PluginInterface;
using Xunit;

namespace TestPlugin.Tests
{
	public class TestPluginTests
	{
		private IPlugin myPlugin=new TestPlugin();

		[Fact]
		public void ClientFindsAndLoadsThePlugin()
		{
			// Single throws unless the assembly exports exactly one IPlugin type.
			Type type=typeof(TestPlugin).Assembly.GetExportedTypes().Single(t => typeof(IPlugin).IsAssignableFrom(t));
			IPlugin plugin=(IPlugin)Activator.CreateInstance(type);
			plugin.Initialize();
			Assert.True(plugin.IsEnable && plugin.IsNeedLoad);
			Assert.Equal(DisplayTypes.Form, plugin.DisplayType);
		}

		[Fact]
		public void LogonSucceeds()
		{
			// info starts null, so the assertion proves the plug-in writes the message itself.
			string info=null;
			Assert.True(myPlugin.Logon(ref info));
			Assert.Equal("登录成功！", info);
		}

		[Fact]
		public void ChangingThePasswordIsRefused()
		{
			string info=null;
			Assert.False(myPlugin.chgPWD("new", "old", ref info));
			Assert.Equal("此插件不支持修改密码！", info);
		}

		[Fact]
		public void GetFormGivesNoFormBeforeOrAfterLogon()
		{
			// Both isLoad values must give a null form and the same message.
			foreach(bool isLoad in new[] { false, true })
			{
				string info=null;
				Assert.Null(myPlugin.GetForm(isLoad, ref info));
				Assert.Equal("测试插件没有初始化主窗体", info);
			}
		}
	}
}
