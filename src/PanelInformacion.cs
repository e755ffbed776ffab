using UnityEngine;



/// <summary>
/// Writes the four text displays on the image target. Every value arrives already converted to an
/// integer.
/// </summary>
public class PanelInformacion : MonoBehaviour {

	private TextMesh textoTiempo;
	private TextMesh textoTemporizador;
	private TextMesh textoPuntuacion;
	private TextMesh  textoMensaje;





	/// <summary>
	/// The labels are found by name in Awake, which runs before any Start in the scene, so the
	/// countdown setup in JuegoPrincipal can use them. Objects with these exact names must exist in
	/// the scene when it loads.
	/// </summary>
	void Awake () {

		textoTemporizador = GameObject.Find ("Temporizador").GetComponent<TextMesh> ();
		textoTiempo = GameObject.Find ("Tiempo").GetComponent<TextMesh> ();
		textoPuntuacion = GameObject.Find ("Puntuacion").GetComponent<TextMesh> ();
		textoMensaje = GameObject.Find ("Mensaje").GetComponent<TextMesh> ();



	}

	void Update () {
	
	}





	//método para actualizar el texto con la información del tiempo
	public void actualizarTiempo(int tiempo){
		
		textoTiempo.text = "Tiempo " + tiempo;
		
	}
	//método para actualizar el texto con la información de la puntucion
	public void actualizarPuntuacion(int puntuacion){
		
		textoPuntuacion.text = "Score: " + puntuacion;
		
	}
	//método para actualizar el texto con la información del temporizador
	public void actualizarTemporizador(int temporizador){
		
		//cuando quede 1 segundo se pone en rojo
		if (temporizador>3){
			textoTemporizador.color = Color.green;


		}else if(temporizador==3) {
			textoTemporizador.color = Color.yellow;


		}else if(temporizador==1) {
			textoTemporizador.color = Color.red;
		}
		
		// Appending the empty string turns the number into text.
		textoTemporizador.text = temporizador+string.Empty;
		
		
	}
	//método para actualizar el texto con la información del mensaje a mostrar
	public void actualizarMensaje(string mensaje){
		
		textoMensaje.text = mensaje;
		
	}

}
