/*
 * Switches element-grouped scene objects between an animated state and a smoke state, for one
 * object, one element or all elements at once. Five pairs of arrays are filled in the Inspector,
 * one pair per element. Buttons numbered 1 to 5 select the pair for Madera, Agua, Fuego, Metal and
 * Tierra. Every method sets an animation object and its matching smoke object to opposite active
 * states, so each index shows either its animation or its smoke. The class keeps no state beyond
 * these arrays, so the methods can be called in any order and the last call decides what is
 * visible.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class Animaciones : MonoBehaviour
{
    /// <summary>
    /// Animation objects for button 1. Entry i pairs with humoMadera[i], and the same index pairing
    /// holds for the other four elements.
    /// </summary>
    public GameObject[] animacionesMadera;
    public GameObject[] animacionesAgua;
    public GameObject[] animacionesFuego;
    public GameObject[] animacionesMetal;
    public GameObject[] animacionesTierra;
    /// <summary>
    /// Smoke objects shown while the matching animation is hidden. The per-index methods read the
    /// same index here as in the animation array, so that index must exist in both arrays.
    /// </summary>
    public GameObject[] humoMadera;
    public GameObject[] humoAgua;
    public GameObject[] humoFuego;
    public GameObject[] humoMetal;
    public GameObject[] humoTierra;
    void Start()
    {

    }

    void Update()
    {
    }
    /// <summary>
    /// Shows one animation of one element and hides its smoke. numeroAnimacion counts from 1, so
    /// numeroAnimacion 2 with numeroBoton 3 turns on animacionesFuego[1] and turns off
    /// humoFuego[1].
    /// </summary>
    public void activarAnimacionBoton(int numeroAnimacion, int numeroBoton)
    {
        // Only values below 4 pass, so this method can reach at most the first three entries of
        // each array. A value of 4 or more leaves every object as it is.
        if (numeroAnimacion < 4)
        {
            // Button numbers outside 1 to 5 match no branch and change nothing.
            if (numeroBoton == 1)
            {
                animacionesMadera[numeroAnimacion - 1].SetActive(true);
                humoMadera[numeroAnimacion - 1].SetActive(false);
            }
            else if (numeroBoton == 2)
            {
                animacionesAgua[numeroAnimacion - 1].SetActive(true);
                humoAgua[numeroAnimacion - 1].SetActive(false);
            }
            else if (numeroBoton == 3)
            {
                animacionesFuego[numeroAnimacion - 1].SetActive(true);
                humoFuego[numeroAnimacion - 1].SetActive(false);
            }
            else if (numeroBoton == 4)
            {
                animacionesMetal[numeroAnimacion - 1].SetActive(true);
                humoMetal[numeroAnimacion - 1].SetActive(false);
            }
            else if (numeroBoton == 5)
            {
                animacionesTierra[numeroAnimacion - 1].SetActive(true);
                humoTierra[numeroAnimacion - 1].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Mirror of activarAnimacionBoton: hides the chosen animation and shows its smoke. It uses the
    /// same 1-based index, the same cutoff below 4 and the same button-to-element mapping.
    /// </summary>
    public void desactivarAnimacionBoton(int numeroAnimacion, int numeroBoton)
    {
        if(numeroAnimacion < 4)
        {
            if (numeroBoton == 1)
            {
                animacionesMadera[numeroAnimacion - 1].SetActive(false);
                humoMadera[numeroAnimacion - 1].SetActive(true);
            }
            else if (numeroBoton == 2)
            {
                animacionesAgua[numeroAnimacion - 1].SetActive(false);
                humoAgua[numeroAnimacion - 1].SetActive(true);
            }
            else if (numeroBoton == 3)
            {
                animacionesFuego[numeroAnimacion - 1].SetActive(false);
                humoFuego[numeroAnimacion - 1].SetActive(true);
            }
            else if (numeroBoton == 4)
            {
                animacionesMetal[numeroAnimacion - 1].SetActive(false);
                humoMetal[numeroAnimacion - 1].SetActive(true);
            }
            else if (numeroBoton == 5)
            {
                animacionesTierra[numeroAnimacion - 1].SetActive(false);
                humoTierra[numeroAnimacion - 1].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Shows every animation of one element and hides every smoke object of that element. Unlike
    /// the per-index methods it walks whole arrays, so entries past the third are reached too. An
    /// empty array simply skips its loop.
    /// </summary>
    public void activarAnimacionesBoton(int numeroBoton)
    {
        if (numeroBoton == 1)
        {
            foreach (GameObject animacion in animacionesMadera)
            {
                animacion.SetActive(true);
            }
            foreach (GameObject humo in humoMadera)
            {
                humo.SetActive(false);
            }
        }
        else if (numeroBoton == 2)
        {
            foreach (GameObject animacion in animacionesAgua)
            {
                animacion.SetActive(true);
            }
            foreach (GameObject humo in humoAgua)
            {
                humo.SetActive(false);
            }
        }
        else if (numeroBoton == 3)
        {
            foreach (GameObject animacion in animacionesFuego)
            {
                animacion.SetActive(true);
            }
            foreach (GameObject humo in humoFuego)
            {
                humo.SetActive(false);
            }
        }
        else if (numeroBoton == 4)
        {
            foreach (GameObject animacion in animacionesMetal)
            {
                animacion.SetActive(true);
            }
            foreach (GameObject humo in humoMetal)
            {
                humo.SetActive(false);
            }
        }
        else if (numeroBoton == 5)
        {
            foreach (GameObject animacion in animacionesTierra)
            {
                animacion.SetActive(true);
            }
            foreach (GameObject humo in humoTierra)
            {
                humo.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Reverse of activarAnimacionesBoton for one element: all its animations go off and all its
    /// smoke goes on. The other elements keep their current state.
    /// </summary>
    public void desactivarAnimacionesBoton(int numeroBoton)
    {
        if (numeroBoton == 1)
        {
            foreach (GameObject animacion in animacionesMadera)
            {
                animacion.SetActive(false);
            }
            foreach (GameObject humo in humoMadera)
            {
                humo.SetActive(true);
            }
        }
        else if (numeroBoton == 2)
        {
            foreach (GameObject animacion in animacionesAgua)
            {
                animacion.SetActive(false);
            }
            foreach (GameObject humo in humoAgua)
            {
                humo.SetActive(true);
            }
        }
        else if (numeroBoton == 3)
        {
            foreach (GameObject animacion in animacionesFuego)
            {
                animacion.SetActive(false);
            }
            foreach (GameObject humo in humoFuego)
            {
                humo.SetActive(true);
            }
        }
        else if (numeroBoton == 4)
        {
            foreach (GameObject animacion in animacionesMetal)
            {
                animacion.SetActive(false);
            }
            foreach (GameObject humo in humoMetal)
            {
                humo.SetActive(true);
            }
        }
        else if (numeroBoton == 5)
        {
            foreach (GameObject animacion in animacionesTierra)
            {
                animacion.SetActive(false);
            }
            foreach (GameObject humo in humoTierra)
            {
                humo.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Applies the "animation on, smoke off" state to all five elements, with no index limit. All
    /// animation arrays are handled first, then all smoke arrays.
    /// </summary>
    public void activarTodasAnimaciones()
    {
        foreach (GameObject animacion in animacionesMadera)
        {
            animacion.SetActive(true);
        }
        foreach (GameObject animacion in animacionesAgua)
        {
            animacion.SetActive(true);
        }
        foreach (GameObject animacion in animacionesFuego)
        {
            animacion.SetActive(true);
        }
        foreach (GameObject animacion in animacionesMetal)
        {
            animacion.SetActive(true);
        }
        foreach (GameObject animacion in animacionesTierra)
        {
            animacion.SetActive(true);
        }

        foreach (GameObject humo in humoMadera)
        {
            humo.SetActive(false);
        }
        foreach (GameObject humo in humoAgua)
        {
            humo.SetActive(false);
        }
        foreach (GameObject humo in humoFuego)
        {
            humo.SetActive(false);
        }
        foreach (GameObject humo in humoMetal)
        {
            humo.SetActive(false);
        }
        foreach (GameObject humo in humoTierra)
        {
            humo.SetActive(false);
        }
    }
    /// <summary>
    /// Opposite of activarTodasAnimaciones: every animation of every element goes off, then every
    /// smoke object goes on.
    /// </summary>
    public void desactivarTodasAnimaciones()
    {
        foreach (GameObject animacion in animacionesMadera)
        {
            animacion.SetActive(false);
        }
        foreach (GameObject animacion in animacionesAgua)
        {
            animacion.SetActive(false);
        }
        foreach (GameObject animacion in animacionesFuego)
        {
            animacion.SetActive(false);
        }
        foreach (GameObject animacion in animacionesMetal)
        {
            animacion.SetActive(false);
        }
        foreach (GameObject animacion in animacionesTierra)
        {
            animacion.SetActive(false);
        }
        foreach (GameObject humo in humoMadera)
        {
            humo.SetActive(true);
        }
        foreach (GameObject humo in humoAgua)
        {
            humo.SetActive(true);
        }
        foreach (GameObject humo in humoFuego)
        {
            humo.SetActive(true);
        }
        foreach (GameObject humo in humoMetal)
        {
            humo.SetActive(true);
        }
        foreach (GameObject humo in humoTierra)
        {
            humo.SetActive(true);
        }
    }
}
