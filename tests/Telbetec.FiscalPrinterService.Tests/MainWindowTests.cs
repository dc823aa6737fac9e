/*
 * Opens the main window with a fresh default configuration and checks its tab control, menu strip
 * and title, closing it before both objects are disposed.
 */
namespace Telbetec.FiscalPrinterService.Tests
{
	using System.Linq;
	using System.Windows.Forms;
	using Telbetec.FiscalPrinterService.Configuration;
	using Xunit;

	public class MainWindowTests
	{
		[Fact]
		public void MainWindowOpensWithItsTabsAndMenus()
		{
			using (var configuration = new ApplicationConfiguration())
			using (var main = new MainDialogue(configuration))
			{
				main.Show();
				// DoEvents lets the window finish loading before its controls are counted.
				Application.DoEvents();
				var tabs = main.Controls.OfType<TabControl>().Single();
				var menu = main.Controls.OfType<MenuStrip>().Single();
				Assert.Contains(tabs.TabPages.Cast<TabPage>(), p => p.Name == "basicInformationTabPage");
				Assert.True(tabs.TabPages.Count >= 8);
				Assert.Equal(2, menu.Items.Count);
				Assert.EndsWith("version 1.0", main.Text);
				main.Close();
			}
		}
	}
}
