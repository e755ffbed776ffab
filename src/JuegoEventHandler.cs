/*
 * Receives Vuforia virtual-button presses and releases and turns them into ControlBotones flag
 * changes and game actions. Start registers this component as the handler for the pause/restart
 * button, the exit button and every element key, and activates the keys. Each callback dispatches
 * on VirtualButtonName, not on which array the button came from. A Mal key sets its flag on press
 * and clears it on release, so the flag is true for as long as the key is held. A Bien key sets
 * its flag, calls the element's JuegoPrincipal method and clears the flag, all within the press
 * callback. Each action looks up GameObject.Find("ImageTarget"), so that object must carry
 * ControlBotones, JuegoPrincipal and CambiarEscenas.
 */
using UnityEngine;
using Vuforia;

public class JuegoEventHandler : MonoBehaviour, IVirtualButtonEventHandler {
	/// <summary>
	/// Every entry in these arrays needs a VirtualButtonBehaviour component, or GetComponent
	/// returns null and registration in Start fails.
	/// </summary>
	public 	GameObject[]	botonesTeclaMadera;
	public 	GameObject[]	botonesTeclaAgua;
	public 	GameObject[]	botonesTeclaFuego;
	public 	GameObject[]	botonesTeclaMetal;
	public 	GameObject[]	botonesTeclaTierra;
	public 	GameObject		botonPausarReiniciar;
	public 	GameObject		botonSalir;

	/// <summary>
	/// Registers the two control buttons first, then registers each key group and switches each key
	/// on with SetActive(true).
	/// </summary>
	void Start () {
		VirtualButtonBehaviour vbPausarReiniciar = botonPausarReiniciar.GetComponent<VirtualButtonBehaviour>();
		vbPausarReiniciar.RegisterEventHandler(this);
		
		VirtualButtonBehaviour vbSalir = botonSalir.GetComponent<VirtualButtonBehaviour>();
		vbSalir.RegisterEventHandler(this);
		
		foreach (GameObject boton in botonesTeclaMadera) {
			VirtualButtonBehaviour vb = boton.GetComponent<VirtualButtonBehaviour>();
			vb.RegisterEventHandler(this);
			boton.SetActive(true);
		}

		foreach (GameObject boton in botonesTeclaAgua) {
			VirtualButtonBehaviour vb = boton.GetComponent<VirtualButtonBehaviour>();
			vb.RegisterEventHandler(this);
			boton.SetActive(true);
		}

		foreach (GameObject boton in botonesTeclaFuego) {
			VirtualButtonBehaviour vb = boton.GetComponent<VirtualButtonBehaviour>();
			vb.RegisterEventHandler(this);
			boton.SetActive(true);
		}

		foreach (GameObject boton in botonesTeclaMetal) {
			VirtualButtonBehaviour vb = boton.GetComponent<VirtualButtonBehaviour>();
			vb.RegisterEventHandler(this);
			boton.SetActive(true);
		}

		foreach (GameObject boton in botonesTeclaTierra) {
			VirtualButtonBehaviour vb = boton.GetComponent<VirtualButtonBehaviour>();
			vb.RegisterEventHandler(this);
			boton.SetActive(true);
		}
	}
	
	/// <summary>
	/// Names that match no case fall through the switch with no effect.
	/// </summary>
	public void OnButtonPressed(VirtualButtonAbstractBehaviour vb)
	{
		Debug.Log("OnButtonPressed::" + vb.VirtualButtonName);
		switch(vb.VirtualButtonName)
		{
			// The flag is set before teclaMadera and cleared after it, so Bien reads true only
			// during that call. This is why the release case does nothing.
			case "TeclaMaderaBien":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().activarBotonMadera(1);
				GameObject.Find("ImageTarget").GetComponent<JuegoPrincipal>().teclaMadera();
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().desactivarBotonMadera(1);
				break;
			// Mal keys only raise their flag here. OnButtonReleased lowers it, so any Mal key held
			// down blocks the comprobar check.
			case "TeclaMaderaMal1":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().activarBotonMadera(2);
				break;
			case "TeclaMaderaMal2":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().activarBotonMadera(3);
				break;
			case "TeclaMaderaMal3":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().activarBotonMadera(4);
				break;


			// Same set, call, clear pattern as TeclaMaderaBien, for Agua.
			case "TeclaAguaBien":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().activarBotonAgua(1);
				GameObject.Find("ImageTarget").GetComponent<JuegoPrincipal>().teclaAgua();
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().desactivarBotonAgua(1);
				break;
			case "TeclaAguaMal1":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().activarBotonAgua(2);
				break;
			case "TeclaAguaMal2":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().activarBotonAgua(3);
				break;
			case "TeclaAguaMal3":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().activarBotonAgua(4);
				break;


			// Same set, call, clear pattern as TeclaMaderaBien, for Fuego.
			case "TeclaFuegoBien":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().activarBotonFuego(1);
				GameObject.Find("ImageTarget").GetComponent<JuegoPrincipal>().teclaFuego();
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().desactivarBotonFuego(1);
				break;
			case "TeclaFuegoMal1":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().activarBotonFuego(2);
				break;
			case "TeclaFuegoMal2":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().activarBotonFuego(3);
				break;
			case "TeclaFuegoMal3":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().activarBotonFuego(4);
				break;



			// Same set, call, clear pattern as TeclaMaderaBien, for Metal.
			case "TeclaMetalBien":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().activarBotonMetal(1);
				GameObject.Find("ImageTarget").GetComponent<JuegoPrincipal>().teclaMetal();
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().desactivarBotonMetal(1);
				break;
			case "TeclaMetalMal1":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().activarBotonMetal(2);
				break;
			case "TeclaMetalMal2":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().activarBotonMetal(3);
				break;
			case "TeclaMetalMal3":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().activarBotonMetal(4);
				break;



			// Same set, call, clear pattern as TeclaMaderaBien, for Tierra.
			case "TeclaTierraBien":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().activarBotonTierra(1);
				GameObject.Find("ImageTarget").GetComponent<JuegoPrincipal>().teclaTierra();
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().desactivarBotonTierra(1);
				break;
			case "TeclaTierraMal1":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().activarBotonTierra(2);
				break;
			case "TeclaTierraMal2":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().activarBotonTierra(3);
				break;
			case "TeclaTierraMal3":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().activarBotonTierra(4);
				break;

			// The restart countdown starts on press; releasing the button has no effect.
			case "TeclaReiniciar":
				GameObject.Find("ImageTarget").GetComponent<JuegoPrincipal>().empezarCuentaAtras();
				break;

			// Leaves for the menu on press through CambiarEscenas on the same ImageTarget object.
			case "TeclaSalir":
				GameObject.Find("ImageTarget").GetComponent<CambiarEscenas>().cambiarAMenu();
				break;
		}
	}
	
	/// <summary>
	/// Clears only the Mal flags. Bien, restart and exit do nothing on release because their work
	/// finished in OnButtonPressed.
	/// </summary>
	public void OnButtonReleased(VirtualButtonAbstractBehaviour vb)
	{
		Debug.Log("OnButtonReleased::" + vb.VirtualButtonName);
		switch(vb.VirtualButtonName)
		{
			// Nothing to clear, since the press callback already reset botonMaderaBien.
			case "TeclaMaderaBien":
				break;
			case "TeclaMaderaMal1":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().desactivarBotonMadera(2);
				break;
			case "TeclaMaderaMal2":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().desactivarBotonMadera(3);
				break;
			case "TeclaMaderaMal3":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().desactivarBotonMadera(4);
				break;


			case "TeclaAguaBien":
				break;
			case "TeclaAguaMal1":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().desactivarBotonAgua(2);
				break;
			case "TeclaAguaMal2":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().desactivarBotonAgua(3);
				break;
			case "TeclaAguaMal3":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().desactivarBotonAgua(4);
				break;


			case "TeclaFuegoBien":
				break;
			case "TeclaFuegoMal1":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().desactivarBotonFuego(2);
				break;
			case "TeclaFuegoMal2":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().desactivarBotonFuego(3);
				break;
			case "TeclaFuegoMal3":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().desactivarBotonFuego(4);
				break;



			case "TeclaMetalBien":
				break;
			case "TeclaMetalMal1":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().desactivarBotonMetal(2);
				break;
			case "TeclaMetalMal2":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().desactivarBotonMetal(3);
				break;
			case "TeclaMetalMal3":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().desactivarBotonMetal(4);
				break;



			case "TeclaTierraBien":
				break;
			case "TeclaTierraMal1":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().desactivarBotonTierra(2);
				break;
			case "TeclaTierraMal2":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().desactivarBotonTierra(3);
				break;
			case "TeclaTierraMal3":
				GameObject.Find("ImageTarget").GetComponent<ControlBotones>().desactivarBotonTierra(4);
				break;

			case "TeclaReiniciar":
				break;

			case "TeclaSalir":
				break;
		}
	}
	
	/// <summary>
	/// Returns true unconditionally.
	/// </summary>
	private bool IsValid() { return true; }
}
