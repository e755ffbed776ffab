/*
 * On the first Update after Start, deactivates every object in botonesAplicacion, then sets a flag
 * so this runs only once.
 */
using UnityEngine;
using Vuforia;


public class InicializarJuego : MonoBehaviour {
	public 	GameObject[]	botonesAplicacion;

	private bool 	inicializado;
	private float 	cuentaAtras;

	void Start () {
		this.inicializado	= false;
	}
	
	void Update () {
		if (!this.inicializado) {
			foreach (GameObject boton in botonesAplicacion) {
				boton.SetActive(false);
			}
			this.inicializado = true;
		}
	}
}
