using System.Windows.Forms;

namespace GalleRex.Localization.Controls
{
	/// <summary>
	/// Controllo RadioButton esteso.
	/// </summary>
	public class ExtendedRadioButton : RadioButton
	{
		/// <summary>
		/// Adds nothing to RadioButton yet; it is a distinct type for the designer.
		/// </summary>
		public ExtendedRadioButton()
		{
		}
	}

	/// <summary>
	/// Controllo CheckBox esteso.
	/// </summary>
	public class ExtendedCheckBox : CheckBox
	{
		/// <summary>
		/// Adds nothing to CheckBox yet; it is a distinct type for the designer.
		/// </summary>
		public ExtendedCheckBox()
		{
		}
	}
}
