/*
 * Defines an emotion module with a current emotion, plus a temporary setter that takes a duration
 * in milliseconds and the emotion that follows it.
 */
namespace Braverex.Modules
{
	public enum Emotion : int
	{
		NONE,
		AFRAID ,
		HAPPY ,
		LAUGHING ,
		SURPRISED ,
		SAD ,
		ANGRY,
		NORMAL,
		SLEEPING,
		TIRED 
	}
	
	public interface IEmotionModule : IModule {
		void SetCurrentEmotion (Emotion emotion);

		Emotion GetCurrentEmotion ();
		void SetTemporalEmotion(Emotion temporalEmotion, int durationMs, Emotion nextEmotion);
	}
	
}
