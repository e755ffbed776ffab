/*
 * Xunit tests drive an Anfitrion host with "clic" command strings and check the scene path and the
 * PlayerPrefs keys that each menu button writes.
 */
using UnityEngine;
using Xunit;

public class PruebasMenu
{
    [Fact]
    public void NavegacionDelMenu()
    {
        Anfitrion anfitrion = new Anfitrion();
        Assert.Equal("Scenes/Menu", anfitrion.escena);

        // Each command names a button handler, optionally followed by one argument.
        anfitrion.Ejecutar("clic cambiarARanking");
        Assert.Equal(("Scenes/Ranking", "ranking"), (anfitrion.escena, PlayerPrefs.GetString("pantalla")));

        anfitrion.Ejecutar("clic cambiarAMenu");
        Assert.Equal(("Scenes/Menu", "menu"), (anfitrion.escena, PlayerPrefs.GetString("pantalla")));

        // The argument is stored as tipoJuego and is the game type that later picks which game
        // scene opens.
        anfitrion.Ejecutar("clic cambiarSeleccionarNivel JuegoSecundario");
        Assert.Equal(("Scenes/SelecNivel", "JuegoSecundario"), (anfitrion.escena, PlayerPrefs.GetString("tipoJuego")));

        anfitrion.Ejecutar("clic Salir");
        Assert.True(Application.haSalido);
    }

    [Fact]
    public void SeleccionDeNivelAbreElJuegoElegido()
    {
        Anfitrion anfitrion = new Anfitrion();
        anfitrion.Ejecutar("clic cambiarSeleccionarNivel JuegoPrincipal");
        // The loading object stays inactive until a difficulty is picked.
        GameObject cargando = anfitrion.cambiarEscenas.loading;
        Assert.False(cargando.activeSelf);
        anfitrion.Ejecutar("clic seleccionNivel medio");
        Assert.True(cargando.activeSelf);
        Assert.Equal(("Scenes/JuegoPrincipal", "medio"), (anfitrion.escena, PlayerPrefs.GetString("dificultad")));

        // A fresh host shows that the opened game scene follows the chosen game type, not the
        // difficulty.
        anfitrion = new Anfitrion();
        anfitrion.Ejecutar("clic cambiarSeleccionarNivel JuegoSecundario");
        anfitrion.Ejecutar("clic seleccionNivel facil");
        Assert.Equal("Scenes/JuegoSecundario", anfitrion.escena);
    }
}
