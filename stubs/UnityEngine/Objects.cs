// A plain stand-in for the Unity engine: scene objects, components and behaviours.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        public static Object Instantiate(Object original)
        {
            if (original == null)
                throw new ArgumentException("The Object you want to instantiate is null.");
            // Only a bare object carrying the name plus "(Clone)" joins the scene here. Unity
            // copies the original's components and children.
            return new GameObject(original.name + "(Clone)");
        }

        public static T[] FindObjectsOfType<T>(bool includeInactive = false)
        {
            return Engine.objects.Where(g => includeInactive || g.activeInHierarchy)
                .SelectMany(g => g.components.OfType<T>()).ToArray();
        }

        public override string ToString() => name;
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(routine);
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public string tag { get; set; } = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        public Transform transform { get; }
        public GameObject gameObject => this;

        public GameObject(string name, params Type[] components) : this(name, true)
        {
            foreach (Type type in components)
                AddComponent(type);
        }

        // A loaded prefab stays outside the scene; Instantiate puts copies in.
        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            transform = (Transform)AddComponent(typeof(Transform));
            if (inScene)
                Engine.objects.Add(this);
        }

        /// <summary>
        /// Only the flag changes. Unity also calls OnEnable or OnDisable on the object's scripts.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        public Component AddComponent(Type type)
        {
            // Unity calls Awake on a script added this way and adds the components it requires.
            // This stub does neither.
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public T GetComponentInChildren<T>() => GetComponentsInChildren<T>().FirstOrDefault();

        public T[] GetComponentsInChildren<T>()
        {
            if (!activeInHierarchy)
                return new T[0];
            return components.OfType<T>()
                .Concat(transform.children.SelectMany(c => c.gameObject.GetComponentsInChildren<T>())).ToArray();
        }

        /// <summary>By name, or by a path "A/B/C" of names, among active objects.</summary>
        public static GameObject Find(string name)
        {
            string[] path = name.Split('/');
            return Engine.objects.FirstOrDefault(g => g.activeInHierarchy && Matches(g.transform, path, path.Length - 1));
        }

        static bool Matches(Transform t, string[] path, int i)
        {
            return t != null && t.name == path[i] && (i == 0 || Matches(t.parent, path, i - 1));
        }
    }

    public class Transform : Component
    {
        Transform mParent;
        internal readonly List<Transform> children = new List<Transform>();
        /// <summary>
        /// Position and rotation are stored per object and do not follow the parent. In Unity these
        /// are world values that move with the parent.
        /// </summary>
        public Vector3 position { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Quaternion rotation { get => localRotation; set => localRotation = value; }
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        public Transform parent
        {
            get => mParent;
            set
            {
                mParent?.children.Remove(this);
                mParent = value;
                mParent?.children.Add(this);
            }
        }

        public void SetPositionAndRotation(Vector3 position, Quaternion rotation)
        {
            this.position = position;
            this.rotation = rotation;
        }
    }
}
