/*
 * Enumerates thirteen sound categories. Because no values are given explicitly, ANGRY_SOUND is 0
 * and VARIOUS_SOUND is 12.
 */
using UnityEngine;

namespace Braverex.Modules
{
    public enum SoundType
    {
        ANGRY_SOUND,
        APPROVE_SOUND,
        DISAPPROVE_SOUND,
        DISCOMFORT_SOUND,
        DOUBTFUL_SOUND,
        LAUGH_SOUND,
        MUMBLE_SOUND,
        LIKES_SOUND,
        MOAN_SOUND,
        OUCH_SOUND,
        PURR_SOUND,
        THINKING_SOUND,
        VARIOUS_SOUND
    }
}
