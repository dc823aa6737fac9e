/*
 * Stand-in for the Atrip.Utilities.UserInterface controls, written from the program's calls: a
 * message box whose texts are translation codes of the owner form's module (or plain text when no
 * text has that code), and a label with a round LED in its left padding.
 */
namespace Atrip.Utilities.UserInterface
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public sealed class SimpleMessageBox
	{
		private readonly Form owner;

		private readonly ITranslationTextLoader translator;

		public SimpleMessageBox(Form owner, ITranslationTextLoader translator)
		{
			this.owner = owner;
			this.translator = translator;
		}

		public DialogResult AskCriticalYesNo(DialogResult defaultResult, string text) => this.Ask(text, MessageBoxIcon.Stop, defaultResult);

		public DialogResult AskExclamationYesNo(string text, DialogResult defaultResult) => this.Ask(text, MessageBoxIcon.Exclamation, defaultResult);

		public void DisplayErrorMessage(string text) => this.Show(text, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

		public void DisplayErrorMessage(Exception exception) => this.DisplayErrorMessage(exception.Message);

		public void DisplayInformation(string text) => this.Show(text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

		private DialogResult Ask(string text, MessageBoxIcon icon, DialogResult defaultResult) =>
			this.Show(text, MessageBoxButtons.YesNo, icon, defaultResult == DialogResult.No ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1);

		private DialogResult Show(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
		{
			if (this.translator != null && this.translator.TryGetText(this.owner.Name, text, out var translated))
				text = translated;

			return MessageBox.Show(this.owner, text, this.owner.Text, buttons, icon, defaultButton);
		}
	}

	public class LedLabel : Label
	{
		private Color ledColour = Color.Red;

		private bool ledEnabled;

		public Color LedColour
		{
			get => this.ledColour;
			set
			{
				this.ledColour = value;
				this.Invalidate();
			}
		}

		public bool LedEnabled
		{
			get => this.ledEnabled;
			set
			{
				this.ledEnabled = value;
				this.Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			var size = Math.Min(this.Height - 2, Math.Max(this.Padding.Left - 4, 4));
			var bounds = new Rectangle(this.Padding.Left - size - 4, (this.Height - size) / 2, size, size);
			using (var brush = new SolidBrush(this.ledEnabled ? this.ledColour : SystemColors.ControlDark))
				e.Graphics.FillEllipse(brush, bounds);
		}
	}
}
