using System;
using System.Drawing;
using System.Windows.Forms;

namespace ServerBrowse
{
	/// <summary>
	/// Plays the parent window's part: hands its status label to the Information dialog and opens it.
	/// </summary>
	public class Program
	{
		[STAThread]
		static void Main()
		{
			Form Parent_Form = new Form();
			Label Status_Label = new Label();
			Status_Label.Dock = DockStyle.Bottom;
			Status_Label.Text = "Ready";
			Parent_Form.Controls.Add(Status_Label);
			Parent_Form.Shown += delegate
			{
				Info Info_Form = new Info(Status_Label);
				Info_Form.Location = new Point(Parent_Form.Left + 32, Parent_Form.Top + 32);
				Console.WriteLine(Info_Form.ShowDialog(Parent_Form));
				Parent_Form.Close();
			};
			Application.Run(Parent_Form);
		}
	}
}
