/*
 * Declares a tag listener whose detection callback receives a List of TagData and whose appear and
 * disappear callbacks each receive one TagData, together with the tag module interface.
 */
using System.Collections.Generic;
	
namespace Braverex.Modules
{
	public interface ITagListener
	{
		void OnArucosDetected(List<TagData> markers);
		void OnArucoAppears(TagData qr);
		void OnArucoDisappears(TagData qr);
	}
    
	public interface ITagModule : IModule
	{
		void Suscribe(ITagListener listener);

		void Unsuscribe(ITagListener listener);

		void UseAruco();

		void UseAprilTags();
		
		void PauseDetection();
		
		void ResumeDetection();
		
		void SetLostThreshold(int threshold);
	}
}
