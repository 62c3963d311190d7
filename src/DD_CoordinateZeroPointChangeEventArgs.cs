using System;
using UnityEngine;

/// <summary>
/// The event args of the DD_CoordinateZeroPointChangeEvent.
/// </summary>
public class DD_CoordinateZeroPointChangeEventArgs : EventArgs
{
	/// <summary>
	/// The new zero point of the coordinate system in pixel coordinates relative to the bottom left corner in Unity.
	/// </summary>
	public Vector2 zeroPoint;
	
	public DD_CoordinateZeroPointChangeEventArgs(Vector2 zeroPoint)
	{
		// Vector2 is a struct, so later changes to the caller's vector leave this unchanged.
		this.zeroPoint = zeroPoint;
	}
}
