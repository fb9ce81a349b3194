// Stand-in for the Unity engine, with only the members the scripts call. The GUI is drawn as
// text lines on standard output, and there is no browser: an address to open is printed.
using System;

namespace UnityEngine {
    public class MonoBehaviour {
    }

    public static class GUILayout {
        /// <summary>
        /// Caption of the button the host has clicked for this GUI pass; null when none is.
        /// </summary>
        public static string clicked;
        static string row = "";

        public static void Label(string text) {
            Console.WriteLine(row + text);
        }

        public static bool Button(string text) {
            Console.WriteLine(row + "[" + text + "]");
            return text == clicked;
        }

        public static void BeginHorizontal() {
            row = "    ";
        }

        public static void EndHorizontal() {
            row = "";
        }
    }

    public static class Application {
        public static void OpenURL(string url) {
            Console.WriteLine("OpenURL: " + url);
        }
    }

    public static class Debug {
        public static void Log(object message) {
            Console.WriteLine(message);
        }
    }
}
