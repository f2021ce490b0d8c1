/// <summary>
/// Bit flags for hit regions: a 3-row by 5-column grid uses bits 1 to 15, leaving bit 0 unused, and
/// bits 16 to 20 mark other surfaces. Composite masks OR these, e.g. TopLine is 2|4|8|16|32 = 62.
/// LeftCol and RightCol each include their middle-side column, so they overlap MiddleCol; CenterCol
/// overlaps neither.
/// </summary>
public enum PKCollider
{
	TopLeft 		= 1 << 1,
	TopMiddleLeft	= 1 << 2,
	TopCenter		= 1 << 3,
	TopMiddleRight	= 1 << 4,
	TopRight		= 1 << 5,
	
	CenterLeft 		= 1 << 6,
	CenterMiddleLeft	= 1 << 7,
	Center		= 1 << 8,
	CenterMiddleRight= 1 << 9,
	CenterRight 		= 1 << 10,
	
	BottomLeft 		= 1 << 11,
	BottomMiddleLeft	= 1 << 12,
	BottomCenter		= 1 << 13,
	BottomMiddleRight= 1 << 14,
	BottomRight 		= 1 << 15,
	
	Back	 		= 1 << 16,
	GoalNet	= 1 << 17,
	Field	= 1 << 18,
	GoalFrame	= 1 << 19,
	GoalLine	= 1 << 20,
	
	TopLine		= TopLeft | TopMiddleLeft | TopCenter | TopMiddleRight | TopRight,
	CenterLine	= CenterLeft | CenterMiddleLeft | Center | CenterMiddleRight | CenterRight,
	BottomLine	= BottomLeft | BottomMiddleLeft | BottomCenter | BottomMiddleRight | BottomRight,
	
	CenterCol	= TopCenter | Center | BottomCenter,
	MiddleCol	= TopMiddleLeft | TopMiddleRight | CenterMiddleLeft | CenterMiddleRight | BottomMiddleLeft | BottomMiddleRight,
	LeftCol		= TopLeft | TopMiddleLeft | CenterLeft | CenterMiddleLeft | BottomLeft | BottomMiddleLeft,
	RightCol	= TopMiddleRight | TopRight | CenterMiddleRight | CenterRight | BottomMiddleRight | BottomRight
}
