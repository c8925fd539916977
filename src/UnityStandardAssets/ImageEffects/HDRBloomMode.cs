/*
 * Three-way HDR bloom setting; Auto, at 0, is the default of an unset field.
 */
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
    public enum HDRBloomMode
    {
        Auto = 0,
        On = 1,
        Off = 2,
    }
}
