// Host side, not the engine: builds each scene's objects and sets their scripts' fields, as the
// engine would from the scene files, which are not written. The secondary game's scene is not
// part of this project and loads empty.
using UnityEngine;
using Vuforia;

public static class Escenas
{
    public static readonly string[] elementos = { "Madera", "Agua", "Fuego", "Metal", "Tierra" };

    // Builds the named scene and returns the CambiarEscenas that its UI buttons call, if it has one.
    public static CambiarEscenas Construir(string nombre)
    {
        if (nombre == "Scenes/JuegoPrincipal")
        {
            return ConstruirJuego();
        }
        if (nombre != "Scenes/Menu" && nombre != "Scenes/SelecNivel" && nombre != "Scenes/Ranking")
        {
            return null;
        }
        CambiarEscenas cambiarEscenas = new GameObject("Canvas").AddComponent<CambiarEscenas>();
        cambiarEscenas.loading = Oculto("Cargando");
        if (nombre == "Scenes/Menu")
        {
            new GameObject("Barrido").AddComponent<Horizontal>();
            GameObject coloreado = new GameObject("Coloreado");
            coloreado.AddComponent<Renderer>();
            coloreado.AddComponent<CambiarColor>().color = new Color(0f, 0.5f, 1f);
        }
        return cambiarEscenas;
    }

    private static CambiarEscenas ConstruirJuego()
    {
        foreach (string texto in new[] { "Temporizador", "Tiempo", "Puntuacion", "Mensaje" })
        {
            new GameObject(texto).AddComponent<TextMesh>();
        }
        GameObject objetivo = new GameObject("ImageTarget");
        objetivo.AddComponent<TrackableBehaviour>();
        objetivo.AddComponent<ObjetivoEventHandler>();
        objetivo.AddComponent<ControlBotones>();
        objetivo.AddComponent<JuegoPrincipal>();
        CambiarEscenas cambiarEscenas = objetivo.AddComponent<CambiarEscenas>();
        cambiarEscenas.loading = Oculto("Cargando");
        Cerrojos cerrojos = objetivo.AddComponent<Cerrojos>();
        Animaciones animaciones = objetivo.AddComponent<Animaciones>();
        objetivo.AddComponent<PanelInformacion>();
        objetivo.AddComponent<Ranking>();
        JuegoEventHandler teclas = objetivo.AddComponent<JuegoEventHandler>();
        objetivo.AddComponent<InicializarJuego>().botonesAplicacion = new[] { new GameObject("BotonAplicacion") };

        // The scene files name each field; so does this.
        foreach (string elemento in elementos)
        {
            GameObject halo = new GameObject("Halo" + elemento);
            halo.AddComponent<Light>();
            Campo(cerrojos, "halo" + elemento, halo);
            GameObject[] cerrojosElemento = Objetos("Cerrojo" + elemento, "1", "2", "3");
            foreach (GameObject cerrojo in cerrojosElemento)
            {
                cerrojo.AddComponent<Renderer>();
            }
            Campo(cerrojos, "cerrojosBoton" + elemento, cerrojosElemento);
            Campo(animaciones, "animaciones" + elemento, Objetos("Animacion" + elemento, "1", "2", "3"));
            Campo(animaciones, "humo" + elemento, Objetos("Humo" + elemento, "1", "2", "3"));
            Campo(teclas, "botonesTecla" + elemento, Teclas("Tecla" + elemento, "Bien", "Mal1", "Mal2", "Mal3"));
        }
        teclas.botonPausarReiniciar = Teclas("TeclaReiniciar", "")[0];
        teclas.botonSalir = Teclas("TeclaSalir", "")[0];
        return cambiarEscenas;
    }

    // The value of a script's field named as in the scene files.
    public static T Campo<T>(Component script, string campo)
    {
        return (T)script.GetType().GetField(campo).GetValue(script);
    }

    private static void Campo(Component script, string campo, object valor)
    {
        script.GetType().GetField(campo).SetValue(script, valor);
    }

    private static GameObject Oculto(string nombre)
    {
        GameObject objeto = new GameObject(nombre);
        objeto.SetActive(false);
        return objeto;
    }

    private static GameObject[] Objetos(string nombre, params string[] sufijos)
    {
        GameObject[] objetos = new GameObject[sufijos.Length];
        for (int i = 0; i < sufijos.Length; i++)
        {
            objetos[i] = new GameObject(nombre + sufijos[i]);
        }
        return objetos;
    }

    // Virtual buttons printed on the card, each named as the scripts know it.
    private static GameObject[] Teclas(string nombre, params string[] sufijos)
    {
        GameObject[] teclas = Objetos(nombre, sufijos);
        foreach (GameObject tecla in teclas)
        {
            tecla.AddComponent<VirtualButtonBehaviour>().VirtualButtonName = tecla.name;
        }
        return teclas;
    }
}
