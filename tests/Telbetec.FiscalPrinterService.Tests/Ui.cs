// Drives the main window as a user would: clicks its controls and answers the modal message boxes
// that the program opens, keeping their texts for the assertions.
namespace Telbetec.FiscalPrinterService.Tests
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Reflection;
	using System.Windows.Forms;
	using Telbetec.FiscalPrinterService.Configuration;

	internal sealed class Ui : IDisposable
	{
		private readonly HashSet<Form> handled = new HashSet<Form>();

		public Ui(CommunicationType connection = CommunicationType.USB)
		{
			this.Configuration = new ApplicationConfiguration { ConnectionType = connection, SerialPort = "/dev/ttyS0" };
			this.Main = new MainDialogue(this.Configuration);
			this.Main.Show();
			Application.DoEvents();
			Application.Idle += this.OnIdle;
		}

		/// <summary>The file that the printer stand-in appends its printouts to.</summary>
		public static readonly string Paper = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "FiscalPrinterStandIn.paper.txt");

		public ApplicationConfiguration Configuration { get; }

		public MainDialogue Main { get; }

		/// <summary>The texts of the message boxes shown, in order.</summary>
		public List<string> Messages { get; } = new List<string>();

		/// <summary>The answers given to the next message boxes; OK (or Yes) when empty.</summary>
		public Queue<DialogResult> Answers { get; } = new Queue<DialogResult>();

		/// <summary>The file names typed into the next open or save file dialogues.</summary>
		public Queue<string> FileNames { get; } = new Queue<string>();

		/// <summary>Handles other modal forms (such as the port settings) when set.</summary>
		public Func<Form, bool> OnForm { get; set; }

		public T Get<T>(string name) where T : class =>
			(T)typeof(MainDialogue).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this.Main);

		public void Click(string buttonName)
		{
			var button = this.Get<Button>(buttonName);
			for (Control parent = button.Parent; parent != null; parent = parent.Parent)
				if (parent is TabPage page && page.Parent is TabControl tabs)
					tabs.SelectedTab = page;
			Application.DoEvents();
			if (!button.Enabled || !button.Visible)
				throw new InvalidOperationException(buttonName + " cannot be clicked.");
			button.PerformClick();
		}

		public string Text(string textBoxName) => this.Get<Control>(textBoxName).Text;

		/// <summary>Clicks a check box as the mouse does, so that its Click handlers run.</summary>
		public void Tick(string checkBoxName) =>
			typeof(CheckBox).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this.Get<CheckBox>(checkBoxName), new object[] { EventArgs.Empty });

		public void Dispose()
		{
			Application.Idle -= this.OnIdle;
			this.Main.Close();
			this.Main.Dispose();
		}

		private void OnIdle(object sender, EventArgs e) => this.AnswerDialogues();

		private void AnswerDialogues()
		{
			foreach (var form in Application.OpenForms.Cast<Form>().ToArray())
			{
				if (form == this.Main || form.IsDisposed || !form.Visible || !form.Modal || !this.handled.Add(form) || form.GetType().Name.StartsWith("CommunicationWorkerDialogue", StringComparison.Ordinal))
					continue;

				var textField = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
				if (textField != null)
				{
					this.Messages.Add((string)textField.GetValue(form));
					var answer = this.Answers.Count > 0 ? this.Answers.Dequeue() : DialogResult.OK;
					form.DialogResult = answer == DialogResult.OK && form.AcceptButton?.DialogResult == DialogResult.Yes ? DialogResult.Yes : answer;
					form.Close();
				}
				else if (this.FileNames.Count > 0 && form.GetType().FullName.StartsWith("System.Windows.Forms.CommonDialog", StringComparison.Ordinal))
				{
					// Mono's file dialogue: the file name box stands beside its label.
					var label = form.Controls.OfType<Label>().Single(l => l.Text == "File name:");
					var fileNameBox = form.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => Math.Abs(c.Top - label.Top)).First();
					fileNameBox.Text = this.FileNames.Dequeue();
					((Button)form.AcceptButton).PerformClick();
				}
				else if (this.OnForm?.Invoke(form) != true)
					form.Close();
			}
		}
	}
}
