/*
 * Defines a note player: a note plays alone for a time in milliseconds, or notes queue through
 * AddNoteToSequence until PlaySequence, and listeners hear when a note or a sequence ends.
 */
namespace Braverex.Modules
{
	public interface INotePlayListener
	{
		void OnNotePlayEnd();
		void OnSequencePlayEnd();
	}

	public interface INoteGeneratorModule : IModule
	{
		void Suscribe(INotePlayListener listener);
		void Unsubscribe(INotePlayListener listener);
		void PlayNote(Note note, int timems);
        void AddNoteToSequence(Note note, int timems);
        void PlaySequence();
    }
}
