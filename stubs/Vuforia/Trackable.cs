// Stand-in for the AR camera SDK's tracking (not the SDK itself): the card's component, and the
// handlers told when the camera finds or loses the card (CambiarEstado).
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Vuforia
{
    public interface ITrackableEventHandler
    {
        void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus);
    }

    public class TrackableBehaviour : MonoBehaviour
    {
        public enum Status
        {
            NOT_FOUND,
            DETECTED,
            TRACKED,
            EXTENDED_TRACKED
        }

        private readonly List<ITrackableEventHandler> manejadores = new List<ITrackableEventHandler>();
        private Status estado = Status.NOT_FOUND;

        public void RegisterTrackableEventHandler(ITrackableEventHandler manejador)
        {
            manejadores.Add(manejador);
        }

        // The host's call: the camera's view of the card changes to the given status.
        public void CambiarEstado(Status nuevo)
        {
            Status anterior = estado;
            estado = nuevo;
            foreach (ITrackableEventHandler manejador in manejadores.ToList())
            {
                manejador.OnTrackableStateChanged(anterior, nuevo);
            }
        }
    }
}
