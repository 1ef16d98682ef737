// Stands in for the Unity engine's immediate-mode GUI and screen. The renderer is standard output:
// each call prints what it draws, with its rectangle in screen pixels.
using System;

namespace UnityEngine
{
    public static class GUI
    {
        // A click that the host placed for this frame, in screen pixels; the first button under it takes it.
        internal static Vector3? click;

        public static Matrix4x4 matrix { get; set; } = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(1, 1, 1));

        public static void DrawTexture(Rect position, Texture image) => Console.WriteLine($"GUI.DrawTexture {ToScreen(position)} {image?.name}");

        public static void Label(Rect position, string text, GUIStyle style) => Console.WriteLine($"GUI.Label {ToScreen(position)} \"{text}\"");

        public static bool Button(Rect position, string text, GUIStyle style)
        {
            var rect = ToScreen(position);
            var pressed = click is Vector3 c && c.x >= rect.x && c.x < rect.x + rect.width && c.y >= rect.y && c.y < rect.y + rect.height;
            if (pressed)
                click = null;
            Console.WriteLine($"GUI.Button {rect} \"{text}\"{(pressed ? " pressed" : "")}");
            return pressed;
        }

        static Rect ToScreen(Rect r)
        {
            var a = matrix.MultiplyPoint(new Vector3(r.x, r.y, 0));
            var b = matrix.MultiplyPoint(new Vector3(r.x + r.width, r.y + r.height, 0));
            return new Rect(Math.Min(a.x, b.x), Math.Min(a.y, b.y), Math.Abs(b.x - a.x), Math.Abs(b.y - a.y));
        }
    }

    public class GUIStyle
    {
    }

    // Blank: the stand-in has no art.
    public class Texture : Object
    {
    }

    public static class Screen
    {
        // Set by the host.
        public static int width { get; set; }
        public static int height { get; set; }
    }
}
