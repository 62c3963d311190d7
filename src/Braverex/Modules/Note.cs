/*
 * Note is a fixed set of 48 pitches from C3 to B6. Each carries its octave, a semitone index and a
 * name that uses "s" for sharp. The index counts semitones from A4 = 0 and follows 12 × (octave −
 * 4) + semitone − 9, with C as semitone 0. For example, C3 = −12 − 9 = −21 and B6 = 24 + 11 − 9 =
 * 26. Instances come only from the static properties.
 */
using UnityEngine;

namespace Braverex.Modules
{
    // Alphabet for a melody.
    // Contains all the notes that can be played in Braverex's range
    public class Note
    {
        /// <summary>
        /// The private setters are written only by the constructor, so these values are read-only
        /// after creation.
        /// </summary>
        public int Octave { get; private set; }
        public int Index { get; private set; }
        public string NoteName { get; private set; }
        // Private constructor to prevent instantiation of Notes out of the scope of this calss
        private Note(int octave, int index, string noteName)
        {
            Octave = octave;
            Index = index;
            NoteName = noteName;
        }

        // Properties for each 12 notes starting from C3 to B6
        public static Note C3 => new Note(3, -21, "C");
        /// <summary>
        /// Each property builds a new Note on every read, so two reads of the same note give
        /// different objects. Note does not override Equals, so compare Octave and Index instead of
        /// references.
        /// </summary>
        public static Note Cs3 => new Note(3, -20, "Cs");
        public static Note D3 => new Note(3, -19, "D");
        public static Note Ds3 => new Note(3, -18, "Ds");
        public static Note E3 => new Note(3, -17, "E");
        public static Note F3 => new Note(3, -16, "F");
        public static Note Fs3 => new Note(3, -15, "Fs");
        public static Note G3 => new Note(3, -14, "G");
        public static Note Gs3 => new Note(3, -13, "Gs");
        public static Note A3 => new Note(3, -12, "A");
        public static Note As3 => new Note(3, -11, "As");
        public static Note B3 => new Note(3, -10, "B");

        /// <summary>
        /// The octave number changes at C, so C4 follows B3 while the index keeps rising by one.
        /// </summary>
        public static Note C4 => new Note(4, -9, "C");
        public static Note Cs4 => new Note(4, -8, "Cs");
        public static Note D4 => new Note(4, -7, "D");
        public static Note Ds4 => new Note(4, -6, "Ds");
        public static Note E4 => new Note(4, -5, "E");
        public static Note F4 => new Note(4, -4, "F");
        public static Note Fs4 => new Note(4, -3, "Fs");
        public static Note G4 => new Note(4, -2, "G");
        public static Note Gs4 => new Note(4, -1, "Gs");
        /// <summary>
        /// A4 is the reference pitch with index 0; every note below it has a negative index.
        /// </summary>
        public static Note A4 => new Note(4, 0, "A");
        public static Note As4 => new Note(4, 1, "As");
        public static Note B4 => new Note(4, 2, "B");

        public static Note C5 => new Note(5, 3, "C");
        public static Note Cs5 => new Note(5, 4, "Cs");
        public static Note D5 => new Note(5, 5, "D");
        public static Note Ds5 => new Note(5, 6, "Ds");
        public static Note E5 => new Note(5, 7, "E");
        public static Note F5 => new Note(5, 8, "F");
        public static Note Fs5 => new Note(5, 9, "Fs");
        public static Note G5 => new Note(5, 10, "G");
        public static Note Gs5 => new Note(5, 11, "Gs");
        public static Note A5 => new Note(5, 12, "A");
        public static Note As5 => new Note(5, 13, "As");
        public static Note B5 => new Note(5, 14, "B");

        public static Note C6 => new Note(6, 15, "C");
        public static Note Cs6 => new Note(6, 16, "Cs");
        public static Note D6 => new Note(6, 17, "D");
        public static Note Ds6 => new Note(6, 18, "Ds");
        public static Note E6 => new Note(6, 19, "E");
        public static Note F6 => new Note(6, 20, "F");
        public static Note Fs6 => new Note(6, 21, "Fs");
        public static Note G6 => new Note(6, 22, "G");
        public static Note Gs6 => new Note(6, 23, "Gs");
        public static Note A6 => new Note(6, 24, "A");
        public static Note As6 => new Note(6, 25, "As");
        /// <summary>
        /// B6 closes the range at index 26; no property lies above it.
        /// </summary>
        public static Note B6 => new Note(6, 26, "B");
    }
}
