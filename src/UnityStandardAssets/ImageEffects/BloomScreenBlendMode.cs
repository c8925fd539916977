/*
 * Two bloom blend choices; Screen, at 0, is what an unset field holds.
 */
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
    public enum BloomScreenBlendMode
    {
        Screen = 0,
        Add = 1,
    }
}
