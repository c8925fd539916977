/*
 * Stand-in for the Unity engine's physics, audio and rendering components (namespace UnityEngine).
 * They hold what the scripts set and read and simulate nothing: the host sets what physics would
 * compute (wheel rpm, ground slip). Texture2D.EncodeToJPG encodes its (blank) pixels for real
 * through SkiaSharp.
 */
using System;
using SkiaSharp;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool isTrigger;
        public bool enabled = true;
    }

    public class Collision
    {
        public Collider collider;
        public GameObject gameObject { get { return collider.gameObject; } }
        public Transform transform { get { return collider.transform; } }
    }

    public class Rigidbody : Component
    {
        public Vector3 centerOfMass;
        public float drag;
        public float mass = 1f;
        /// <summary>The sum of all forces added (no simulation uses it).</summary>
        public Vector3 addedForce;
        public void AddForce(Vector3 force) { addedForce += force; }
    }

    public struct WheelFrictionCurve
    {
        public float extremumSlip, extremumValue, asymptoteSlip, asymptoteValue, stiffness;
    }

    public struct WheelHit
    {
        public float sidewaysSlip;
        public float forwardSlip;
    }

    public class WheelCollider : Collider
    {
        public float motorTorque;
        public float brakeTorque;
        public float steerAngle;
        public float radius = 0.5f;
        /// <summary>Host side: the wheel's turning speed, which physics would compute.</summary>
        public float rpm;
        public WheelFrictionCurve sidewaysFriction = new WheelFrictionCurve { extremumValue = 1f, stiffness = 1f };
        public WheelFrictionCurve forwardFriction = new WheelFrictionCurve { extremumValue = 1f, stiffness = 1f };
        /// <summary>Host side: ground contact and its slips, which physics would compute.</summary>
        public bool grounded = true;
        public float groundSidewaysSlip;
        public float groundForwardSlip;

        public bool GetGroundHit(out WheelHit hit)
        {
            hit = new WheelHit { sidewaysSlip = groundSidewaysSlip, forwardSlip = groundForwardSlip };
            return grounded;
        }
    }

    public class NavMeshAgent : Behaviour
    {
        public Vector3 destination;
        public float speed = 3.5f;
    }

    public class AudioSource : Behaviour
    {
        float level = 1f;
        public float volume { get { return level; } set { level = Mathf.Clamp01(value); } }
        public float pitch = 1f;
        public bool loop;
        public bool isPlaying;
        /// <summary>
        /// Play only sets isPlaying, with no clip needed, and it stays true until Stop even when
        /// loop is off, whereas Unity's isPlaying is read-only and turns false once a non-looping
        /// clip ends.
        /// </summary>
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class Animator : Behaviour
    {
        readonly System.Collections.Generic.Dictionary<string, bool> bools = new System.Collections.Generic.Dictionary<string, bool>();
        public void SetBool(string name, bool value) { bools[name] = value; }
        public bool GetBool(string name) { return bools.TryGetValue(name, out bool v) && v; }
    }

    public class ParticleSystem : Component
    {
        public int maxParticles = 1000;
        public float startSize = 1f;
    }

    public class Material : Object
    {
        public Color color = Color.white;
        public Material() { }
        public Material(string name) { this.name = name; }
    }

    public class MeshRenderer : Component
    {
        public Material[] materials = new Material[0];
        public bool enabled = true;
        public Material material
        {
            // Reading material returns the shared first element itself, or null for an empty
            // array, whereas Unity's getter gives the renderer its own copy, so here a color
            // change reaches every renderer holding that Material.
            get { return materials.Length > 0 ? materials[0] : null; }
            set { materials = new[] { value }; }
        }
    }

    public class Camera : Behaviour
    {
        public float farClipPlane = 1000f;
        public RenderTexture targetTexture;
        public static Camera main
        {
            get
            {
                foreach (GameObject go in Engine.AllObjects)
                    if (go.tag == "MainCamera" && go.activeInHierarchy)
                    {
                        var cam = go.GetComponent<Camera>();
                        if (cam != null && cam.enabled) return cam;
                    }
                return null;
            }
        }
        /// <summary>Nothing is drawn: the target keeps its blank pixels.</summary>
        public void Render() { }
    }

    public enum TextureFormat { ARGB32 = 5, RGB24 = 3, RGBA32 = 4 }

    public class RenderTexture : Object
    {
        public static RenderTexture active;
        public readonly int width, height, depth;
        public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; this.depth = depth; }
    }

    public class Texture2D : Object
    {
        public readonly int width, height;
        /// <summary>
        /// The format and mipChain arguments are ignored: the texture keeps only its size and no
        /// pixel storage.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat format, bool mipChain) { this.width = width; this.height = height; }
        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }

        /// <summary>Copies from the active render target, which the stand-in never draws into.</summary>
        public void ReadPixels(Rect source, int destX, int destY) { }

        public byte[] EncodeToJPG() { return EncodeToJPG(75); }
        public byte[] EncodeToJPG(int quality)
        {
            using (var bitmap = new SKBitmap(width, height))
            {
                bitmap.Erase(SKColors.Black);
                using (SKData data = bitmap.Encode(SKEncodedImageFormat.Jpeg, quality))
                    return data.ToArray();
            }
        }
    }
}
