/*
 * Shows a fixed-size modal dialog with a prompt, a text box and OK and Cancel buttons, and returns
 * what was typed. Callers use the static Show, which builds the form, runs it modally and copies
 * the text out before the form is disposed. An optional validating handler runs on each OK click
 * and can keep the dialog open with a message. The button captions come from shared per-language
 * tables when those tables have an entry.
 */
using System.Collections;
using System.Windows.Forms;
using SingletonClass;
using System.Resources;

/// <summary>
/// Caption tables keyed by the two-letter UI language name, such as "de" for a German UI; the
/// dialog falls back to English text when a table is null or has no entry.
/// </summary>
internal class InputBoxStrings
{
	internal static Hashtable okTexts;
	internal static Hashtable cancelTexts;
	internal static Hashtable languageTexts;
}

namespace SelriLio
{
	/// <summary>
	/// Predeclaration of event handler for InputBoxValidatingEvent.
	/// </summary>
	public delegate void InputBoxValidatingHandler(object sender, InputBoxValidatingArgs e);
}

namespace SelriLio
{
	/// <summary>
	/// What the user typed, and whether the box was closed with OK.
	/// </summary>
	public class InputBoxResult
	{
		public bool OK;
		public string Text;
	}

	/// <summary>
	/// Handed to the validating handler when OK is pressed: setting Cancel keeps the box open and
	/// shows Message.
	/// </summary>
	public class InputBoxValidatingArgs : System.EventArgs
	{
		public string Text;
		public bool Cancel;
		public string Message;
	}

	/// <summary>
	/// A small modal dialog that asks for one line of text.
	/// </summary>
	public class InputBox : Form
	{
		private TextBox textBox = new TextBox();
		private InputBoxValidatingHandler validator;

		private InputBox(string prompt, string title, string defaultResponse, InputBoxValidatingHandler validator)
		{
			string language = System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
			Button ok = new Button();
			Button cancel = new Button();
			Label label = new Label();
			this.validator = validator;
			Text = title;
			ClientSize = new System.Drawing.Size(360, 110);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			MinimizeBox = MaximizeBox = false;
			label.SetBounds(10, 10, 340, 20);
			label.Text = prompt;
			textBox.SetBounds(10, 35, 340, 20);
			textBox.Text = defaultResponse;
			ok.SetBounds(190, 70, 75, 25);
			// A missing key makes the Hashtable indexer yield null, so the ?? supplies "OK".
			ok.Text = (InputBoxStrings.okTexts != null ? (string)InputBoxStrings.okTexts[language] : null) ?? "OK";
			// The OK button gets no DialogResult, so a click does not close the form by itself;
			// OkClick decides.
			ok.Click += new System.EventHandler(OkClick);
			cancel.SetBounds(275, 70, 75, 25);
			cancel.Text = (InputBoxStrings.cancelTexts != null ? (string)InputBoxStrings.cancelTexts[language] : null) ?? "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { label, textBox, ok, cancel });
			AcceptButton = ok;
			CancelButton = cancel;
		}

		/// <summary>
		/// With no handler the text is accepted. When the handler sets Cancel, its Message is shown
		/// and the dialog stays open for another try.
		/// </summary>
		private void OkClick(object sender, System.EventArgs e)
		{
			InputBoxValidatingArgs args = new InputBoxValidatingArgs();
			args.Text = textBox.Text;
			if (validator != null)
				validator(this, args);
			if (args.Cancel)
				MessageBox.Show(this, args.Message, Text);
			else
				DialogResult = DialogResult.OK;
		}

		public static InputBoxResult Show(string prompt, string title, string defaultResponse, InputBoxValidatingHandler validator)
		{
			using (InputBox box = new InputBox(prompt, title, defaultResponse, validator))
			{
				InputBoxResult result = new InputBoxResult();
				result.OK = box.ShowDialog() == DialogResult.OK;
				// The text is read inside the using block, before disposal, and is filled in even
				// when the user cancelled.
				result.Text = box.textBox.Text;
				return result;
			}
		}
	}
}
