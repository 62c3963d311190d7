/*
 * Declares a camera stream module whose only extra control is the frame rate.
 */
namespace Braverex.Modules
{
	public interface ICameraStreamModule : IModule {
		void SetFps(int fps);
	}
}
