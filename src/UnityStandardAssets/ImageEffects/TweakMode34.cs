/*
 * Two tweak modes; Basic, at 0, is the default and Complex is 1.
 */
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
    public enum TweakMode34
    {
        Basic = 0,
        Complex = 1,
    }
}
