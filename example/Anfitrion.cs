// Host side, not the engine: turns typed lines into the camera's events, the UI's clicks and the
// passing of time, runs the engine stand-in's frames, and tells what the screen shows.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using Vuforia;

/// <summary>
/// Drives one session: the constructor loads the menu, and each Ejecutar turns one typed command
/// into card, virtual-button, UI or frame calls, then reports the screen.
/// </summary>
public class Anfitrion
{
    /// <summary>
    /// Every frame the host runs lasts 1/30 s, so esperar turns one second into 30 frames.
    /// </summary>
    public const float fotograma = 1f / 30f;

    public string escena;
    /// <summary>
    /// The loaded scene's CambiarEscenas, or null for a scene Escenas does not build; null makes
    /// clic fail and makes Pantalla print the empty-scene line.
    /// </summary>
    public CambiarEscenas cambiarEscenas;
    /// <summary>
    /// Set on each scene load and cleared once that scene's first frame has run.
    /// </summary>
    private bool escenaNueva;

    public Anfitrion()
    {
        // construirEscena is static, so the newest Anfitrion receives every later load, including
        // those the scripts start; it must be set before LoadScene, which clears the objects and
        // then calls it.
        SceneManager.construirEscena = nombre =>
        {
            escena = nombre;
            cambiarEscenas = Escenas.Construir(nombre);
            escenaNueva = true;
        };
        SceneManager.LoadScene("Scenes/Menu");
        // The menu's scripts get their Awake, Start and first Update before the first screen is
        // read.
        PrimerFotograma();
    }

    // Runs one typed command and returns what the screen then shows, or a one-line error.
    public string Ejecutar(string linea)
    {
        string[] partes = linea.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string error = partes.Length == 0 ? "Error: línea vacía" : Orden(partes[0], partes.Skip(1).ToArray());
        // A command that loaded a scene gets that scene's first frame here, before Pantalla reads
        // it.
        PrimerFotograma();
        return error ?? Pantalla();
    }

    // A scene just loaded shows its first frame at once.
    private void PrimerFotograma()
    {
        if (escenaNueva)
        {
            escenaNueva = false;
            Motor.EjecutarFotograma(fotograma);
        }
    }

    private string Orden(string orden, string[] argumentos)
    {
        switch (orden)
        {
            case "clic":
                return Clic(argumentos);
            case "encontrar":
                return Tarjeta(TrackableBehaviour.Status.TRACKED);
            case "perder":
                return Tarjeta(TrackableBehaviour.Status.NOT_FOUND);
            case "pulsar":
            case "soltar":
                // Needs exactly one argument naming an active object with a
                // VirtualButtonBehaviour, e.g. "pulsar TeclaMaderaBien".
                VirtualButtonBehaviour boton = argumentos.Length == 1 ? GameObject.Find(argumentos[0])?.GetComponent<VirtualButtonBehaviour>() : null;
                if (boton == null)
                {
                    return "Error: no hay tal botón virtual en la escena: " + string.Join(" ", argumentos);
                }
                if (orden == "pulsar")
                {
                    boton.Pulsar();
                }
                else
                {
                    boton.Soltar();
                }
                return null;
            case "esperar":
                // The invariant culture makes '.' the decimal point; NaN, infinities and negatives
                // are refused.
                if (argumentos.Length != 1 || !float.TryParse(argumentos[0], NumberStyles.Float, CultureInfo.InvariantCulture, out float segundos)
                    || !float.IsFinite(segundos) || segundos < 0)
                {
                    return "Error: esperar necesita los segundos, un número no negativo";
                }
                // Rounds to whole frames: 11.5 s runs 345 frames, 0.1 s runs 3, and 0.01 s runs
                // none.
                for (int i = (int)Math.Round(segundos / fotograma); i > 0; i--)
                {
                    Motor.EjecutarFotograma(fotograma);
                }
                return null;
        }
        return "Error: orden desconocida: " + orden;
    }

    private string Clic(string[] argumentos)
    {
        // Only public instance methods declared on CambiarEscenas itself are found, by exact name;
        // inherited ones such as GetComponent are excluded.
        MethodInfo metodo = argumentos.Length == 0 || cambiarEscenas == null ? null : typeof(CambiarEscenas).GetMethod(argumentos[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        // The other words become string arguments, and their count must match the parameters:
        // "clic seleccionNivel facil" calls seleccionNivel("facil").
        object[] valores = argumentos.Skip(1).ToArray<object>();
        if (metodo == null || metodo.GetParameters().Length != valores.Length)
        {
            return "Error: no hay tal botón en esta escena: " + string.Join(" ", argumentos);
        }
        metodo.Invoke(cambiarEscenas, valores);
        return null;
    }

    private static string Tarjeta(TrackableBehaviour.Status estado)
    {
        TrackableBehaviour tarjeta = GameObject.Find("ImageTarget")?.GetComponent<TrackableBehaviour>();
        if (tarjeta == null)
        {
            return "Error: no hay tarjeta en esta escena";
        }
        tarjeta.CambiarEstado(estado);
        return null;
    }

    /// <summary>
    /// Picks one layout: the game scene, known by an active ImageTarget; a scene with a
    /// CambiarEscenas (menu, level selection, ranking); or the empty scene.
    /// </summary>
    public string Pantalla()
    {
        StringBuilder pantalla = new StringBuilder("Escena: " + escena);
        GameObject objetivo = GameObject.Find("ImageTarget");
        if (objetivo != null)
        {
            TextMesh temporizador = GameObject.Find("Temporizador").GetComponent<TextMesh>();
            pantalla.Append($"\n  Temporizador: {temporizador.text} ({NombreColor(temporizador.color)})");
            foreach (string texto in new[] { "Tiempo", "Puntuacion", "Mensaje" })
            {
                pantalla.Append($"\n  {texto}: {GameObject.Find(texto).GetComponent<TextMesh>().text}");
            }
            pantalla.Append("\n  Botón de la aplicación: " + (objetivo.GetComponent<InicializarJuego>().botonesAplicacion[0].activeSelf ? "visible" : "oculto"));
            Cerrojos cerrojos = objetivo.GetComponent<Cerrojos>();
            Animaciones animaciones = objetivo.GetComponent<Animaciones>();
            foreach (string elemento in Escenas.elementos)
            {
                // Each lock shows its material's colour, prefixed "oculto-" when inactive, e.g.
                // "oculto-rojo rojo verde".
                string cerrojosElemento = string.Join(" ", Escenas.Campo<GameObject[]>(cerrojos, "cerrojosBoton" + elemento)
                    .Select(cerrojo => (cerrojo.activeSelf ? "" : "oculto-") + NombreColor(cerrojo.GetComponent<Renderer>().material.color)));
                // Negative widths left-align and pad each column so the five element lines line
                // up.
                pantalla.Append($"\n  {elemento,-6} halo {NombreColor(Escenas.Campo<GameObject>(cerrojos, "halo" + elemento).GetComponent<Light>().color),-8}"
                    + $" cerrojos {cerrojosElemento,-30} animaciones {Visibles(animaciones, "animaciones" + elemento),-5} humo {Visibles(animaciones, "humo" + elemento)}");
            }
        }
        else if (cambiarEscenas != null)
        {
            pantalla.Append("\n  Cargando: " + (cambiarEscenas.loading.activeSelf ? "visible" : "oculto"));
            GameObject barrido = GameObject.Find("Barrido");
            if (barrido != null)
            {
                pantalla.Append("\n  Barrido x: " + barrido.transform.position.x.ToString(CultureInfo.InvariantCulture));
                pantalla.Append("\n  Coloreado: " + NombreColor(GameObject.Find("Coloreado").GetComponent<Renderer>().material.color));
            }
        }
        else
        {
            pantalla.Append("\n  (escena vacía: su código no es parte de este proyecto)");
        }
        return pantalla.ToString();
    }

    // The numbers (1 to 3) of the shown objects in a script's array field, or "-".
    private static string Visibles(Component script, string campo)
    {
        GameObject[] objetos = Escenas.Campo<GameObject[]>(script, campo);
        // Indices are 1-based and joined without spaces: objects 1 and 3 shown give "13"; none
        // shown gives "", printed as "-".
        string visibles = string.Concat(Enumerable.Range(0, objetos.Length).Where(i => objetos[i].activeSelf).Select(i => i + 1));
        return visibles == "" ? "-" : visibles;
    }

    /// <summary>
    /// A name is given only when all four components, alpha included, equal a listed colour, orange
    /// being (1, 165/255, 0); any other colour prints its red, green and blue with '.' decimals,
    /// e.g. "(0, 0.5, 1)".
    /// </summary>
    public static string NombreColor(Color color)
    {
        if (color.Equals(Color.green)) return "verde";
        if (color.Equals(Color.red)) return "rojo";
        if (color.Equals(Color.yellow)) return "amarillo";
        if (color.Equals(new Color(1f, 165f / 255f, 0f))) return "naranja";
        return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", color.r, color.g, color.b);
    }
}
