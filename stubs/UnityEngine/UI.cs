// Stand-in for the Unity engine's UI components that the game's scripts use.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Button : Component
    {
        public bool interactable = true;
        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        internal override Component Clone() => new Button { interactable = interactable };

        public class ButtonClickedEvent
        {
            private readonly List<Action> listeners = new List<Action>();

            public void AddListener(Action call) => listeners.Add(call);

            // Each listener runs as Unity runs it: an exception is logged and the next one goes on.
            public void Invoke()
            {
                foreach (Action call in listeners.ToArray()) Engine.Run(call);
            }
        }
    }

    public class Text : Component
    {
        public string text = "";
        public int fontSize = 14;
        public Color color = new Color(0, 0, 0);
    }

    public class Image : Component
    {
        public Color color = new Color(1, 1, 1);
    }

    public class InputField : Component
    {
        public string text = "";
    }
}
