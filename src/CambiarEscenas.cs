/*
 * Loads the game's scenes by path and records navigation choices in PlayerPrefs for later scenes
 * to read. cambiarSeleccionarNivel stores tipoJuego, and seleccionNivel later reads it, so the
 * first must run before the second. Each scene path must be included in the build for LoadScene to
 * find it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class CambiarEscenas : MonoBehaviour
{
    public GameObject loading;
    public void cambiarAMenu()
    {
        PlayerPrefs.SetString("pantalla", "menu");
        SceneManager.LoadScene("Scenes/Menu");
    }

    public void cambiarAJuegoPrincipal()
    {
        SceneManager.LoadScene("Scenes/JuegoPrincipal");
    }

    public void cambiarAJuegoSecundario()
    {
        SceneManager.LoadScene("Scenes/JuegoSecundario");
    }

    public void cambiarARanking()
    {
        PlayerPrefs.SetString("pantalla", "ranking");
        SceneManager.LoadScene("Scenes/Ranking");
    }
    public void cambiarSeleccionarNivel(string tipoJuego)
    {
        PlayerPrefs.SetString("tipoJuego", tipoJuego);
        SceneManager.LoadScene("Scenes/SelecNivel");
    }

    public void Salir()
    {
        Application.Quit();
    }

    //Se accede a la escena correspondiente dependiendo del juego elegido
    public void seleccionNivel(string dificultad)
    {
        // Shows the Inspector-assigned loading object before the scene change is requested.
        loading.SetActive(true);
        PlayerPrefs.SetString("dificultad", dificultad);
        // Only the exact string JuegoPrincipal loads the main game. Any other stored value,
        // including an unset key, loads JuegoSecundario.
        if (PlayerPrefs.GetString("tipoJuego") == "JuegoPrincipal")
        {
            cambiarAJuegoPrincipal();
        }
        else
        {
            cambiarAJuegoSecundario();
        }

    }

}
