/*
 * Names window arrangements with explicit values 0 to 14, None being 0, so each layout's number
 * stays fixed even if members are reordered.
 */
namespace Agilent.SA.Application.Controls
{
	public enum LayoutType
	{
		None = 0,
		Single = 1,
		DualHorizontal = 2,
		DualVertical = 3,
		VerticalDualHorizontal = 4,
		VerticalTripleHorizontal = 5,
		Quad = 6,
		DualTopSingleBottom = 7,
		SingleTopDualBottom = 8,
		TripleHorizontal = 9,
		TripleTopSingleBottom = 10,
		TripleVertical = 11,
		Six = 12,
		FourHorizontal = 13,
		VerticalFourHorizontal = 14
	}
}
