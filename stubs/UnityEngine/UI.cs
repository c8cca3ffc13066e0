// A plain stand-in for the Unity engine: the UI components and their events.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.Events
{
    public class UnityEvent
    {
        readonly List<Action> calls = new List<Action>();

        public void AddListener(Action call) => calls.Add(call);
        public void RemoveAllListeners() => calls.Clear();

        public void Invoke()
        {
            foreach (Action call in calls.ToArray())
                call();
        }
    }

    public class UnityEvent<T0>
    {
        readonly List<Action<T0>> calls = new List<Action<T0>>();

        public void AddListener(Action<T0> call) => calls.Add(call);

        public void Invoke(T0 arg)
        {
            foreach (Action<T0> call in calls.ToArray())
                call(arg);
        }
    }
}

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        public UnityEvent onClick { get; } = new UnityEvent();
    }

    public class Text : MonoBehaviour
    {
        public string text { get; set; } = "";
    }

    public class Image : MonoBehaviour
    {
        public Sprite sprite { get; set; }
    }

    public class Slider : MonoBehaviour
    {
        float mValue;
        public UnityEvent<float> onValueChanged { get; } = new UnityEvent<float>();

        public float value
        {
            get => mValue;
            set
            {
                // The value is clamped to a fixed 0 to 1, and the event fires on every set. Unity
                // uses minValue and maxValue and fires only when the value changes.
                mValue = Mathf.Clamp(value, 0, 1);
                onValueChanged.Invoke(mValue);
            }
        }
    }
}
