using System;
using UnityEngine;

/// <summary>
/// The event args of the CoordinateRect.Event_OnRectChange event.
/// </summary>
public class DD_CoordinateRectChangeEventArgs : EventArgs
{
	/// <summary>
	/// The region of the changed region of the coordinate system in pixel coordinates of the texture.
	/// </summary>
	public Rect viewRectInPixel;
	
	public DD_CoordinateRectChangeEventArgs(Rect newRect)
	{
		// Rect is a struct, so the event keeps its own copy of the region.
		this.viewRectInPixel = newRect;
	}
}
