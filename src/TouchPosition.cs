/// <summary>
/// Named touch regions. The values after TopLeft=3 carry on implicitly, from Shoot=4 to Aim=8.
/// </summary>
public enum TouchPosition
{
	Top=0,
	Middle=1, 
	Bottom=2, 
	
	TopLeft=3,
	
	Shoot,
	
	MiddleLeft,
	Zoom,
	BottomLeft,
	Aim
}
