// Stand-in for the Unity engine: the UI components and UnityEvent.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.Events
{
    public delegate void UnityAction<T0>(T0 arg0);

    public class UnityEvent<T0>
    {
        readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) { listeners.Add(call); }
        public void Invoke(T0 arg0) { foreach (UnityAction<T0> call in listeners.ToArray()) call(arg0); }
    }
}

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color { get; set; } = new Color(1, 1, 1, 1);
    }

    public class Text : Graphic
    {
        public string text { get; set; } = "";
    }

    public class Image : Graphic
    {
        public Sprite sprite { get; set; }
    }

    public class Selectable : Behaviour
    {
        public bool interactable { get; set; } = true;
    }

    public class Button : Selectable { }

    public class Toggle : Selectable
    {
        bool is_on;
        public UnityEvent<bool> onValueChanged { get; } = new UnityEvent<bool>();

        /// <summary>onValueChanged fires when the value changes.</summary>
        public bool isOn
        {
            get { return is_on; }
            set { if (is_on == value) return; is_on = value; onValueChanged.Invoke(value); }
        }
    }

    public class Slider : Selectable
    {
        float slider_value;
        public float maxValue { get; set; } = 1;
        public UnityEvent<float> onValueChanged { get; } = new UnityEvent<float>();

        /// <summary>Kept within 0..maxValue; onValueChanged fires on change.</summary>
        public float value
        {
            get { return slider_value; }
            set
            {
                // The lower bound is fixed at 0 here; Unity's Slider clamps to minValue, which can
                // be set.
                float v = Math.Clamp(value, 0f, maxValue);
                if (v == slider_value) return;
                slider_value = v;
                onValueChanged.Invoke(v);
            }
        }
    }

    public class Scrollbar : Selectable
    {
        float scroll_value;
        /// <summary>
        /// This Scrollbar raises no event; Unity's Scrollbar fires onValueChanged when the value
        /// changes.
        /// </summary>
        public float value { get { return scroll_value; } set { scroll_value = Math.Clamp(value, 0f, 1f); } }
    }
}
