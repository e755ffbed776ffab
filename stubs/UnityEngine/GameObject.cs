// Stand-in for the game engine's object model (not the engine itself): objects with a name, an
// active flag and their components, kept in the loaded scene's list that GameObject.Find searches.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public readonly Transform transform;
        internal readonly List<Component> componentes = new List<Component>();
        private bool activo = true;

        public GameObject(string name = "GameObject")
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Motor.objetos.Add(this);
        }

        public bool activeSelf => activo;

        public void SetActive(bool valor)
        {
            activo = valor;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T componente = new T();
            componente.gameObject = this;
            componentes.Add(componente);
            return componente;
        }

        public T GetComponent<T>()
        {
            return componentes.OfType<T>().FirstOrDefault();
        }

        public static GameObject Find(string name)
        {
            // Matches the whole name among active objects only; Unity's Find also reads a name
            // containing '/' as a path through the hierarchy.
            return Motor.objetos.FirstOrDefault(objeto => objeto.activo && objeto.name == name);
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool iniciado;
    }

    public class Transform : Component
    {
        public Vector3 position;
    }
}
