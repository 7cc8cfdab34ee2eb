using System.Windows.Forms;
using Lamination_PRO;

namespace LaminationPro.Tests
{
	/// <summary>
	/// A LamPro as LamPro_Load and the wizard's OK leave it, without the modal splash and wizard:
	/// cut widths loaded with 5/8" chosen, a 5-strip board, the laminated board shown.
	/// </summary>
	internal static class Board
	{
		public static LamPro Open()
		{
			LamPro form = new LamPro();
			form.CreateControl();
			Access.Call(form, "LoadWidths");
			Access.Get<ComboBox>(form, "_comboBoxCutWidth").SelectedIndex = 6;
			Access.Set(form, "_programIsChangingControls", true);
			Access.Call(form, "ShowGenerationControls");
			Access.Set(form, "_programIsChangingControls", false);
			string[] species = { "Maple.jpg", "Walnut.jpg", "Padauk.jpg", "Walnut.jpg", "Maple.jpg" };
			string[] widths = { "1/2\"", "1/4\"", "3/8\"", "1/4\"", "1/2\"" };
			Access.Set(form, "Numstrips", 5);
			species.CopyTo(Access.Get<string[]>(form, "Species"), 0);
			widths.CopyTo(Access.Get<string[]>(form, "Stripwidth"), 0);
			Access.Get<MenuItem>(form, "_menuItemLam").PerformClick();
			Access.Set(form, "Firsttime", false);
			return form;
		}
	}
}
