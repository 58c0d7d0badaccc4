using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono crashes the test host when two tests use forms at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ServerBrowse
{
	public class InfoTests
	{
		static Control Find(Form form, string name)
		{
			return form.Controls.Find(name, true)[0];
		}

		[Fact]
		public void Show_DisplaysReadOnlyHelpTextWithTitleAndIcon()
		{
			using (Info info = new Info(new Label()))
			{
				info.Show();
				TextBox box = (TextBox)Find(info, "Info_Box");
				Assert.StartsWith("ServerBrowse is a Quake III Arena server browser.", box.Text);
				Assert.Contains("\r\n\r\nFeatures:\r\n", box.Text);
				Assert.True(box.ReadOnly);
				Assert.Equal(ScrollBars.Vertical, box.ScrollBars);
				Assert.Equal("ServerBrowse - Information", info.Text);
				// The blank placeholder icon, not the form's opaque default one.
				Assert.Equal(0, info.Icon.ToBitmap().GetPixel(8, 8).A);
			}
		}

		[Fact]
		public void OkClick_ClosesModelessDialog()
		{
			Info info = new Info(new Label());
			info.Show();
			((Button)Find(info, "Info_OK")).PerformClick();
			Assert.True(info.IsDisposed);
		}

		[Theory]
		[InlineData(Keys.None)]
		[InlineData(Keys.Escape)]
		[InlineData(Keys.Enter)]
		public void OkEscOrEnter_EndsModalDialogWithCancel(Keys key)
		{
			using (Info info = new Info(new Label()))
			{
				info.Shown += delegate
				{
					if (key == Keys.None)
						((Button)Find(info, "Info_OK")).PerformClick();
					else
						typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(info, new object[] { key });
					// Ends a dialog the key left open, so that the test fails instead of hanging.
					if (info.DialogResult == DialogResult.None)
						info.DialogResult = DialogResult.Abort;
				};
				Assert.Equal(DialogResult.Cancel, info.ShowDialog());
			}
		}
	}
}
