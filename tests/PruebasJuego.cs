/*
 * Plays whole matches through typed commands: Jugar clicks from the menu into the game scene at a
 * difficulty, PrimeraRonda adds the card and the countdown, and the helpers read texts,
 * ControlBotones flags and the lock, halo and animation fields by reflection. The tests cover the
 * starting state, pausing while the card is lost, the countdown, rounds, misses, key presses, the
 * match's end and ranking, restarting and quitting.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The match, played through the example's game scene as typed lines.
public class PruebasJuego
{
    public static Anfitrion Jugar(string dificultad)
    {
        // Two clics take the menu to the game scene at the given difficulty; after them that
        // scene's first frame has run, so its scripts have started.
        Anfitrion anfitrion = new Anfitrion();
        anfitrion.Ejecutar("clic cambiarSeleccionarNivel JuegoPrincipal");
        anfitrion.Ejecutar("clic seleccionNivel " + dificultad);
        return anfitrion;
    }

    // A match whose countdown is over: its first round started half a second ago.
    private static Anfitrion PrimeraRonda(string dificultad)
    {
        Anfitrion anfitrion = Jugar(dificultad);
        anfitrion.Ejecutar("encontrar");
        anfitrion.Ejecutar("esperar 11.5");
        return anfitrion;
    }

    /// <summary>
    /// Components on the game scene's ImageTarget; valid only while the game scene is loaded, as
    /// Find returns null elsewhere.
    /// </summary>
    public static T Objetivo<T>() => GameObject.Find("ImageTarget").GetComponent<T>();

    private static string Texto(string nombre) => GameObject.Find(nombre).GetComponent<TextMesh>().text;

    /// <summary>
    /// Reads ControlBotones' public bool field "boton" plus the name: an element such as "Madera"
    /// gives its flag for being active and not yet pressed this round, and a key such as
    /// "MaderaMal1" gives its covered flag.
    /// </summary>
    private static bool Bandera(string nombre) => (bool)typeof(ControlBotones).GetField("boton" + nombre).GetValue(Objetivo<ControlBotones>());

    private static string[] Activados() => Escenas.elementos.Where(Bandera).ToArray();

    private static GameObject[] Cerrojos(string elemento) => Escenas.Campo<GameObject[]>(Objetivo<Cerrojos>(), "cerrojosBoton" + elemento);

    private static string Halo(string elemento) =>
        Anfitrion.NombreColor(Escenas.Campo<GameObject>(Objetivo<Cerrojos>(), "halo" + elemento).GetComponent<Light>().color);

    private static string ColorCerrojo(string elemento, int numero) => Anfitrion.NombreColor(Cerrojos(elemento)[numero - 1].GetComponent<Renderer>().material.color);

    private static GameObject[] Animaciones(string campo) => Escenas.Campo<GameObject[]>(Objetivo<Animaciones>(), campo);

    [Fact]
    public void InicioDeLaEscenaDeJuego()
    {
        // Each difficulty sets the seconds the timer shows when its first round starts: 8, 6 and
        // 4.
        foreach ((string dificultad, string segundos) in new[] { ("facil", "8"), ("medio", "6"), ("dificil", "4") })
        {
            Anfitrion anfitrion = Jugar(dificultad);
            // The scene's first frame alone sets these, before any card event.
            Assert.Equal(("11", "Tiempo 0", "Score: 0", "Comienza la cuenta atras"),
                (Texto("Temporizador"), Texto("Tiempo"), Texto("Puntuacion"), Texto("Mensaje")));
            Assert.False(Objetivo<InicializarJuego>().botonesAplicacion[0].activeSelf);
            Assert.All(Escenas.elementos, elemento => Assert.Equal("rojo", Halo(elemento)));
            Assert.All(Escenas.elementos.SelectMany(Cerrojos), cerrojo => Assert.False(cerrojo.activeSelf));

            // The round starts from the difficulty's seconds.
            anfitrion.Ejecutar("encontrar");
            while (Activados().Length == 0) Motor.EjecutarFotograma(Anfitrion.fotograma);
            // The frame-by-frame loop above stops on the first frame with an active element, so
            // this is the timer at the round's start.
            Assert.Equal(segundos, Texto("Temporizador"));
        }

        // Every Mal key is registered: covering it sets its flag, and uncovering clears it.
        Anfitrion juego = Jugar("facil");
        // Fifteen Mal keys, three per element; this match never found the card, so the flags
        // follow the keys with the card unseen.
        foreach (string tecla in Escenas.elementos.SelectMany(elemento => new[] { elemento + "Mal1", elemento + "Mal2", elemento + "Mal3" }))
        {
            juego.Ejecutar("pulsar Tecla" + tecla);
            Assert.True(Bandera(tecla));
            juego.Ejecutar("soltar Tecla" + tecla);
            Assert.False(Bandera(tecla));
        }
    }

    [Fact]
    public void ElJuegoAvanzaSoloConLaTarjetaALaVista()
    {
        Anfitrion anfitrion = Jugar("medio");
        anfitrion.Ejecutar("esperar 2");
        Assert.Equal("11", Texto("Temporizador"));

        anfitrion.Ejecutar("encontrar");
        anfitrion.Ejecutar("esperar 3.5");
        Assert.Equal(("7", "Dificultad: medio"), (Texto("Temporizador"), Texto("Mensaje")));

        anfitrion.Ejecutar("perder");
        anfitrion.Ejecutar("esperar 3");
        Assert.Equal(("7", "Dificultad: medio"), (Texto("Temporizador"), Texto("Mensaje")));

        anfitrion.Ejecutar("encontrar");
        anfitrion.Ejecutar("esperar 2");
        // Play time is kept across the pause: 3.5 s and then 2 s make 5.5 s played, so 11 less 5.5
        // reads 5, as 11 less 3.5 read 7.
        Assert.Equal(("5", "Empieza en 5 segundos!"), (Texto("Temporizador"), Texto("Mensaje")));
    }

    [Fact]
    public void CuentaAtrasHastaLaPrimeraRonda()
    {
        Anfitrion anfitrion = Jugar("facil");
        anfitrion.Ejecutar("encontrar");
        void Paso(string segundos, string temporizador, string mensaje)
        {
            anfitrion.Ejecutar("esperar " + segundos);
            Assert.Equal((temporizador, mensaje), (Texto("Temporizador"), Texto("Mensaje")));
        }
        // Waits add up from the card's finding to 0.5, 2.5, 3.5, 5.5, 7.5, 8.5 and 9.5 s; each
        // timer value is 11 less the elapsed seconds, dropped to a whole number.
        Paso("0.5", "10", "Control the Qí!");
        Paso("2", "8", "Control the Qí!");
        // Madera and Tierra light green at 2.5 s, with Madera's three animations shown; at 3.5 s
        // it is Agua and Metal.
        Assert.Equal(new[] { "verde", "rojo", "rojo", "rojo", "verde" }, Escenas.elementos.Select(Halo));
        Assert.True(Animaciones("animacionesMadera").All(animacion => animacion.activeSelf));
        Paso("1", "7", "Dificultad: facil");
        Assert.Equal(new[] { "rojo", "verde", "rojo", "verde", "rojo" }, Escenas.elementos.Select(Halo));
        Paso("2", "5", "Empieza en 5 segundos!");
        Paso("2", "3", "Preparado?");
        Assert.All(Escenas.elementos.SelectMany(Cerrojos), cerrojo => Assert.True(cerrojo.activeSelf));
        Paso("1", "2", "Listo?");
        Paso("1", "1", "Ya!");

        // By 11.5 s the first round holds two elements: their halos turn red and their locks hide,
        // while the other three stay green and locked.
        anfitrion.Ejecutar("esperar 2");
        string[] activados = Activados();
        Assert.Equal(2, activados.Length);
        foreach (string elemento in Escenas.elementos)
        {
            Assert.Equal(activados.Contains(elemento) ? "rojo" : "verde", Halo(elemento));
            Assert.All(Cerrojos(elemento), cerrojo => Assert.Equal(!activados.Contains(elemento), cerrojo.activeSelf));
        }
    }

    [Fact]
    public void CadaRondaTraeDosElementosNuevos()
    {
        Anfitrion anfitrion = PrimeraRonda("dificil");
        string[] anteriores = { };
        for (int ronda = 0; ronda < 12; ronda++)
        {
            string[] activados = Activados();
            Assert.Equal(2, activados.Length);
            // The check is only against the round just before.
            Assert.Empty(activados.Intersect(anteriores));
            // Both are scored, so the match goes on.
            foreach (string elemento in activados) anfitrion.Ejecutar("pulsar Tecla" + elemento + "Bien");
            anteriores = activados;
            anfitrion.Ejecutar("esperar 3");
        }
        // 12 rounds with two correct presses each give 24 points.
        Assert.Equal("Score: 24", Texto("Puntuacion"));
    }

    [Fact]
    public void UnaRondaSinPulsarCuentaUnFallo()
    {
        Anfitrion anfitrion = PrimeraRonda("medio");
        string[] activados = Activados();
        // No key is pressed, so both of the round's elements count as misses by the time this wait
        // ends.
        anfitrion.Ejecutar("esperar 5");
        foreach (string elemento in Escenas.elementos)
        {
            bool fallado = activados.Contains(elemento);
            Assert.Equal(fallado ? "rojo" : "verde", ColorCerrojo(elemento, 1));
            Assert.Equal("verde", ColorCerrojo(elemento, 2));
            Assert.Equal(!fallado, Animaciones("animaciones" + elemento)[0].activeSelf);
            Assert.Equal(fallado, Animaciones("humo" + elemento)[0].activeSelf);
        }
        // The message names the second element of the missed pair, activados[1]; StartsWith leaves
        // the word's ending unchecked.
        Assert.StartsWith(activados[1] + " no pulsad", Texto("Mensaje"));
        Assert.Empty(Activados().Intersect(activados));
    }

    [Fact]
    public void PulsacionesDeLasTeclas()
    {
        Anfitrion anfitrion = PrimeraRonda("facil");
        string activado = Activados()[0];
        // otro is the first element, in elementos order, outside this round.
        string otro = Escenas.elementos.Except(Activados()).First();

        // A Mal key of the same element still covered makes the Bien press a wrong one: the halo
        // turns orange and no point is scored.
        anfitrion.Ejecutar("pulsar Tecla" + activado + "Mal2");
        anfitrion.Ejecutar("pulsar Tecla" + activado + "Bien");
        Assert.Equal(("naranja", activado + " mal pulsado!", "Score: 0"), (Halo(activado), Texto("Mensaje"), Texto("Puntuacion")));

        anfitrion.Ejecutar("soltar Tecla" + activado + "Mal2");
        anfitrion.Ejecutar("pulsar Tecla" + activado + "Bien");
        Assert.Equal(("verde", activado + " bien pulsado!", "Score: 1"), (Halo(activado), Texto("Mensaje"), Texto("Puntuacion")));
        Assert.All(Cerrojos(activado), cerrojo => Assert.True(cerrojo.activeSelf));
        Assert.False(Bandera(activado));

        // Bien on an element outside the round is a miss, marked on that element's first lock.
        anfitrion.Ejecutar("pulsar Tecla" + otro + "Bien");
        Assert.Equal((otro + " no activado!", "rojo"), (Texto("Mensaje"), ColorCerrojo(otro, 1)));
    }

    [Fact]
    public void PeligroYFinDeLaPartida()
    {
        // Clears the saved ranking so the match's result lands at place one.
        for (int puesto = 1; puesto <= 5; puesto++) PlayerPrefs.SetInt("ranking" + puesto, 0);
        Anfitrion anfitrion = PrimeraRonda("facil");
        string otro = Escenas.elementos.Except(Activados()).First();
        anfitrion.Ejecutar("pulsar Tecla" + Activados()[0] + "Bien");
        anfitrion.Ejecutar("esperar 2");

        // Three wrong presses on the same inactive element; the 0.1 s wait (3 frames) lets frames
        // run before the message is read.
        for (int fallo = 0; fallo < 3; fallo++) anfitrion.Ejecutar("pulsar Tecla" + otro + "Bien");
        anfitrion.Ejecutar("esperar 0.1");
        Assert.Equal("¡Sistema en peligro!", Texto("Mensaje"));

        anfitrion.Ejecutar("pulsar Tecla" + otro + "Bien");
        anfitrion.Ejecutar("esperar 0.1");
        // One point and two whole seconds of play.
        Assert.Equal(("Resultado: 3", "Tiempo 2", "0"), (Texto("Mensaje"), Texto("Tiempo"), Texto("Temporizador")));
        Assert.All(Escenas.elementos.SelectMany(Cerrojos), cerrojo =>
            Assert.Equal((true, "rojo"), (cerrojo.activeSelf, Anfitrion.NombreColor(cerrojo.GetComponent<Renderer>().material.color))));
        Assert.All(Escenas.elementos.SelectMany(elemento => Animaciones("animaciones" + elemento)), animacion => Assert.False(animacion.activeSelf));
        Assert.Empty(Activados());

        // The result enters the ranking once, and the preferences file keeps it.
        anfitrion.Ejecutar("esperar 1");
        // A second entry of 3 would not pass ranking1's 3 but would fill ranking2, so ranking2 at
        // 0 shows a single entry.
        Assert.Equal((3, 0), (PlayerPrefs.GetInt("ranking1"), PlayerPrefs.GetInt("ranking2")));
        Assert.Contains("ranking1=3", File.ReadAllLines("PlayerPrefs.txt"));
    }

    [Fact]
    public void ReiniciarEmpiezaDeCeroYSalirVuelveAlMenu()
    {
        Anfitrion anfitrion = PrimeraRonda("facil");
        anfitrion.Ejecutar("pulsar TeclaReiniciar");
        Assert.Equal(("11", "Tiempo 0", "Score: 0", "Comienza la cuenta atras"),
            (Texto("Temporizador"), Texto("Tiempo"), Texto("Puntuacion"), Texto("Mensaje")));
        Assert.All(Escenas.elementos.SelectMany(Cerrojos), cerrojo => Assert.False(cerrojo.activeSelf));

        // The new match's first round counts no miss left from the match before.
        anfitrion.Ejecutar("esperar 11.5");
        // No new encontrar: after the restart the card still counts as seen, so 11.5 s again reach
        // the first round.
        Assert.Equal(2, Activados().Length);
        Assert.All(Escenas.elementos, elemento => Assert.Equal("verde", ColorCerrojo(elemento, 1)));
        Assert.Equal("Ya!", Texto("Mensaje"));

        anfitrion.Ejecutar("pulsar TeclaSalir");
        // escena is set by the construirEscena callback, so it shows the scene that TeclaSalir
        // loaded.
        Assert.Equal(("Scenes/Menu", "menu"), (anfitrion.escena, PlayerPrefs.GetString("pantalla")));
    }
}
