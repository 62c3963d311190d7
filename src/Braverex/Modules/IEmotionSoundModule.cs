/*
 * Declares a module that plays a sound chosen by a SoundType value.
 */
namespace Braverex.Modules
{
	public interface IEmotionSoundModule : IModule {
		void PlaySound (SoundType Sound);
	}
}
