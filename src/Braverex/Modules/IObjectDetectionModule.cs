/*
 * Defines an object detection module whose subscribers get each detection along with appear and
 * disappear events, plus a threshold for when an object counts as lost.
 */
namespace Braverex.Modules
{
	public interface IDetectedObjectListener{
		void OnObjectDetected(DetectedObject detectedObject);

		void OnObjectAppears(DetectedObject detectedObject);
		void OnObjectDisappears(DetectedObject detectedObject);

	}

	public interface IObjectDetectionModule : IModule
	{
		void Suscribe (IDetectedObjectListener listener);

		void Unsuscribe (IDetectedObjectListener listener);
		void SetLostThreshold(int threshold);
	}
}
