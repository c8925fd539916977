/*
 * Stand-ins for four of the engine's standard-asset camera effects
 * (namespace UnityStandardAssets.ImageEffects): plain components that can be enabled and disabled,
 * with no rendering.
 */
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
    public class Bloom : MonoBehaviour { }
    public class Antialiasing : MonoBehaviour { }
    public class DepthOfField : MonoBehaviour { }
    public class VignetteAndChromaticAberration : MonoBehaviour { }
}
