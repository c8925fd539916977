/*
 * Stand-in for the Unity engine's UI components (namespace UnityEngine.UI): Text, Image and Button
 * hold their text, colour and state; nothing is drawn.
 */
namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Image : Graphic
    {
        public float fillAmount = 1f;
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
    }
}
