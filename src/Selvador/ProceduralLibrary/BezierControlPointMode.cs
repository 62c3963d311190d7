/*
 * Lists the modes a Bezier control point can use, with explicit integer values 0 to 2.
 */
namespace Selvador.ProceduralLibrary
{
    public enum BezierControlPointMode : int
    {
        Free = 0,
        Aligned = 1,
        Mirrored = 2
    }
}
