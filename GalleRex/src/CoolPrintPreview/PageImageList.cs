/*
 * A plain list of Image objects, with no added members.
 */
using System.Collections.Generic;
using System.Drawing;

namespace CoolPrintPreview
{
	internal class PageImageList : List<Image>
	{
	}
}
