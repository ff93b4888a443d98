/*
 * Opens Form1 and checks its title, the COM_List control and both tab pages, each with its
 * expected controls.
 */
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication1.Tests
{
	public class Form1Tests
	{
		private static Control Find(Control parent, string name)
		{
			Control[] found = parent.Controls.Find(name, true);
			// Each name must match exactly one control anywhere below the parent, nested children
			// included.
			Assert.Single(found);
			return found[0];
		}

		[Fact]
		public void OpensTheWindowWithBothTabs()
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				Assert.Contains("制御ソフト", form.Text);
				Find(form, "COM_List");
				TabControl tabs = (TabControl)Find(form, "TabControl1");
				// A third tab page would make the test fail.
				Assert.Equal(2, tabs.TabPages.Count);
				Assert.Equal("1.手動運転等", tabs.TabPages[0].Text);
				Assert.Equal("P1 分岐", Find(tabs.TabPages[0], "Bt_P1a").Text);
				Find(tabs.TabPages[0], "Bt_HZ1");
				Find(tabs.TabPages[0], "P_S1");
				Assert.Equal("2.自動運転", tabs.TabPages[1].Text);
				Find(tabs.TabPages[1], "Program_List");
				Find(tabs.TabPages[1], "Tx_Program");
			}
		}
	}
}
