/*
 * Defines a colour blob tracker: callers choose which colours to detect and set a threshold and
 * minimum area, and subscribers receive tracked blobs and per-colour disappearance events.
 */
namespace Braverex.Modules 
{
	public enum FrequencyMode : int {
		LOW,
		NORMAL,
		HIGH,
		MAX,
		UNLIMITED
	}
	
	public interface IBlobListener{
		void OnTrackingBlob(Blob blob);
		void OnBlobDisappear (BlobColor c);
	}

	public interface IBlobTrackingModule : IModule {

		void ConfigureDetection (bool detectRed , bool detectGreen , bool detectBlue , bool detectCustom);

		void Suscribe (IBlobListener listener);

		void Unsuscribe (IBlobListener listener);
		
		void SetThreshold (int threshold , int min_area);
	}
}
