// Stand-in for Unity's UI (UnityEngine.UI, UnityEngine.Events, UnityEngine.EventSystems): images,
// texts and buttons as the game's scripts call them. Not Unity's code; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	public class UnityEvent
	{
		List<UnityAction> listeners = new List<UnityAction>();

		public void AddListener(UnityAction call) { listeners.Add(call); }

		public void Invoke()
		{
			foreach (UnityAction call in listeners.ToList())
				call();
		}

		/// <summary>A copy whose listeners on objects of a copied hierarchy call the copies.</summary>
		internal UnityEvent CopyFor(Func<object, object> remap)
		{
			UnityEvent copy = (UnityEvent)MemberwiseClone();
			copy.listeners = listeners.Select(l => l.Target is Object target
				? (UnityAction)Delegate.CreateDelegate(typeof(UnityAction), remap(target), l.Method)
				: l).ToList();
			return copy;
		}
	}
}

namespace UnityEngine.EventSystems
{
	public class EventSystem : Behaviour
	{
		public static EventSystem current { get; set; }

		public GameObject currentSelectedGameObject { get; set; }

		public EventSystem()
		{
			current = this;
		}
	}
}

namespace UnityEngine.UI
{
	using UnityEngine.Events;
	using UnityEngine.EventSystems;

	public class Image : Behaviour
	{
		public Sprite sprite;

		/// <summary>Sizes the image to its sprite's pixels.</summary>
		public void SetNativeSize()
		{
			if (sprite && transform is RectTransform rt)
				rt.sizeDelta = new Vector2(sprite.rect.width, sprite.rect.height);
		}
	}

	public class Text : Behaviour
	{
		public string text = "";
	}

	public class Button : Behaviour
	{
		public class ButtonClickedEvent : UnityEvent { }

		public ButtonClickedEvent onClick = new ButtonClickedEvent();

		/// <summary>A tap on the button: the event system selects it, then its onClick runs.</summary>
		public void Press()
		{
			if (EventSystem.current)
				EventSystem.current.currentSelectedGameObject = gameObject;
			onClick.Invoke();
		}

		internal override void OnCloned(Func<object, object> remap)
		{
			onClick = (ButtonClickedEvent)onClick.CopyFor(remap);
		}
	}
}
