/*
 * Tints this object's renderer material with the Inspector-set colour once, at Start.
 */
using UnityEngine;

public class CambiarColor : MonoBehaviour
{
    public Color color;
    private Renderer rend;
    void Start()
    {
        rend = GetComponent<Renderer>();
        rend.material.color = color;
    }

    void Update()
    {
    }
}
