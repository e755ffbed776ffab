// Stand-in for the game engine's runtime (not the engine itself): the frame loop that calls each
// script's Awake, Start and Update, the clock, the screen, dice, the log, quitting and scene loading.
// The host drives it: Motor.EjecutarFotograma runs one frame, and SceneManager.construirEscena is
// told which scene to build, as the engine would from its scene files.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Motor
    {
        internal static readonly List<GameObject> objetos = new List<GameObject>();

        // One frame of the given length: Awake for every new script, then Start for them, then
        // Update for every script on an active object.
        public static void EjecutarFotograma(float segundos)
        {
            Time.deltaTime = segundos;
            List<MonoBehaviour> scripts = objetos.SelectMany(objeto => objeto.componentes).OfType<MonoBehaviour>().ToList();
            List<MonoBehaviour> nuevos = scripts.Where(script => !script.iniciado).ToList();
            foreach (MonoBehaviour script in nuevos)
            {
                script.iniciado = true;
                Llamar(script, "Awake");
            }
            foreach (MonoBehaviour script in nuevos)
            {
                Llamar(script, "Start");
            }
            foreach (MonoBehaviour script in scripts)
            {
                if (script.gameObject.activeSelf)
                {
                    Llamar(script, "Update");
                }
            }
        }

        private static void Llamar(MonoBehaviour script, string metodo)
        {
            script.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Screen
    {
        // Width in pixels of the device's screen; the host sets it.
        public static int width = 1080;
    }

    public static class Random
    {
        private static readonly System.Random dado = new System.Random();

        // The maximum is excluded.
        public static int Range(int min, int max)
        {
            return dado.Next(min, max);
        }
    }

    public static class Debug
    {
        public static void Log(object mensaje)
        {
            Console.WriteLine(mensaje);
        }
    }

    public static class Application
    {
        // Set by Quit, so the host knows to end.
        public static bool haSalido { get; private set; }

        public static void Quit()
        {
            haSalido = true;
        }
    }

    namespace SceneManagement
    {
        public static class SceneManager
        {
            // The host's builder of the named scene.
            public static Action<string> construirEscena;

            public static void LoadScene(string sceneName)
            {
                Motor.objetos.Clear();
                construirEscena?.Invoke(sceneName);
            }
        }
    }

    namespace UI
    {
    }
}
