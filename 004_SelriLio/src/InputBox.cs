using System.Collections;
using System.Windows.Forms;
using SingletonClass;
using System.Resources;

/// <summary>
/// Tables of localized texts for the input box, shared across the whole program.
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
