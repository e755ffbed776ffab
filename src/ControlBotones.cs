/*
 * Tracks, as public flags, which element keys are pressed and which elements are enabled, for five
 * elements: Madera, Agua, Fuego, Metal and Tierra. Each element has one enable flag plus four key
 * flags: one "Bien" key and three "Mal" keys. Callers set and clear the flags by number through
 * the activar and desactivar methods. The comprobar methods then read the flags back. Awake clears
 * every flag so that each check starts from false.
 */
using UnityEngine;

public class ControlBotones : MonoBehaviour {
	
	/// <summary>
	/// For each element, the Bien and Mal1 to Mal3 flags mirror the virtual keys of the same names,
	/// and the unsuffixed flag (botonMadera and so on) is the element's enable switch that the
	/// comprobar checks also require.
	/// </summary>
	public bool 	botonMaderaBien,
					botonMaderaMal1,
					botonMaderaMal2,
					botonMaderaMal3,
					botonAguaBien,
					botonAguaMal1,
					botonAguaMal2,
					botonAguaMal3,
					botonFuegoBien,
					botonFuegoMal1,
					botonFuegoMal2,
					botonFuegoMal3,
					botonMetalBien,
					botonMetalMal1,
					botonMetalMal2,
					botonMetalMal3,
					botonTierraBien,
					botonTierraMal1,
					botonTierraMal2,
					botonTierraMal3,
					botonMadera,
					botonAgua,
					botonFuego,
					botonMetal,
					botonTierra;
	
	// Booleano para activar el objetivo.
	public bool 	objetivoEncontrado;

	
	/// <summary>
	/// Clears all 25 flags and objetivoEncontrado before any Start runs, so nothing is enabled or
	/// pressed until a caller sets it.
	/// </summary>
	void Awake () {
		this.botonMaderaBien	= false;
		this.botonMaderaMal1 	= false;
		this.botonMaderaMal2 	= false;
		this.botonMaderaMal3 	= false;
		
		this.botonAguaBien 		= false;
		this.botonAguaMal1		= false;
		this.botonAguaMal2   	= false;
		this.botonAguaMal3 		= false;
			
		this.botonFuegoBien  	= false;
		this.botonFuegoMal1  	= false;
		this.botonFuegoMal2 	= false;
		this.botonFuegoMal3 	= false;

		this.botonMetalBien  	= false;
		this.botonMetalMal1  	= false;
		this.botonMetalMal2 	= false;
		this.botonMetalMal3 	= false;

		this.botonTierraBien  	= false;
		this.botonTierraMal1  	= false;
		this.botonTierraMal2 	= false;
		this.botonTierraMal3 	= false;
			
		this.botonMadera	 	= false;
		this.botonAgua 		 	= false;
		this.botonFuego 		= false;
		this.botonMetal 		= false;
		this.botonTierra 		= false;
		
		this.objetivoEncontrado = false;
	}
	
	/// <summary>
	/// Maps 1 to Madera, 2 to Agua, 3 to Fuego, 4 to Metal and 5 to Tierra; any other number
	/// changes nothing.
	/// </summary>
	public void activarBoton (int numero)
	{
		if (numero == 1)
		{
			this.botonMadera = true;
		}
		else if(numero == 2)
		{
			this.botonAgua = true;
		}
		else if(numero == 3)
		{
			this.botonFuego = true;
		}
		else if(numero == 4)
		{
			this.botonMetal = true;
		}
		else if(numero == 5)
		{
			this.botonTierra = true;
		}
	}
	
	/// <summary>
	/// Same 1 to 5 mapping as activarBoton, clearing the enable flag instead of setting it.
	/// </summary>
	public void desactivarBoton (int numero)
	{
	 	if (numero == 1)
		{
			this.botonMadera = false;
		}
		else if(numero == 2)
		{
			this.botonAgua = false;
		}
		else if(numero == 3)
		{
			this.botonFuego = false;
		}
		else if(numero == 4)
		{
			this.botonMetal = false;
		}
		else if(numero == 5)
		{
			this.botonTierra = false;
		}
	}


	/// <summary>
	/// Maps 1 to the Bien key and 2, 3 and 4 to Mal1, Mal2 and Mal3; other numbers are ignored.
	/// Every per-element method below uses this same numbering.
	/// </summary>
	public void activarBotonMadera(int numeroBoton)
	{
		if (numeroBoton == 1)
		{
			this.botonMaderaBien = true;
		}
		else if (numeroBoton == 2)
		{
			this.botonMaderaMal1 = true;
		}
		else if (numeroBoton == 3)
		{
			this.botonMaderaMal2 = true;
		}
		else if (numeroBoton == 4)
		{
			this.botonMaderaMal3 = true;
		}
	}
	
	
	
	/// <summary>
	/// Clears the Madera key flag chosen by the 1 to 4 numbering.
	/// </summary>
	public void desactivarBotonMadera(int numeroBoton)
	{
		if (numeroBoton == 1)
		{
			this.botonMaderaBien = false;
		}
		else if (numeroBoton == 2)
		{
			this.botonMaderaMal1 = false;
		}
		else if (numeroBoton == 3)
		{
			this.botonMaderaMal2 = false;
		}
		else if (numeroBoton == 4)
		{
			this.botonMaderaMal3 = false;
		}
	}



	/// <summary>
	/// Sets an Agua key flag using the 1 to 4 numbering.
	/// </summary>
	public void activarBotonAgua(int numeroBoton)
	{
		if (numeroBoton == 1)
		{
			this.botonAguaBien = true;
		}
		else if (numeroBoton == 2)
		{
			this.botonAguaMal1 = true;
		}
		else if (numeroBoton == 3)
		{
			this.botonAguaMal2 = true;
		}
		else if (numeroBoton == 4)
		{
			this.botonAguaMal3 = true;
		}
	}
	
	
	
	/// <summary>
	/// Clears an Agua key flag using the 1 to 4 numbering.
	/// </summary>
	public void desactivarBotonAgua(int numeroBoton)
	{
		if (numeroBoton == 1)
		{
			this.botonAguaBien = false;
		}
		else if (numeroBoton == 2)
		{
			this.botonAguaMal1 = false;
		}
		else if (numeroBoton == 3)
		{
			this.botonAguaMal2 = false;
		}
		else if (numeroBoton == 4)
		{
			this.botonAguaMal3 = false;
		}
	}


	/// <summary>
	/// Sets a Fuego key flag using the 1 to 4 numbering.
	/// </summary>
	public void activarBotonFuego(int numeroBoton)
	{
		if (numeroBoton == 1)
		{
			this.botonFuegoBien = true;
		}
		else if (numeroBoton == 2)
		{
			this.botonFuegoMal1 = true;
		}
		else if (numeroBoton == 3)
		{
			this.botonFuegoMal2 = true;
		}
		else if (numeroBoton == 4)
		{
			this.botonFuegoMal3 = true;
		}
	}
	
	
	
	/// <summary>
	/// Clears a Fuego key flag using the 1 to 4 numbering.
	/// </summary>
	public void desactivarBotonFuego(int numeroBoton)
	{
		if (numeroBoton == 1)
		{
			this.botonFuegoBien = false;
		}
		else if (numeroBoton == 2)
		{
			this.botonFuegoMal1 = false;
		}
		else if (numeroBoton == 3)
		{
			this.botonFuegoMal2 = false;
		}
		else if (numeroBoton == 4)
		{
			this.botonFuegoMal3 = false;
		}
	}


	/// <summary>
	/// Sets a Metal key flag using the 1 to 4 numbering.
	/// </summary>
	public void activarBotonMetal(int numeroBoton)
	{
		if (numeroBoton == 1)
		{
			this.botonMetalBien = true;
		}
		else if (numeroBoton == 2)
		{
			this.botonMetalMal1 = true;
		}
		else if (numeroBoton == 3)
		{
			this.botonMetalMal2 = true;
		}
		else if (numeroBoton == 4)
		{
			this.botonMetalMal3 = true;
		}
	}
	
	
	
	/// <summary>
	/// Clears a Metal key flag using the 1 to 4 numbering.
	/// </summary>
	public void desactivarBotonMetal(int numeroBoton)
	{
		if (numeroBoton == 1)
		{
			this.botonMetalBien = false;
		}
		else if (numeroBoton == 2)
		{
			this.botonMetalMal1 = false;
		}
		else if (numeroBoton == 3)
		{
			this.botonMetalMal2 = false;
		}
		else if (numeroBoton == 4)
		{
			this.botonMetalMal3 = false;
		}
	}


	/// <summary>
	/// Sets a Tierra key flag using the 1 to 4 numbering.
	/// </summary>
	public void activarBotonTierra(int numeroBoton)
	{
		if (numeroBoton == 1)
		{
			this.botonTierraBien = true;
		}
		else if (numeroBoton == 2)
		{
			this.botonTierraMal1 = true;
		}
		else if (numeroBoton == 3)
		{
			this.botonTierraMal2 = true;
		}
		else if (numeroBoton == 4)
		{
			this.botonTierraMal3 = true;
		}
	}
	
	
	
	/// <summary>
	/// Clears a Tierra key flag using the 1 to 4 numbering.
	/// </summary>
	public void desactivarBotonTierra(int numeroBoton)
	{
		if (numeroBoton == 1)
		{
			this.botonTierraBien = false;
		}
		else if (numeroBoton == 2)
		{
			this.botonTierraMal1 = false;
		}
		else if (numeroBoton == 3)
		{
			this.botonTierraMal2 = false;
		}
		else if (numeroBoton == 4)
		{
			this.botonTierraMal3 = false;
		}
	}
	
	
	/// <summary>
	/// True only when Madera is enabled, the Bien key is set and none of the three Mal keys is set.
	/// For example, if botonMadera and botonMaderaBien are true but Mal1 is still held, the result
	/// is false. The event handler keeps botonMaderaBien true only while its press callback runs.
	/// </summary>
	public bool comprobarBotonMadera ()
	{
		if (this.botonMadera && this.botonMaderaBien && !this.botonMaderaMal1 && !this.botonMaderaMal2 && !this.botonMaderaMal3)
		{
			return true;
		}
		else 
			return false;
	}
	
	/// <summary>
	/// Same rule as comprobarBotonMadera, applied to the Agua flags.
	/// </summary>
	public bool comprobarBotonAgua ()
	{
		if (this.botonAgua && this.botonAguaBien && !this.botonAguaMal1 && !this.botonAguaMal2 && !this.botonAguaMal3)
		{
			return true;
		}
		else 
			return false;
	}
	
	/// <summary>
	/// Same rule as comprobarBotonMadera, applied to the Fuego flags.
	/// </summary>
	public bool comprobarBotonFuego ()
	{
		if (this.botonFuego && this.botonFuegoBien && !this.botonFuegoMal1 && !this.botonFuegoMal2 && !this.botonFuegoMal3)
		{
			return true;
		}
		else 
			return false;
	}
	
	/// <summary>
	/// Same rule as comprobarBotonMadera, applied to the Metal flags.
	/// </summary>
	public bool comprobarBotonMetal ()
	{
		if (this.botonMetal && this.botonMetalBien && !this.botonMetalMal1 && !this.botonMetalMal2 && !this.botonMetalMal3)
		{
			return true;
		}
		else 
			return false;
	}
	
	/// <summary>
	/// Same rule as comprobarBotonMadera, applied to the Tierra flags.
	/// </summary>
	public bool comprobarBotonTierra ()
	{
		if (this.botonTierra && this.botonTierraBien && !this.botonTierraMal1 && !this.botonTierraMal2 && !this.botonTierraMal3)
		{
			return true;
		}
		else 
			return false;
	}
	
	
	/// <summary>
	/// Sets objetivoEncontrado; desactivarObjetivo below clears it again.
	/// </summary>
	public void activarObjetivo()
	{
		this.objetivoEncontrado = true;
	}
	
	public void desactivarObjetivo()
	{
		this.objetivoEncontrado = false;
	}

}
