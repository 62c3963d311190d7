using System;

/// <summary>
/// The event args of the CoordinateRect.Event_OnScaleChange event.
/// </summary>
public class DD_CoordinateScaleChangeEventArgs : EventArgs
{
	/// <summary>
	/// The scale of the coordinate system on the x axis.
	/// </summary>
	public float scaleX;
	/// <summary>
	/// The scale of the coordinate system on the y axis.
	/// </summary>
	public float scaleY;
	
	/// <summary>
	/// Both scales are stored unchanged, so zero or negative values reach listeners as given.
	/// </summary>
	public DD_CoordinateScaleChangeEventArgs(float scaleX, float scaleY)
	{
		this.scaleX = scaleX;
		this.scaleY = scaleY;
	}
}
