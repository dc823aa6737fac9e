/*
 * The modal 'About' window: the application picture, its name and version, and the versions of the
 * native libraries that the program talks through.
 */
namespace Telbetec.FiscalPrinterService
{
	using System.Drawing;
	using System.Windows.Forms;
	using Atrip.Utilities;

	internal sealed class AboutDialogue : Form
	{
		#region Fields

		private ITranslationTextLoader translator;

		private readonly Label applicationNameLabel = new Label { Dock = DockStyle.Top, Height = 30, Font = new Font(SystemFonts.DefaultFont.FontFamily, 12, FontStyle.Bold) };

		private readonly Label versionLabel = new Label { Dock = DockStyle.Top, Height = 24 };

		private readonly ListBox librariesListBox = new ListBox { Dock = DockStyle.Fill };

		#endregion

		#region Constructors

		public AboutDialogue(Form owner, Image image)
		{
			this.Owner = owner;
			this.Text = "About";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.MinimizeBox = this.MaximizeBox = false;
			this.ClientSize = new Size(420, 260);
			var okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
			// Enter and Esc both press the single button, so the dialogue closes with
			// DialogResult.OK either way.
			this.AcceptButton = this.CancelButton = okButton;
			// WinForms docks controls from the last added to the first. So the OK button takes the
			// bottom strip, the two labels the top, and the picture the left edge, while the list,
			// added first, fills what is left.
			this.Controls.Add(this.librariesListBox);
			this.Controls.Add(new PictureBox { Image = image, Dock = DockStyle.Left, Width = 100, SizeMode = PictureBoxSizeMode.Zoom });
			this.Controls.Add(this.versionLabel);
			this.Controls.Add(this.applicationNameLabel);
			this.Controls.Add(okButton);
			// The name line defaults to the owner's caption, and callers may set the property
			// again afterwards.
			this.TranslatableApplicationName = owner?.Text;
		}

		#endregion

		#region Public Properties

		public string TranslatableApplicationName
		{
			get => this.applicationNameLabel.Text;
			set => this.applicationNameLabel.Text = value;
		}

		public ITranslationTextLoader Translator
		{
			get => this.translator;
			set
			{
				this.translator = value;
				// The version line is filled only here. It stays empty until a translator is
				// assigned, and is rebuilt on each assignment.
				this.versionLabel.Text = Support.GetVersionText(value);
			}
		}

		#endregion

		#region Public Methods

		public void AddNativeLibrary(string name, string version) => this.librariesListBox.Items.Add(name + " " + version);

		#endregion
	}
}
