/*
 * Colours and toggles groups of lock objects and sets the colour of one halo light per element.
 * Buttons 1 to 5 select Madera, Agua, Fuego, Metal and Tierra, each with its own lock array and
 * halo. Awake caches each halo's Light, so the light-changing methods depend on Awake having run
 * and on every halo carrying a Light component. Lock colour is set on each lock's material.
 * Showing or hiding a group of locks also paints that element's halo green or red, while the
 * per-lock colour methods leave the halo alone.
 */
using UnityEngine;

public class Cerrojos : MonoBehaviour
{
    /// <summary>
    /// Lock objects for button 1, each needing a Renderer for the colour methods. The other four
    /// arrays follow the same pattern for their own element.
    /// </summary>
    public GameObject[] cerrojosBotonMadera;
    public GameObject[] cerrojosBotonAgua;
    public GameObject[] cerrojosBotonFuego;
    public GameObject[] cerrojosBotonMetal;
    public GameObject[] cerrojosBotonTierra;

    /// <summary>
    /// Halo objects whose Light components are read once in Awake. A halo without a Light leaves
    /// its cached field null.
    /// </summary>
    public GameObject haloMadera;
    public GameObject haloAgua;
    public GameObject haloFuego;
    public GameObject haloMetal;
    public GameObject haloTierra;
    /// <summary>
    /// Filled by Awake from the halo objects and written by every method that recolours a halo.
    /// </summary>
    private Light luzMadera;
    private Light luzAgua;
    private Light luzFuego;
    private Light luzMetal;
    private Light luzTierra;

    Color color;
    private Renderer rend;

    /// <summary>
    /// Runs once when the component is first activated. Every method that touches a luz field needs
    /// this to have happened first.
    /// </summary>
    private void Awake()
    {
        luzMadera = haloMadera.GetComponent<Light>();
        luzAgua = haloAgua.GetComponent<Light>();
        luzFuego = haloFuego.GetComponent<Light>();
        luzMetal = haloMetal.GetComponent<Light>();
        luzTierra = haloTierra.GetComponent<Light>();
    }

    // Update is called once per frame
    void Update()
    {
    }
    /// <summary>
    /// Paints every lock of one element green. Reading .material gives each renderer its own
    /// material instance, so only that lock changes colour and other objects sharing the asset do
    /// not. Visibility and the halo stay as they are.
    /// </summary>
    public void ponerVerdeTodosCerrojosBoton(int numeroBoton)
    {
        if (numeroBoton == 1)
        {
            foreach (GameObject cerrojo in cerrojosBotonMadera)
            {
                cerrojo.GetComponent<Renderer>().material.color = Color.green;
            }
        }
        else if (numeroBoton == 2)
        {
            foreach (GameObject cerrojo in cerrojosBotonAgua)
            {
                cerrojo.GetComponent<Renderer>().material.color = Color.green;
            }
        }
        else if (numeroBoton == 3)
        {
            foreach (GameObject cerrojo in cerrojosBotonFuego)
            {
                cerrojo.GetComponent<Renderer>().material.color = Color.green;
            }
        }
        else if (numeroBoton == 4)
        {
            foreach (GameObject cerrojo in cerrojosBotonMetal)
            {
                cerrojo.GetComponent<Renderer>().material.color = Color.green;
            }
        }
        else if (numeroBoton == 5)
        {
            foreach (GameObject cerrojo in cerrojosBotonTierra)
            {
                cerrojo.GetComponent<Renderer>().material.color = Color.green;
            }
        }
    }

    /// <summary>
    /// Same walk as ponerVerdeTodosCerrojosBoton, but red. Visibility and the halo colour are left
    /// unchanged.
    /// </summary>
    public void ponerRojoTodosCerrojosBoton(int numeroBoton)
    {
        if (numeroBoton == 1)
        {
            foreach (GameObject cerrojo in cerrojosBotonMadera)
            {
                cerrojo.GetComponent<Renderer>().material.color = Color.red;
            }
        }
        else if (numeroBoton == 2)
        {
            foreach (GameObject cerrojo in cerrojosBotonAgua)
            {
                cerrojo.GetComponent<Renderer>().material.color = Color.red;
            }
        }
        else if (numeroBoton == 3)
        {
            foreach (GameObject cerrojo in cerrojosBotonFuego)
            {
                cerrojo.GetComponent<Renderer>().material.color = Color.red;
            }
        }
        else if (numeroBoton == 4)
        {
            foreach (GameObject cerrojo in cerrojosBotonMetal)
            {
                cerrojo.GetComponent<Renderer>().material.color = Color.red;
            }
        }
        else if (numeroBoton == 5)
        {
            foreach (GameObject cerrojo in cerrojosBotonTierra)
            {
                cerrojo.GetComponent<Renderer>().material.color = Color.red;
            }
        }
    }
    /// <summary>
    /// Colours one lock green. numeroCerrojo counts from 1, so numeroCerrojo 1 with numeroBoton 4
    /// recolours cerrojosBotonMetal[0].
    /// </summary>
    public void ponerVerdeCerrojoBoton(int numeroCerrojo, int numeroBoton)
    {
        // Values of 4 or more do nothing, so only the first three locks of each element can be set
        // one at a time.
        if (numeroCerrojo < 4)
        {
            if (numeroBoton == 1)
            {

                cerrojosBotonMadera[numeroCerrojo - 1].GetComponent<Renderer>().material.color = Color.green;

            }
            else if (numeroBoton == 2)
            {
                cerrojosBotonAgua[numeroCerrojo - 1].GetComponent<Renderer>().material.color = Color.green;
                
            }
            else if (numeroBoton == 3)
            {
                cerrojosBotonFuego[numeroCerrojo - 1].GetComponent<Renderer>().material.color = Color.green;

            }
            else if (numeroBoton == 4)
            {
                cerrojosBotonMetal[numeroCerrojo - 1].GetComponent<Renderer>().material.color = Color.green;
            }
            else if (numeroBoton == 5)
            {
                cerrojosBotonTierra[numeroCerrojo - 1].GetComponent<Renderer>().material.color = Color.green;
            }
        }
    }

    /// <summary>
    /// Red counterpart of ponerVerdeCerrojoBoton, with the same 1-based index, the same cutoff
    /// below 4 and the same button mapping.
    /// </summary>
    public void ponerRojoCerrojoBoton(int numeroCerrojo, int numeroBoton)
    {
        if (numeroCerrojo < 4)
        {
            if (numeroBoton == 1)
            {

                cerrojosBotonMadera[numeroCerrojo - 1].GetComponent<Renderer>().material.color = Color.red;

            }
            else if (numeroBoton == 2)
            {
                cerrojosBotonAgua[numeroCerrojo - 1].GetComponent<Renderer>().material.color= Color.red;

            }
            else if (numeroBoton == 3)
            {
                cerrojosBotonFuego[numeroCerrojo - 1].GetComponent<Renderer>().material.color = Color.red;

            }
            else if (numeroBoton == 4)
            {
                cerrojosBotonMetal[numeroCerrojo - 1].GetComponent<Renderer>().material.color = Color.red;
            }
            else if (numeroBoton == 5)
            {
                cerrojosBotonTierra[numeroCerrojo - 1].GetComponent<Renderer>().material.color = Color.red;
            }
        }
    }

    /// <summary>
    /// Shows all locks of one element and turns its halo green. The lock materials keep whatever
    /// colour they were last given.
    /// </summary>
    public void activarCerrojosBoton(int numeroBoton)
    {
        if (numeroBoton == 1)
        {
            foreach (GameObject cerrojo in cerrojosBotonMadera)
            {
                cerrojo.SetActive(true);
            }
            luzMadera.color = Color.green;
        }
        else if (numeroBoton == 2)
        {
            foreach (GameObject cerrojo in cerrojosBotonAgua)
            {
                cerrojo.SetActive(true);
            }
            luzAgua.color = Color.green;
        }
        else if (numeroBoton == 3)
        {
            foreach (GameObject cerrojo in cerrojosBotonFuego)
            {
                cerrojo.SetActive(true);
            }
            luzFuego.color = Color.green;
        }
        else if (numeroBoton == 4)
        {
            foreach (GameObject cerrojo in cerrojosBotonMetal)
            {
                cerrojo.SetActive(true);
            }
            luzMetal.color = Color.green;
        }
        else if (numeroBoton == 5)
        {
            foreach (GameObject cerrojo in cerrojosBotonTierra)
            {
                cerrojo.SetActive(true);
            }
            luzTierra.color = Color.green;
        }
    }
    /// <summary>
    /// Hides all locks of one element and turns its halo red. Button numbers outside 1 to 5 change
    /// nothing.
    /// </summary>
    public void desactivarCerrojosBoton(int numeroBoton)
    {
        if (numeroBoton == 1)
        {
            foreach (GameObject cerrojo in cerrojosBotonMadera)
            {
                cerrojo.SetActive(false);
            }
            luzMadera.color = Color.red;
        }
        else if (numeroBoton == 2)
        {
            foreach (GameObject cerrojo in cerrojosBotonAgua)
            {
                cerrojo.SetActive(false);
            }
            luzAgua.color = Color.red;
        }
        else if (numeroBoton == 3)
        {
            foreach (GameObject cerrojo in cerrojosBotonFuego)
            {
                cerrojo.SetActive(false);
            }
            luzFuego.color = Color.red;
        }
        else if (numeroBoton == 4)
        {
            foreach (GameObject cerrojo in cerrojosBotonMetal)
            {
                cerrojo.SetActive(false);
            }
            luzMetal.color = Color.red;
        }
        else if (numeroBoton == 5)
        {
            foreach (GameObject cerrojo in cerrojosBotonTierra)
            {
                cerrojo.SetActive(false);
            }
            luzTierra.color = Color.red;
        }
    }

    /// <summary>
    /// Shows the locks of all five elements, then turns all five halos green. Lock material colours
    /// are not touched.
    /// </summary>
    public void activarTodosCerrojos()
    {
        foreach (GameObject cerrojo in cerrojosBotonMadera)
        {
            cerrojo.SetActive(true);
        }
        foreach (GameObject cerrojo in cerrojosBotonAgua)
        {
            cerrojo.SetActive(true);
        }
        foreach (GameObject cerrojo in cerrojosBotonFuego)
        {
            cerrojo.SetActive(true);
        }
        foreach (GameObject cerrojo in cerrojosBotonMetal)
        {
            cerrojo.SetActive(true);
        }
        foreach (GameObject cerrojo in cerrojosBotonTierra)
        {
            cerrojo.SetActive(true);
        }
        luzMadera.color = Color.green;
        luzAgua.color = Color.green;
        luzFuego.color = Color.green;
        luzMetal.color = Color.green;
        luzTierra.color = Color.green;
    }

    /// <summary>
    /// Hides the locks of all five elements, then turns all five halos red.
    /// </summary>
    public void desactivarTodosCerrojos()
    {
        foreach (GameObject cerrojo in cerrojosBotonMadera)
        {
            cerrojo.SetActive(false);
        }
        foreach (GameObject cerrojo in cerrojosBotonAgua)
        {
            cerrojo.SetActive(false);
        }
        foreach (GameObject cerrojo in cerrojosBotonFuego)
        {
            cerrojo.SetActive(false);
        }
        foreach (GameObject cerrojo in cerrojosBotonMetal)
        {
            cerrojo.SetActive(false);
        }
        foreach (GameObject cerrojo in cerrojosBotonTierra)
        {
            cerrojo.SetActive(false);
        }
        luzMadera.color = Color.red;
        luzAgua.color = Color.red;
        luzFuego.color = Color.red;
        luzMetal.color = Color.red;
        luzTierra.color = Color.red;
    }

    /// <summary>
    /// Sets one element's halo to orange: red 1, green 165/255 (about 0.65), blue 0. The locks
    /// themselves are untouched. The next activarCerrojosBoton or desactivarCerrojosBoton call for
    /// that button replaces the orange with green or red.
    /// </summary>
    public void ponerHaloEnNaranja(int numeroBoton)
    {
        if (numeroBoton == 1)
        {
          
            luzMadera.color = new Color(1f, 165f / 255f, 0f);
        }
        else if (numeroBoton == 2)
        {
            luzAgua.color = new Color(1f, 165f / 255f, 0f);
        }
        else if (numeroBoton == 3)
        {
            luzFuego.color = new Color(1f, 165f / 255f, 0f);
        }
        else if (numeroBoton == 4)
        {
            luzMetal.color = new Color(1f, 165f / 255f, 0f);
        }
        else if (numeroBoton == 5)
        {
            luzTierra.color = new Color(1f, 165f / 255f, 0f);
        }
    }
}
