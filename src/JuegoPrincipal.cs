/*
 * Runs a timed reaction game: a scripted countdown demonstrates the five buttons, then each round
 * lights two randomly chosen buttons that must be pressed before the round timer expires. Update
 * drives both phases from Time.deltaTime and picks the phase from the empezarJuego and cuentaAtras
 * flags. The public tecla methods score or penalize presses using the same per-button failure
 * counters. At each round end Update counts still-active buttons as misses, calls
 * generarAleatorios for a new pair and activates it. Any button reaching four failures stops the
 * game and mostrarPuntuacion records the result; empezarCuentaAtras resets all state and must run
 * before a new game.
 */
using UnityEngine;
using System.Collections;
using System;



/// <summary>
/// Every collaborator is looked up by name on each call, so the scene needs an object named
/// ImageTarget carrying ControlBotones, PanelInformacion, Cerrojos, Animaciones and Ranking; if
/// Find returns null, each such call throws.
/// </summary>
public class JuegoPrincipal : MonoBehaviour {

	/// <summary>
	/// One failure counter per button: Madera is button 1, Agua 2, Fuego 3, Metal 4 and Tierra 5 in
	/// every call below. A counter rises on a miss at round end or on a press of an inactive
	/// button. At 3 a warning shows and at 4 the game ends, and the counter's current value is also
	/// passed to the red-lock and animation calls.
	/// </summary>
	private int contFallosCerrojoMadera,contFallosCerrojoAgua,contFallosCerrojoFuego, contFallosCerrojoMetal,contFallosCerrojoTierra ;
	/// <summary>
	/// Rises by one on each correct press and drops to 0 on any counted failure; an orange-halo
	/// press leaves it unchanged.
	/// </summary>
	private int combo;
	/// <summary>
	/// Seconds per round, set once in Start from the menu choice; if the stored string is none of
	/// the three values it keeps its default of 0.
	/// </summary>
	private float dificultad;
	private int puntuacion;
	/// <summary>
	/// Counts down from 11 during the countdown and from dificultad during each round; every
	/// displayed value is truncated to whole seconds.
	/// </summary>
	private float temporizador;
	/// <summary>
	/// Seconds elapsed since the game phase began; its whole part is added to the score at the end.
	/// </summary>
	private float tiempo;
	/// <summary>
	/// Together with cuentaAtras picks the phase: false/true is the countdown, true/false is play,
	/// and false/false after a loss makes Update do nothing until empezarCuentaAtras runs again.
	/// empezarJuego also gates every tecla method.
	/// </summary>
	private bool empezarJuego;
	private bool cuentaAtras;
	/// <summary>
	/// Limits the danger warning to a single display per game; only empezarCuentaAtras clears it.
	/// </summary>
	private bool avisoMostrado;
	private int puntuacionTotal;

	/// <summary>
	/// Holds the two button numbers, 1 to 5, active in the current round, as boxed ints. The
	/// placeholder zeros match no real button, so the first pair drawn excludes nothing.
	/// </summary>
	private ArrayList cerrojosActivos ;

	void Start () {
		puntuacion = 0;
		contFallosCerrojoMadera = 0;
		contFallosCerrojoAgua = 0;
		contFallosCerrojoFuego = 0;
		contFallosCerrojoMetal = 0;
		contFallosCerrojoTierra = 0;
		//creamos el arrayList
		cerrojosActivos = new ArrayList();
		//lo inicializamos a 0
		cerrojosActivos.Add(0);
		// generarAleatorios reads indexes 0 and 1, so both entries must exist before its first
		// call.
		cerrojosActivos.Add(0);

		//seleccionamos la dificultad segun lo elegido en el menu
		if (PlayerPrefs.GetString("dificultad")=="facil") {
			// Easy gives 8-second rounds, medium 6 and hard 4.
			dificultad= 8;
		}
		else if (PlayerPrefs.GetString("dificultad")=="medio") {
			dificultad= 6;
		}
		else if (PlayerPrefs.GetString("dificultad")=="dificil") {
			dificultad= 4;
		}	
		//Comenzamos el juego
		empezarCuentaAtras();
	
	}
	

	void Update () {
		//Comprobamos si encontramos el objetivo
		if(GameObject.Find ("ImageTarget").GetComponent<ControlBotones>().objetivoEncontrado){
			if(empezarJuego==false &&cuentaAtras){				
				// Starting at 11, the first frame already truncates to 10. Each branch below
				// matches a whole second, e.g. (int) of anything from 8.0 to 8.99 is 8, so its
				// calls repeat on every frame of that second rather than once.
				temporizador-= Time.deltaTime;	

				//actualizamos el temporizador
				GameObject.Find ("ImageTarget").GetComponent<PanelInformacion> ().actualizarTemporizador ((int)temporizador);

				//realizamos una secuencia de cuenta atras, que termina en 0 donde comienza el juego

				if ((int)temporizador == 10) {

					GameObject.Find ("ImageTarget").GetComponent<PanelInformacion> ().actualizarMensaje ("Control the Qí!");

				} 
				else if ((int)temporizador == 8) {

					// The countdown plays a demo sequence on the locks: 1 and 5 at 8, then 2 and
					// 4, then 3, then 2 and 4, then 1 and 5. Each step switches off the locks the
					// step before turned on, and animations are started only in the first three
					// steps.
					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().activarCerrojosBoton (1);
					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().activarCerrojosBoton (5);

					GameObject.Find ("ImageTarget").GetComponent<Animaciones> ().activarAnimacionesBoton (1);
					GameObject.Find ("ImageTarget").GetComponent<Animaciones> ().activarAnimacionesBoton (5);




				} else if ((int)temporizador == 7) {

					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().desactivarCerrojosBoton (1);
					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().desactivarCerrojosBoton (5);

					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().activarCerrojosBoton (2);
					GameObject.Find ("ImageTarget").GetComponent<Animaciones> ().activarAnimacionesBoton (2);


					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().activarCerrojosBoton (4);
					GameObject.Find ("ImageTarget").GetComponent<Animaciones> ().activarAnimacionesBoton (4);

					//actualizamos el mensaje
					GameObject.Find ("ImageTarget").GetComponent<PanelInformacion> ().actualizarMensaje ("Dificultad: " + PlayerPrefs.GetString ("dificultad"));



				} else if ((int)temporizador == 6) {

					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().desactivarCerrojosBoton (2);
					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().desactivarCerrojosBoton (4);

					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().activarCerrojosBoton (3);
					GameObject.Find ("ImageTarget").GetComponent<Animaciones> ().activarAnimacionesBoton (3);




				} else if ((int)temporizador == 5) {

					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().desactivarCerrojosBoton (3);

					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().activarCerrojosBoton (2);
					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().activarCerrojosBoton (4);

					GameObject.Find ("ImageTarget").GetComponent<PanelInformacion> ().actualizarMensaje ("Empieza en 5 segundos!");

				} else if ((int)temporizador == 4) {

					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().desactivarCerrojosBoton (2);
					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().desactivarCerrojosBoton (4);

					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().activarCerrojosBoton (1);
					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().activarCerrojosBoton (5);


				} else if ((int)temporizador == 3) {

					// At 3 every lock and animation is switched on together before play.
					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().activarTodosCerrojos ();
					GameObject.Find ("ImageTarget").GetComponent<Animaciones> ().activarTodasAnimaciones ();
					GameObject.Find ("ImageTarget").GetComponent<PanelInformacion> ().actualizarMensaje ("Preparado?");
				} else if ((int)temporizador == 2) {

					GameObject.Find ("ImageTarget").GetComponent<PanelInformacion> ().actualizarMensaje ("Listo?");
				} else if ((int)temporizador == 1) {

					GameObject.Find ("ImageTarget").GetComponent<PanelInformacion> ().actualizarMensaje ("Ya!");
				} else if (temporizador <= 0) {
					// Between 0.99 and 0 no branch matches, so "Ya!" stays for about two seconds.
					// The first play frame then finds temporizador at or below 0, so the first
					// round is set up at once.
					empezarJuego = true;
					cuentaAtras = false;

				}
			}//fin if temporizador

			
			//una vez terminada la cuenta atras empieza el juego en sí
			else if (empezarJuego==true && cuentaAtras==false){

				// Both clocks run only in this phase; the round timer is reset below while tiempo
				// keeps growing for the whole game.
				temporizador-= Time.deltaTime;
				tiempo +=Time.deltaTime;
				GameObject.Find ("ImageTarget").GetComponent<PanelInformacion> ().actualizarTiempo ((int)tiempo);

				//actualizamos el temporizador
				GameObject.Find ("ImageTarget").GetComponent<PanelInformacion> ().actualizarTemporizador ((int)temporizador);


				//si el temporizador es 0 lo reiniciamos
				if((int)temporizador<=0){

					// The round ends once the timer truncates to 0, i.e. drops below 1. With
					// dificultad 8 the timer shows 8 only on the reset frame, then 7 down to 1, so
					// a round lasts about 7 seconds. Any fractional overshoot below 1 is discarded
					// by the reset.
					temporizador= dificultad;

					//comprobamos los botones que no se han pulsado y aumentamos el contFallosCerrojo 
					//despues desactivamos los botones y ponemos sus animaciones en rojas y activamos sus cerrojos de nuevo

					if (GameObject.Find ("ImageTarget").GetComponent <ControlBotones> ().botonMadera) {

						// A ControlBotones flag still set when the round ends counts as a miss for
						// that button. Each miss writes its own message, and actualizarMensaje
						// replaces the text, so only the last missed button in the order 1 to 5
						// stays visible.
						contFallosCerrojoMadera++;
						GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().ponerRojoCerrojoBoton (contFallosCerrojoMadera, 1);
						GameObject.Find ("ImageTarget").GetComponent<Animaciones> ().desactivarAnimacionBoton (contFallosCerrojoMadera, 1);


						combo=0;


						GameObject.Find("ImageTarget").GetComponent<PanelInformacion>().actualizarMensaje("Madera no pulsado!");
					}
					if (GameObject.Find ("ImageTarget").GetComponent <ControlBotones> ().botonAgua) {

						contFallosCerrojoAgua++;
						GameObject.Find("ImageTarget").GetComponent<Cerrojos>().ponerRojoCerrojoBoton(contFallosCerrojoAgua,2);
						GameObject.Find ("ImageTarget").GetComponent<Animaciones> ().desactivarAnimacionBoton (contFallosCerrojoAgua, 2);

						combo=0;


						GameObject.Find("ImageTarget").GetComponent<PanelInformacion>().actualizarMensaje("Agua no pulsado!");
					}
					if (GameObject.Find ("ImageTarget").GetComponent <ControlBotones> ().botonFuego) {

						contFallosCerrojoFuego++;
						GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().ponerRojoCerrojoBoton (contFallosCerrojoFuego, 3);
						GameObject.Find ("ImageTarget").GetComponent<Animaciones> ().desactivarAnimacionBoton (contFallosCerrojoFuego, 3);
combo=0;


			

						GameObject.Find("ImageTarget").GetComponent<PanelInformacion>().actualizarMensaje("Fuego no pulsado!");
					}
					if (GameObject.Find ("ImageTarget").GetComponent <ControlBotones> ().botonMetal) {
						contFallosCerrojoMetal++;
						GameObject.Find("ImageTarget").GetComponent<Cerrojos>().ponerRojoCerrojoBoton(contFallosCerrojoMetal,4);
						GameObject.Find ("ImageTarget").GetComponent<Animaciones> ().desactivarAnimacionBoton (contFallosCerrojoMetal, 4);
						combo=0;

						GameObject.Find("ImageTarget").GetComponent<PanelInformacion>().actualizarMensaje("Metal no pulsado!");
					}
					if (GameObject.Find ("ImageTarget").GetComponent <ControlBotones> ().botonTierra) {
						contFallosCerrojoTierra++;
						GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().ponerRojoCerrojoBoton (contFallosCerrojoTierra, 5);
						GameObject.Find ("ImageTarget").GetComponent<Animaciones> ().desactivarAnimacionBoton (contFallosCerrojoTierra, 5);
					combo=0;

						GameObject.Find("ImageTarget").GetComponent<PanelInformacion>().actualizarMensaje("Tierra no pulsada!");
					}

					//apagamos los botones
					GameObject.Find ("ImageTarget").GetComponent<ControlBotones> ().desactivarBoton (1);
					// All five buttons go off before the new pair is lit, so nothing from the
					// finished round stays active.
					GameObject.Find ("ImageTarget").GetComponent<ControlBotones> ().desactivarBoton (2);
					GameObject.Find ("ImageTarget").GetComponent<ControlBotones> ().desactivarBoton (3);
					GameObject.Find ("ImageTarget").GetComponent<ControlBotones> ().desactivarBoton (4);
					GameObject.Find ("ImageTarget").GetComponent<ControlBotones> ().desactivarBoton (5);

					//desactivamos todos los cerrojos
					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().activarTodosCerrojos ();

					//generamos nuevos cerrojos y botones aleatorios
					generarAleatorios();

					//activamos segun lo que generemos
					for (int i = 0; i <= cerrojosActivos.Count - 1; i++) {

					// Every lock was just switched on by activarTodosCerrojos. Only the two chosen
					// numbers get their lock switched off and their button switched on, which sets
					// them apart from the other three.
					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().desactivarCerrojosBoton ((int)cerrojosActivos [i]);
					GameObject.Find ("ImageTarget").GetComponent<ControlBotones> ().activarBoton ((int)cerrojosActivos [i]);
						
					}

					//actualizar el temporalizador tras reiniciarlo
					GameObject.Find ("ImageTarget").GetComponent<PanelInformacion> ().actualizarTemporizador ((int)temporizador);

				}//fin if (int)temporizador<=0


				//si algun cerrojo acumula 3 fallos aparece una vez un mensaje de aviso
				if(!avisoMostrado && (contFallosCerrojoMadera>= 3 ||contFallosCerrojoAgua>= 3 ||contFallosCerrojoFuego>= 3 ||contFallosCerrojoMetal>= 3 ||contFallosCerrojoTierra>= 3 )){

					// This check runs after the round-end block in the same frame, so the warning
					// replaces any "no pulsado" message written there.
					avisoMostrado = true;
					GameObject.Find("ImageTarget").GetComponent<PanelInformacion>().actualizarMensaje("¡Sistema en peligro!");


				}

				//si algun cerrojo acumula 4 fallos se termina el juego
				if(contFallosCerrojoMadera>= 4 ||contFallosCerrojoAgua>= 4 ||contFallosCerrojoFuego>= 4 ||contFallosCerrojoMetal>= 4 ||contFallosCerrojoTierra>= 4 ){

					// Reached in the frame in which any counter hits 4. Setting empezarJuego false
					// while cuentaAtras is already false leaves Update with no branch to run, and
					// every tecla method then ignores presses.
					Debug.Log ("Has perdido");

					//apagamos botones
					GameObject.Find ("ImageTarget").GetComponent<ControlBotones> ().desactivarBoton (1);
					GameObject.Find ("ImageTarget").GetComponent<ControlBotones> ().desactivarBoton (2);
					GameObject.Find ("ImageTarget").GetComponent<ControlBotones> ().desactivarBoton (3);
					GameObject.Find ("ImageTarget").GetComponent<ControlBotones> ().desactivarBoton (4);
					GameObject.Find ("ImageTarget").GetComponent<ControlBotones> ().desactivarBoton (5);

					//ponemos todo rojo el cerrojo
					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().ponerRojoTodosCerrojosBoton (1);
					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().ponerRojoTodosCerrojosBoton (2);
					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().ponerRojoTodosCerrojosBoton (3);
					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().ponerRojoTodosCerrojosBoton (4);
					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().ponerRojoTodosCerrojosBoton (5);

					//desactivamos todos los cerrojos (reseteamos)
					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().activarTodosCerrojos ();

					//detemos la animacion de la secuencia de teclas
					GameObject.Find ("ImageTarget").GetComponent<Animaciones>().desactivarTodasAnimaciones();

					//paramos el juego
					empezarJuego = false;

					//ponemos a 0 el temporizador
					GameObject.Find ("ImageTarget").GetComponent<PanelInformacion> ().actualizarTemporizador (0);

					//mostramos la puntuacion y la guardamos en el ranking
					mostrarPuntuacion();

				}//fin juego

			}


		}//fin if encuentro objetivo


	}




	/// <summary>
	/// Resets the game state and the panel and re-enters the countdown. Start calls it, and calling
	/// it again after a loss starts a new game. dificultad is not touched here, so the difficulty
	/// read in Start remains.
	/// </summary>
	public void empezarCuentaAtras(){

		empezarJuego=false;
		cuentaAtras=true;
		tiempo = 0;
		avisoMostrado = false;

		//Cuenta atras, empieza quitando 1 por el Start
		temporizador= 11;


		puntuacion=0;
		contFallosCerrojoMadera= 0;
		contFallosCerrojoAgua = 0;
		contFallosCerrojoFuego= 0;
		contFallosCerrojoMetal = 0;
		contFallosCerrojoTierra= 0;


		//volvemos a inicializar a 0
		cerrojosActivos = new ArrayList();
		//lo inicializamos a 0
		cerrojosActivos.Add(0);
		// Back to placeholder zeros, so the first pair of the new game may repeat buttons from the
		// last round of the previous one.
		cerrojosActivos.Add(0);

		//apagamos los botones que quedaran activos de la partida anterior
		for (int i = 1; i <= 5; i++) {
			// Buttons are numbered 1 to 5, matching the numbers used throughout the class.
			GameObject.Find ("ImageTarget").GetComponent<ControlBotones> ().desactivarBoton (i);
		}

		//desactivamos las animaciones
		GameObject.Find ("ImageTarget").GetComponent<Animaciones>().desactivarTodasAnimaciones();
		//desactivamos los cerrojos
		GameObject.Find ("ImageTarget").GetComponent<Cerrojos>().desactivarTodosCerrojos();
		//actualizamos el tiempo y los puntos
		GameObject.Find ("ImageTarget").GetComponent<PanelInformacion>().actualizarTiempo((int)tiempo);
		// Shows 11 before the first countdown frame; PanelInformacion colours any value above 3
		// green.
		GameObject.Find ("ImageTarget").GetComponent<PanelInformacion>().actualizarTemporizador((int)temporizador);
		GameObject.Find ("ImageTarget").GetComponent<PanelInformacion>().actualizarPuntuacion(puntuacion);


		//ponemos los cerrojos y botones en verde
		GameObject.Find ("ImageTarget").GetComponent<Cerrojos>().ponerVerdeTodosCerrojosBoton(1);
		// Restores each button's locks to green after a loss left them red.
		GameObject.Find ("ImageTarget").GetComponent<Cerrojos>().ponerVerdeTodosCerrojosBoton(2);
		GameObject.Find ("ImageTarget").GetComponent<Cerrojos>().ponerVerdeTodosCerrojosBoton(3);
		GameObject.Find ("ImageTarget").GetComponent<Cerrojos>().ponerVerdeTodosCerrojosBoton(4);
		GameObject.Find ("ImageTarget").GetComponent<Cerrojos>().ponerVerdeTodosCerrojosBoton(5);

		//actualizamos el mensaje
		GameObject.Find("ImageTarget").GetComponent<PanelInformacion>().actualizarMensaje("Comienza la cuenta atras");

	}


	//generamos nuevos valores aleatorios para la siguiente secuencia, distintos entre si y de los anteriores
	public void generarAleatorios(){


		//guardamos el valor anterior
		int cerrojoAnterior1 = (int)cerrojosActivos[0];
		// The previous pair is copied out before the list is replaced, so the loop below can
		// compare against it.
		int cerrojoAnterior2 = (int)cerrojosActivos[1];
		int v1 = 0, v2 = 0;
		bool res = false;
		// Draws pairs until one fits. With a real previous pair, three numbers remain allowed,
		// giving 6 valid ordered pairs out of 25, so each try succeeds with probability 6/25. With
		// the placeholder zeros, 20 of 25 succeed.
		while (!res) {
			// The integer overload of Random.Range excludes its upper bound, so these draw 1 to 5.
			v1 = UnityEngine.Random.Range (1, 6);
			v2 = UnityEngine.Random.Range (1, 6);
			// Both numbers must differ from each other and from both numbers of the previous
			// round, so consecutive rounds never share a button.
			if (v1 != v2 && v1 != cerrojoAnterior1 && v1 != cerrojoAnterior2 && v2 != cerrojoAnterior1 && v2 != cerrojoAnterior2) {
									res = true;
							}
						}
		// A fresh list replaces the old one and keeps exactly two entries, as Update's loop and
		// the next call expect.
		cerrojosActivos = new ArrayList();
		cerrojosActivos.Add(v1);
		cerrojosActivos.Add(v2);
	}


	//teclas madera
	public void teclaMadera(){

		//si empezamos el juego
		if (empezarJuego == true) {
						//si el boton pulsado no es el que toca madera
						if (!GameObject.Find ("ImageTarget").GetComponent<ControlBotones> ().botonMadera) {
								// Presses are handled only while empezarJuego is true, so they do
								// nothing during the countdown or after a loss. Pressing a button
								// that is not active this round costs a failure exactly as a miss
								// does, and resets combo.
								contFallosCerrojoMadera++;
								GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().ponerRojoCerrojoBoton(contFallosCerrojoMadera,1);	
								GameObject.Find ("ImageTarget").GetComponent<Animaciones> ().desactivarAnimacionBoton (contFallosCerrojoMadera, 1);
								combo = 0;
								GameObject.Find ("ImageTarget").GetComponent<PanelInformacion> ().actualizarMensaje ("Madera no activado!");
						} else {

								//si el boton pulsado es el que toca madera
								if (GameObject.Find ("ImageTarget").GetComponent<ControlBotones> ().comprobarBotonMadera ()) {
										//se incrementa la puntuacion
										combo++;
										// The score rises by one per correct press; the final
										// result adds the whole seconds played.
										puntuacion++;
										GameObject.Find ("ImageTarget").GetComponent<PanelInformacion> ().actualizarPuntuacion (puntuacion);
										//se apaga el boton 
										GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().activarCerrojosBoton (1);
										// A correct press re-locks the button and turns it off for
										// the rest of the round.
										GameObject.Find ("ImageTarget").GetComponent<ControlBotones> ().desactivarBoton (1);			
										GameObject.Find ("ImageTarget").GetComponent<PanelInformacion> ().actualizarMensaje ("Madera bien pulsado!");



								} else {
								
										// When the button is active but comprobarBotonMadera
										// returns false, it only gets an orange halo and a
										// message. No failure is counted, combo is kept and the
										// button stays active, so it can still be pressed
										// correctly or be missed at round end.
										GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().ponerHaloEnNaranja (1);
										GameObject.Find ("ImageTarget").GetComponent<PanelInformacion> ().actualizarMensaje ("Madera mal pulsado!");

								}
						}
		} else {

			}
}




	//teclas agua
	public void teclaAgua(){
		// Same three outcomes as teclaMadera, for button 2 with the Agua counter and check.
		if (empezarJuego == true) {
			if (!GameObject.Find ("ImageTarget").GetComponent<ControlBotones> ().botonAgua) {
				contFallosCerrojoAgua++;
				GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().ponerRojoCerrojoBoton(contFallosCerrojoAgua,2);				
				GameObject.Find ("ImageTarget").GetComponent<Animaciones> ().desactivarAnimacionBoton (contFallosCerrojoAgua, 2);
				combo = 0;
				GameObject.Find ("ImageTarget").GetComponent<PanelInformacion> ().actualizarMensaje ("Agua no activado!");
			} else {
				if (GameObject.Find ("ImageTarget").GetComponent<ControlBotones> ().comprobarBotonAgua ()) {
					combo++;
					puntuacion++;
					GameObject.Find ("ImageTarget").GetComponent<PanelInformacion> ().actualizarPuntuacion (puntuacion);
					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().activarCerrojosBoton (2);
					GameObject.Find ("ImageTarget").GetComponent<ControlBotones> ().desactivarBoton (2);
					GameObject.Find ("ImageTarget").GetComponent<PanelInformacion> ().actualizarMensaje ("Agua bien pulsado!");
					
				} else {
					
					GameObject.Find ("ImageTarget").GetComponent<Cerrojos> ().ponerHaloEnNaranja (2);
					GameObject.Find ("ImageTarget").GetComponent<PanelInformacion> ().actualizarMensaje ("Agua mal pulsado!");
					
				}
				
			}
		} else {
		}
	}


	//teclas fuego
	public void teclaFuego(){
		
		// Same three outcomes as teclaMadera, for button 3 with the Fuego counter and check.
		if(empezarJuego==true){
			if(!GameObject.Find("ImageTarget").GetComponent<ControlBotones>().botonFuego){
				contFallosCerrojoFuego++;
				GameObject.Find("ImageTarget").GetComponent<Cerrojos>().ponerRojoCerrojoBoton(contFallosCerrojoFuego,3);
				GameObject.Find ("ImageTarget").GetComponent<Animaciones> ().desactivarAnimacionBoton (contFallosCerrojoFuego, 3);
				combo = 0;
				GameObject.Find("ImageTarget").GetComponent<PanelInformacion>().actualizarMensaje("Fuego no activado!");
			}
			
			else{
				if(GameObject.Find("ImageTarget").GetComponent<ControlBotones>().comprobarBotonFuego()){
					combo++;
					puntuacion++;
					GameObject.Find("ImageTarget").GetComponent<PanelInformacion>().actualizarPuntuacion(puntuacion);
					GameObject.Find("ImageTarget").GetComponent<Cerrojos>().activarCerrojosBoton(3);
					GameObject.Find("ImageTarget").GetComponent<ControlBotones>().desactivarBoton(3);
					GameObject.Find("ImageTarget").GetComponent<PanelInformacion>().actualizarMensaje("Fuego bien pulsado!");
					
				}
				else{
					
					GameObject.Find("ImageTarget").GetComponent<Cerrojos>().ponerHaloEnNaranja(3);
							GameObject.Find("ImageTarget").GetComponent<PanelInformacion>().actualizarMensaje("Fuego mal pulsado!");
					
				}
				
			}
		}
		else{
		}
	}


	//teclas metal
	public void teclaMetal(){
		
		// Same three outcomes as teclaMadera, for button 4 with the Metal counter and check.
		if(empezarJuego==true){
			if(!GameObject.Find("ImageTarget").GetComponent<ControlBotones>().botonMetal){
				contFallosCerrojoMetal++;
				GameObject.Find("ImageTarget").GetComponent<Cerrojos>().ponerRojoCerrojoBoton(contFallosCerrojoMetal,4);
				GameObject.Find ("ImageTarget").GetComponent<Animaciones> ().desactivarAnimacionBoton (contFallosCerrojoMetal, 4);
				combo = 0;
				GameObject.Find("ImageTarget").GetComponent<PanelInformacion>().actualizarMensaje("Metal no activado!");
			}
			
			else{
				if(GameObject.Find("ImageTarget").GetComponent<ControlBotones>().comprobarBotonMetal()){
					combo++;
					puntuacion++;
					GameObject.Find("ImageTarget").GetComponent<PanelInformacion>().actualizarPuntuacion(puntuacion);
					GameObject.Find("ImageTarget").GetComponent<Cerrojos>().activarCerrojosBoton(4);
					GameObject.Find("ImageTarget").GetComponent<ControlBotones>().desactivarBoton(4);					
					GameObject.Find("ImageTarget").GetComponent<PanelInformacion>().actualizarMensaje("Metal bien pulsado!");
					
				}
				else{
					
					GameObject.Find("ImageTarget").GetComponent<Cerrojos>().ponerHaloEnNaranja(4);
					GameObject.Find("ImageTarget").GetComponent<PanelInformacion>().actualizarMensaje("Metal mal pulsado!");
					
				}
				
			}
		}
		else{
		}
	}


	//teclas tierra
	public void teclaTierra(){
		
		// Same three outcomes as teclaMadera, for button 5 with the Tierra counter and check.
		if(empezarJuego==true){
			if(!GameObject.Find("ImageTarget").GetComponent<ControlBotones>().botonTierra){
				contFallosCerrojoTierra++;
				GameObject.Find("ImageTarget").GetComponent<Cerrojos>().ponerRojoCerrojoBoton(contFallosCerrojoTierra,5);
				GameObject.Find ("ImageTarget").GetComponent<Animaciones> ().desactivarAnimacionBoton (contFallosCerrojoTierra, 5);
				combo = 0;
				GameObject.Find("ImageTarget").GetComponent<PanelInformacion>().actualizarMensaje("Tierra no activado!");
			}
			
			else{
				if(GameObject.Find("ImageTarget").GetComponent<ControlBotones>().comprobarBotonTierra()){
					combo++;
					puntuacion++;
					GameObject.Find("ImageTarget").GetComponent<PanelInformacion>().actualizarPuntuacion(puntuacion);
					GameObject.Find("ImageTarget").GetComponent<Cerrojos>().activarCerrojosBoton(5);
					GameObject.Find("ImageTarget").GetComponent<ControlBotones>().desactivarBoton(5);
					GameObject.Find("ImageTarget").GetComponent<PanelInformacion>().actualizarMensaje("Tierra bien pulsado!");
					
				}
				else{
					
					GameObject.Find("ImageTarget").GetComponent<Cerrojos>().ponerHaloEnNaranja(5);
					GameObject.Find("ImageTarget").GetComponent<PanelInformacion>().actualizarMensaje("Tierra mal pulsado!");
					
				}
				
			}
		}
		else{
		}
	}

public void mostrarPuntuacion(){
		
		// The final result is presses scored plus whole seconds played; for example, 12 correct
		// presses over 95.7 seconds give 12 + 95 = 107.
		puntuacionTotal= puntuacion+ (int)tiempo;
		
		GameObject.Find("ImageTarget").GetComponent<PanelInformacion>().actualizarMensaje("Resultado: "+puntuacionTotal);

		// The same total is shown and passed to Ranking.actualizarRanking, so the displayed result
		// and the ranked result always agree.
		GameObject.Find("ImageTarget").GetComponent<Ranking>().actualizarRanking(puntuacionTotal);


}//fin mostrarPuntuacion







}//fin juegoPrincipal
