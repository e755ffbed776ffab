// Stand-in for the AR camera SDK's virtual buttons (not the SDK itself): a button printed on the
// card, and the handlers told when the camera sees it covered (Pulsar) or uncovered (Soltar).
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Vuforia
{
    public interface IVirtualButtonEventHandler
    {
        void OnButtonPressed(VirtualButtonAbstractBehaviour vb);
        void OnButtonReleased(VirtualButtonAbstractBehaviour vb);
    }

    public abstract class VirtualButtonAbstractBehaviour : MonoBehaviour
    {
        public string VirtualButtonName;
    }

    public class VirtualButtonBehaviour : VirtualButtonAbstractBehaviour
    {
        private readonly List<IVirtualButtonEventHandler> manejadores = new List<IVirtualButtonEventHandler>();

        public void RegisterEventHandler(IVirtualButtonEventHandler manejador)
        {
            manejadores.Add(manejador);
        }

        // The host's call: the camera sees the button covered.
        public void Pulsar()
        {
            foreach (IVirtualButtonEventHandler manejador in manejadores.ToList())
            {
                manejador.OnButtonPressed(this);
            }
        }

        // The host's call: the camera sees the button uncovered.
        public void Soltar()
        {
            foreach (IVirtualButtonEventHandler manejador in manejadores.ToList())
            {
                manejador.OnButtonReleased(this);
            }
        }
    }
}
