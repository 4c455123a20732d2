// Stand-in for the Unity engine's scene objects (Object, GameObject, Component, Transform, Behaviour, MonoBehaviour,
// Collider, AudioSource): the loaded scene as a tree of objects, found by name, with their components and coroutines.
// Only what the game's scripts and the example host call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		internal bool destroyed;

		public virtual string name { get; set; }

		public static implicit operator bool (Object o) {
			return o is not null && !o.destroyed;
		}

		// an object goes from the scene with its children
		public static void Destroy (Object o) {
			if (o is GameObject gameObject) {
				gameObject.transform.parent = null;
				GameObject.scene.Remove(gameObject);
				gameObject.MarkDestroyed();
			}
		}

		public static void DontDestroyOnLoad (Object o) {
			if (o is GameObject gameObject) {
				gameObject.keptOnLoad = true;
			}
		}
	}

	public sealed class GameObject : Object {
		// the root objects of the loaded scene, in order
		public static readonly List<GameObject> scene = new List<GameObject>();

		internal readonly List<Component> components = new List<Component>();
		public readonly Transform transform;
		public bool activeSelf = true;
		public bool keptOnLoad;

		public GameObject () : this("New Game Object") {
		}

		public GameObject (string name) {
			this.name = name;
			transform = (Transform)AddComponent(typeof(Transform));
			scene.Add(this);
		}

		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public Collider collider {
			get { return GetComponent<Collider>(); }
		}

		// every object of the scene, children after their parent, active or not
		public static IEnumerable<GameObject> Everything () {
			return scene.ToList().SelectMany(root => root.transform.Tree());
		}

		// the first active object of that name; a name that no object holds gets a blank object, as the scenes are not shipped
		public static GameObject Find (string name) {
			List<GameObject> named = Everything().Where(o => o.name == name).ToList();
			if (named.Count == 0) {
				return new GameObject(name);
			}
			return named.FirstOrDefault(o => o.activeInHierarchy);
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		// the component of type T or of a subclass; a blank one where the object has none
		public T GetComponent<T> () where T : Component {
			return components.OfType<T>().FirstOrDefault() ?? (T)AddComponent(typeof(T));
		}

		public Component AddComponent (Type type) {
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public IEnumerable<Component> GetComponents () {
			return components.ToList();
		}

		// a copy with its children and components, as the engine instantiates a prefab
		internal GameObject Copy (string copyName, Transform parent) {
			GameObject copy = new GameObject(copyName);
			copy.transform.parent = parent;
			copy.transform.localPosition = transform.localPosition;
			copy.activeSelf = activeSelf;
			foreach (Component component in components.Where(c => c is not Transform)) {
				Component componentCopy = component.Copy();
				componentCopy.gameObject = copy;
				copy.components.Add(componentCopy);
			}
			foreach (Transform child in transform.children.ToList()) {
				child.gameObject.Copy(child.name, copy.transform);
			}
			return copy;
		}

		internal void MarkDestroyed () {
			destroyed = true;
			foreach (Component component in components) {
				component.destroyed = true;
			}
			foreach (Transform child in transform.children) {
				child.gameObject.MarkDestroyed();
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public override string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}

		internal Component Copy () {
			return (Component)MemberwiseClone();
		}
	}

	public sealed class Transform : Component {
		internal readonly List<Transform> children = new List<Transform>();
		private Transform parentTransform;
		public Vector3 localPosition;
		public Quaternion localRotation = new Quaternion(0, 0, 0, 1);

		// setting it moves the object under its new parent, as the last child, or to the scene root
		public Transform parent {
			get { return parentTransform; }
			set {
				parentTransform?.children.Remove(this);
				GameObject.scene.Remove(gameObject);
				parentTransform = value;
				if (value == null) {
					GameObject.scene.Add(gameObject);
				} else {
					value.children.Add(this);
				}
			}
		}

		public int childCount {
			get { return children.Count; }
		}

		public Transform GetChild (int index) {
			return children[index];
		}

		public void SetSiblingIndex (int index) {
			parentTransform.children.Remove(this);
			parentTransform.children.Insert(Math.Min(index, parentTransform.children.Count), this);
		}

		internal IEnumerable<GameObject> Tree () {
			return new[] { gameObject }.Concat(children.ToList().SelectMany(child => child.Tree()));
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class Collider : Behaviour {
	}

	public class AudioSource : Behaviour {
		public int plays;

		public void Play () {
			plays++;
		}
	}

	public class WaitForSeconds {
		public readonly float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	public class MonoBehaviour : Behaviour {
		// coroutines waiting for their time: the script, where it stands and the game time at which it goes on
		private static readonly List<(MonoBehaviour script, IEnumerator routine, float time)> waiting = new List<(MonoBehaviour, IEnumerator, float)>();

		// runs the named IEnumerator method of this script up to its first yield
		public void StartCoroutine (string methodName) {
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			GoOn(this, (IEnumerator)method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null));
		}

		// goes on with the coroutines whose time has come, but those of destroyed objects
		public static void RunDueCoroutines () {
			foreach (var due in waiting.Where(w => w.time <= Time.time + 0.001f).ToList()) {
				waiting.Remove(due);
				if (due.script) {
					GoOn(due.script, due.routine);
				}
			}
		}

		private static void GoOn (MonoBehaviour script, IEnumerator routine) {
			if (routine.MoveNext()) {
				waiting.Add((script, routine, Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
			}
		}
	}
}
