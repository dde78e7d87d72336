// Stand-in for Unity's UnityEngine.Component and Behaviour: a part of a GameObject, with the component finders.
using System;

namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject owner;

		internal virtual void Attach(GameObject go)
		{
			owner = go;
			go.components.Add(this);
		}

		public GameObject gameObject { get { return owner; } }

		public Transform transform { get { return owner?.transform; } }

		public override string name
		{
			get { return owner != null ? owner.name : base.name; }
			set { if (owner != null) owner.name = value; else base.name = value; }
		}

		public string tag
		{
			get { return owner.tag; }
			set { owner.tag = value; }
		}

		public T GetComponent<T>() { return owner.GetComponent<T>(); }
		public T[] GetComponents<T>() { return owner.GetComponents<T>(); }
		public T GetComponentInChildren<T>() { return owner.GetComponentInChildren<T>(); }
		public T GetComponentInChildren<T>(bool includeInactive) { return owner.GetComponentInChildren<T>(includeInactive); }
		public T[] GetComponentsInChildren<T>() { return owner.GetComponentsInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return owner.GetComponentsInChildren<T>(includeInactive); }
		public T GetComponentInParent<T>() { return owner.GetComponentInParent<T>(); }
		public bool CompareTag(string tag) { return owner.CompareTag(tag); }
		public void SendMessage(string methodName) { owner.SendMessage(methodName); }
		public void SendMessage(string methodName, object value) { owner.SendMessage(methodName, value); }
		public void SendMessage(string methodName, object value, SendMessageOptions options) { owner.SendMessage(methodName, value, options); }
		public void SendMessage(string methodName, SendMessageOptions options) { owner.SendMessage(methodName, options); }
	}

	public class Behaviour : Component
	{
		internal bool enabledValueRaw = true;

		public bool enabled
		{
			get { return enabledValueRaw; }
			set
			{
				// A destroyed behaviour still takes the value here, with no message; Unity throws
				// MissingReferenceException on a destroyed object.
				if (enabledValueRaw == value) return;
				enabledValueRaw = value;
				if (this is MonoBehaviour b && gameObject != null && gameObject.activeInHierarchy && !destroyed)
				{
					if (value) Engine.Enable(b); else Engine.Disable(b);
				}
			}
		}

		public bool isActiveAndEnabled { get { return enabledValueRaw && gameObject != null && gameObject.activeInHierarchy; } }
	}
}
