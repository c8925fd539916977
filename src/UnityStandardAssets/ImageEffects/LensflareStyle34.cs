/*
 * Lens flare style choice; Ghosting, at 0, is the default, with Anamorphic and Combined as the
 * others.
 */
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
    public enum LensflareStyle34
    {
        Ghosting = 0,
        Anamorphic = 1,
        Combined = 2,
    }
}
