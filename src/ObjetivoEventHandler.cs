using UnityEngine;
using Vuforia;

public class ObjetivoEventHandler : MonoBehaviour, ITrackableEventHandler {

	/// <summary>
	/// Se registra en el TrackableBehaviour del mismo objeto, que le avisa cuando la camara
	/// encuentra o pierde la tarjeta.
	/// </summary>
	void Start () {
		TrackableBehaviour tb = GetComponent<TrackableBehaviour>();
		tb.RegisterTrackableEventHandler(this);
	}

	//el juego avanza solo mientras la camara ve la tarjeta
	public void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus)
	{
		if (newStatus == TrackableBehaviour.Status.DETECTED || newStatus == TrackableBehaviour.Status.TRACKED || newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
		{
			GetComponent<ControlBotones>().activarObjetivo();
		}
		else
		{
			GetComponent<ControlBotones>().desactivarObjetivo();
		}
	}
}
